using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanSettingNS
{
	/// <summary>
	/// A class representing the ResolutionSelectionItem.
	/// </summary>
	public class ResolutionSelectionItem
	{
        /// <summary>
        /// The indicater for ResolutionList. 
        /// </summary>
		private ResolutionList m_ResolutionList;

		/// <summary>
		/// Constructor methods.
		/// </summary>
		public ResolutionSelectionItem()
		{
			// Starts with no list, which Clone and Equals treat as absent.
			m_ResolutionList = null;
		}

		/// <summary>
		/// Constructor methods.
		/// </summary>
		public ResolutionSelectionItem(ResolutionList resolutionList)
		{
			// The list is stored by reference, not cloned.
			m_ResolutionList = resolutionList;
		}

		/// <summary>
		/// Creates a deep copy of this instance of ResolutionSelectionItem.
		/// </summary>
		/// <returns>
		/// A new instance of ResolutionSelectionItem.
		/// </returns>
		public ResolutionSelectionItem Clone()
		{
            var cl = new ResolutionSelectionItem();

			if (null != m_ResolutionList)
			{
				// The list is cloned so that the copy does not share it.
				cl.ResolutionList = m_ResolutionList.Clone();
			}

			return cl;
		}

		/// <summary>
		/// <para>
		/// Determines whether the specified object is the value as this instance
		/// of ResolutionSelectionItem.
		/// </para>
		/// </summary>
		/// <param name="obj">A reference to an ResolutionSelectionItem.</param>
		/// <returns>
		/// <para>true if the specified object has the same value;</para>
		/// <para>otherwise, false.</para>
		/// </returns>
		public bool Equals(ResolutionSelectionItem obj)
		{
			if (obj != null)
			{
				// A list present on only one side makes the items unequal.
				if (m_ResolutionList == null && obj.ResolutionList != null || m_ResolutionList != null && obj.ResolutionList == null)
				{
					return false;
				}
				if (m_ResolutionList != null && obj.ResolutionList != null && !obj.ResolutionList.Equals(m_ResolutionList))
				{
					return false;
				}

				return true;
			}

			// A null argument is never equal.
			return false;
		}

		/// <summary>
		/// Is attribute which ResolutionList has. 
		/// </summary>
		public ResolutionList ResolutionList
		{
			get
			{
				return m_ResolutionList;
			}

			set
			{
				m_ResolutionList = value;
			}
		}
	}
}
