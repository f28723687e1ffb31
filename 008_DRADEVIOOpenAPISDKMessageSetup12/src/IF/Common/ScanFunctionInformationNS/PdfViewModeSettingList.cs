/*
 * Pairs an EnableList with the PdfViewModeList of available modes. Both start null and are
 * assigned independently.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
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
