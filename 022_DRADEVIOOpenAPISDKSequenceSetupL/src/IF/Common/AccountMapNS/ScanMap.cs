/*
 * Holds two optional account lists, one of scan-document accounts and one of special-address
 * accounts, and offers a deep copy and a value comparison over them. Clone builds a new map and
 * clones each list that is set, so the copy shares no list with the source. Equals treats two
 * unset lists as equal and an unset list against a set one as different. When both lists are set,
 * it uses the list type's own Equals.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS
{
	/// <summary>
	/// The class of ScanMap.
	/// </summary>
	public class ScanMap
	{
		#region member valiable

		private ScanDocumentAccountList m_ScanDocumentAccountList;

        private SpecialAddressAccountList m_SpecialAddressAccountList;

		#endregion

		#region constructor
		/// <summary>
		/// Constructor(Empty)
		/// </summary>
		public ScanMap()
		{
			// Both lists start unset. Clone and Equals treat null as a normal state, not as an
			// error.
			m_ScanDocumentAccountList=null;
            m_SpecialAddressAccountList = null;
		}

		#endregion
		
		public ScanMap Clone()
		{
			ScanMap ret=new ScanMap();
			// A null list stays null in the copy rather than becoming an empty list, so the copy
			// is still Equals to the source.
			if(m_ScanDocumentAccountList!=null)
			{
				ret.ScanDocumentAccountList=m_ScanDocumentAccountList.Clone();
			}
			if(m_SpecialAddressAccountList!=null)
			{
				ret.SpecialAddressAccountList=m_SpecialAddressAccountList.Clone();
			}

			return ret;
		}

		/// <summary>
		/// The method to compare two ScanMap.
		/// </summary>
		/// <returns>true:same, false:not same.</returns>
		public bool Equals(ScanMap obj)
		{
			// This is an overload that takes a ScanMap, not an override of object.Equals. Code
			// that uses object equality, such as == or default collection lookups, still compares
			// references.
			if (obj != null)
			{
				//ScanDocumentAccountList
				if ((this.m_ScanDocumentAccountList == null && obj.ScanDocumentAccountList != null)
					|| (this.m_ScanDocumentAccountList != null && obj.ScanDocumentAccountList == null))
				{
					return false;
				}
				else if (this.m_ScanDocumentAccountList != null && obj.ScanDocumentAccountList != null
					&& !obj.ScanDocumentAccountList.Equals(this.m_ScanDocumentAccountList))
				{
					return false;
				}

				//SpecialAddressAccountList
				if ((this.m_SpecialAddressAccountList == null && obj.SpecialAddressAccountList != null)
					|| (this.m_SpecialAddressAccountList != null && obj.SpecialAddressAccountList == null))
				{
					return false;
				}
				else if (this.m_SpecialAddressAccountList != null && obj.SpecialAddressAccountList != null
					&& !obj.SpecialAddressAccountList.Equals(this.m_SpecialAddressAccountList))
				{
					return false;
				}
			}
			else
			{
				return false;
			}
			return true;
		}

		#region Public function
			
		
		/// <summary>
		/// Get/set ScanDocumentAccountList
		/// </summary>
		public ScanDocumentAccountList ScanDocumentAccountList
		{
			set
			{
				m_ScanDocumentAccountList = value;
			}
			get
			{
				return m_ScanDocumentAccountList;
			}
		}
		/// <summary>
		/// Get/set SpecialAddressAccountList
		/// </summary>
		public SpecialAddressAccountList SpecialAddressAccountList
		{
			set
			{
				m_SpecialAddressAccountList = value;
			}
			get
			{
				return m_SpecialAddressAccountList;
			}
		}
		
		#endregion
	}
}
