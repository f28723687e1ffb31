/*
 * Wraps one optional ResolutionList, copying it through ResolutionList.Clone and comparing it
 * through ResolutionList.Equals.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanSettingNS
{
	/// <summary>
	/// This class defines ResolutionSelectionItem.
	/// </summary>
	public class ResolutionSelectionItem {
		/// <summary>
		/// The Constructor
		/// </summary>
		public ResolutionSelectionItem() {
			// The list stays unset until assigned through the property.
			m_ResolutionList = null;
		}


		/// <summary>
		/// A null list is left null; otherwise the copy receives its own cloned list.
		/// </summary>
		public ResolutionSelectionItem Clone() {
			ResolutionSelectionItem ret = new ResolutionSelectionItem();
			if (this.m_ResolutionList != null) {
			    ret.ResolutionList = m_ResolutionList.Clone();
			}
			return ret;
		}


		/// <summary>
		/// False for a null argument. True when both lists are null or ResolutionList.Equals
		/// reports them equal.
		/// </summary>
		public bool Equals(ResolutionSelectionItem obj) {
			if (obj != null) {
				if((m_ResolutionList == null && obj.ResolutionList != null)		|| (m_ResolutionList != null && obj.ResolutionList == null)) {
					return false;
				}
				if(m_ResolutionList != null && obj.ResolutionList != null) {
					if(!obj.ResolutionList.Equals(m_ResolutionList)) {
						return false;
					}
				}
				return true;
			} else {
				return false;
			}
		}



		private ResolutionList        m_ResolutionList;


		public ResolutionList ResolutionList
		{
		    get { return this.m_ResolutionList; }
		    set { this.m_ResolutionList = value; }
		}  

	}
}
