/*
 * Holds two optional account lists and gives value-style copying and comparison over them. Clone
 * builds a fresh instance and fills in each list only when it is present, using that list's own
 * Clone, so an absent list stays null in the copy. Equals treats two maps as equal when each list
 * is either null on both sides or equal by the list type's own Equals.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.SpecialAddressAccountListNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.AccountMapNS
{
    /// <summary>
    /// AccountMap/ScanMap
    /// </summary>
    public class ScanMap
    {
        private ScanDocumentAccountList m_ScanDocumentAccountList;
        private SpecialAddressAccountList m_SpecialAddressAccountList;

        /// <summary>
        /// Default constructor. All of properties are same as default value.
        /// </summary>
        public ScanMap()
        {
			// Both lists start null, meaning absent; Clone and Equals rely on null as the unset
			// state rather than an empty list.
			m_ScanDocumentAccountList = null;
			m_SpecialAddressAccountList = null;
        }		

		public ScanMap Clone()
		{
			ScanMap backup = new ScanMap();
			if(this.m_ScanDocumentAccountList != null)
			{
				backup.ScanDocumentAccountList = this.m_ScanDocumentAccountList.Clone();
			}
			if(this.m_SpecialAddressAccountList != null)
			{
				backup.SpecialAddressAccountList = this.m_SpecialAddressAccountList.Clone();
			}
			return backup;
		}

		public Boolean Equals(ScanMap obj)
		{
			if(obj != null)
			{
				// A list that is present on one side and null on the other makes the maps unequal
				// before any contents are compared.
				if(this.m_ScanDocumentAccountList == null && obj.ScanDocumentAccountList != null || this.m_ScanDocumentAccountList != null && obj.ScanDocumentAccountList == null)
				{
					return false;
				}
				// Comparison is delegated to the list type's own Equals, called on obj's list with
				// this map's list as the argument.
				if(this.m_ScanDocumentAccountList != null && obj.ScanDocumentAccountList != null && !obj.ScanDocumentAccountList.Equals(this.m_ScanDocumentAccountList))
				{
					return false;
				}
				if(this.m_SpecialAddressAccountList == null && obj.SpecialAddressAccountList != null || this.m_SpecialAddressAccountList != null && obj.SpecialAddressAccountList == null)
				{
					return false;
				}
				if(this.m_SpecialAddressAccountList != null && obj.SpecialAddressAccountList != null && !obj.SpecialAddressAccountList.Equals(this.m_SpecialAddressAccountList))
				{
					return false;
				}
				return true;
			}
			return false;
		}

        public ScanDocumentAccountList ScanDocumentAccountList
        {
			get
			{
				return this.m_ScanDocumentAccountList;
			}
			set
			{
				this.m_ScanDocumentAccountList = value;
			}
		}
		public SpecialAddressAccountList SpecialAddressAccountList
        {
			get
			{
				return this.m_SpecialAddressAccountList;
			}
			set
			{
				this.m_SpecialAddressAccountList = value;
			}
		}
    }
}
