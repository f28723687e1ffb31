/*
 * Pairs an optional EnableList with an optional PdfViewModeList, both null after construction, and
 * copies them through Clone.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
{
	/// <summary>
	/// This class defines PdfViewModeSettingList.
	/// </summary>
	public class PdfViewModeSettingList {
		/// <summary>
		/// The Constructor
		/// </summary>
		public PdfViewModeSettingList() {
			m_EnableList = null;
			m_PdfViewModeList = null;
		}


		public PdfViewModeSettingList Clone() {
			PdfViewModeSettingList ret = new PdfViewModeSettingList();
			// Only non-null children are cloned, and a null child stays null in the copy; for the
			// view-mode list the clone is a new array holding the same strings.
			if (this.m_EnableList != null) {
			    ret.EnableList = m_EnableList.Clone();
			}
			if (this.m_PdfViewModeList != null) {
			    ret.PdfViewModeList = m_PdfViewModeList.Clone();
			}
			return ret;
		}


		private EnableList            m_EnableList;
		private PdfViewModeList       m_PdfViewModeList;

		/// <summary>
		/// Both setters store the given reference without copying or checking it.
		/// </summary>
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
