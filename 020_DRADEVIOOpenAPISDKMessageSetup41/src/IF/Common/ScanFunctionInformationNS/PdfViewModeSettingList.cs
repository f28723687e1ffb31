/*
 * Pairs an optional EnableList with an optional PdfViewModeList. Each one is copied through its
 * own Clone and compared through its own Equals, always in that order.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
	/// <summary>
	/// This class defines PdfViewModeSettingList.
	/// </summary>
	public class PdfViewModeSettingList {
		/// <summary>
		/// The Constructor
		/// </summary>
		public PdfViewModeSettingList() {
			// Both lists begin unset, which Clone and Equals read as absent.
			m_EnableList = null;
			m_PdfViewModeList = null;
		}


		/// <summary>
		/// Each list is cloned only when set, so an unset list remains null in the result and the
		/// copy shares neither list object's reference.
		/// </summary>
		public PdfViewModeSettingList Clone() {
			PdfViewModeSettingList ret = new PdfViewModeSettingList();
			if (this.m_EnableList != null) {
			    ret.EnableList = m_EnableList.Clone();
			}
			if (this.m_PdfViewModeList != null) {
			    ret.PdfViewModeList = m_PdfViewModeList.Clone();
			}
			return ret;
		}


		/// <summary>
		/// Checks EnableList first, then PdfViewModeList. A null argument gives false, as does a
		/// mismatch in either list, including one side being null while the other is set.
		/// </summary>
		public bool Equals(PdfViewModeSettingList obj) {
			if (obj != null) {
				if((m_EnableList == null && obj.EnableList != null)		|| (m_EnableList != null && obj.EnableList == null)) {
					return false;
				}
				if(m_EnableList != null && obj.EnableList != null) {
					if(!obj.EnableList.Equals(m_EnableList)) {
						return false;
					}
				}
				if((m_PdfViewModeList == null && obj.PdfViewModeList != null)		|| (m_PdfViewModeList != null && obj.PdfViewModeList == null)) {
					return false;
				}
				if(m_PdfViewModeList != null && obj.PdfViewModeList != null) {
					if(!obj.PdfViewModeList.Equals(m_PdfViewModeList)) {
						return false;
					}
				}
				return true;
			} else {
				return false;
			}
		}


		private EnableList            m_EnableList;
		private PdfViewModeList       m_PdfViewModeList;

		public EnableList EnableList
		{
		    get { return this.m_EnableList; }
		    set { this.m_EnableList = value; }
		}
		public PdfViewModeList PdfViewModeList
		{
		    get { return this.m_PdfViewModeList; }
		    set { this.m_PdfViewModeList = value; }
		}  
	}
}
