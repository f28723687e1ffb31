/*
 * Holds one optional FileNameSetToTitleList and copies it through that list's own Clone when Clone
 * is called.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
{
	/// <summary>
	/// This class defines PDFDocumentProperties.
	/// </summary>
	public class PDFDocumentProperties {
		/// <summary>
		/// The Constructor
		/// </summary>
		public PDFDocumentProperties() {
			m_FileNameSetToTitleList = null;
		}


		public PDFDocumentProperties Clone() {
			// A null list stays null in the copy; otherwise the copy gets its own list object,
			// never this one's reference.
			PDFDocumentProperties ret = new PDFDocumentProperties();
			if (this.m_FileNameSetToTitleList != null) {
			    ret.FileNameSetToTitleList = m_FileNameSetToTitleList.Clone();
			}
			return ret;
		}


		private FileNameSetToTitleList m_FileNameSetToTitleList;


		public FileNameSetToTitleList FileNameSetToTitleList
		{
		    get { return this.m_FileNameSetToTitleList; }
		    set { this.m_FileNameSetToTitleList = value; }
		}  

	}
}
