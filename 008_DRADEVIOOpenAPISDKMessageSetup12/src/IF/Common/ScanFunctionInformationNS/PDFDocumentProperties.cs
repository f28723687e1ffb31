/*
 * Wraps one FileNameSetToTitleList for the PDF document property options. The list starts null.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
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


		private FileNameSetToTitleList m_FileNameSetToTitleList;


		public FileNameSetToTitleList FileNameSetToTitleList
		{
		    get { return this.m_FileNameSetToTitleList; }
		    set { this.m_FileNameSetToTitleList = value; }
		}  

	}
}
