/*
 * Carries a single optional FileNameSetToTitleList, with a copy that clones it and a comparison
 * that delegates to it.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
	/// <summary>
	/// This class defines PDFDocumentProperties.
	/// </summary>
	public class PDFDocumentProperties {
		/// <summary>
		/// The Constructor
		/// </summary>
		public PDFDocumentProperties() {
			// The list starts unset; Clone and Equals treat null as an absent list.
			m_FileNameSetToTitleList = null;
		}


		/// <summary>
		/// The list is cloned only when present, so an unset list stays null in the copy.
		/// </summary>
		public PDFDocumentProperties Clone() {
			PDFDocumentProperties ret = new PDFDocumentProperties();
			if (this.m_FileNameSetToTitleList != null) {
			    ret.FileNameSetToTitleList = m_FileNameSetToTitleList.Clone();
			}
			return ret;
		}


		/// <summary>
		/// False for a null argument. Otherwise equal when both lists are null, or when
		/// FileNameSetToTitleList.Equals reports them equal.
		/// </summary>
		public bool Equals(PDFDocumentProperties obj) {
			if (obj != null) {
				if((m_FileNameSetToTitleList == null && obj.FileNameSetToTitleList != null)		|| (m_FileNameSetToTitleList != null && obj.FileNameSetToTitleList == null)) {
					return false;
				}
				if(m_FileNameSetToTitleList != null && obj.FileNameSetToTitleList != null) {
					if(!obj.FileNameSetToTitleList.Equals(m_FileNameSetToTitleList)) {
						return false;
					}
				}
				return true;
			} else {
				return false;
			}
		}



		private FileNameSetToTitleList m_FileNameSetToTitleList;


		public FileNameSetToTitleList FileNameSetToTitleList
		{
		    get { return this.m_FileNameSetToTitleList; }
		    set { this.m_FileNameSetToTitleList = value; }
		}  

	}
}
