/*
 * Keeps outline PDF option strings as repeated OutlinePdf elements. Clone makes a separate array,
 * and ArraySize gives the count as text.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
{
	/// <summary>
	/// This class defines OutlinePdfList.
	/// </summary>
	public class OutlinePdfList {
		/// <summary>
		/// The Constructor
		/// </summary>
		public OutlinePdfList() {
		}

		/// <summary>
		/// Clone OutlinePdfList object
		/// </summary>
		public OutlinePdfList Clone() {
			OutlinePdfList ret = new OutlinePdfList();
			if (this.m_OutlinePdf != null) {
			    ret.OutlinePdf = new string[this.m_OutlinePdf.Length];
			    for (int i=0; i < this.m_OutlinePdf.Length; i++) {
			        ret.OutlinePdf[i] = this.m_OutlinePdf[i];
			    }
			}
			return ret;
		}


		public string ArraySize
		{
		    // Gives "0" for a null array, else its length. The setter discards values, so the
		    // count cannot be set apart from OutlinePdf.
		    get { if (m_OutlinePdf == null) return("0"); else return(m_OutlinePdf.Length.ToString()); }
		    set { }
		}

		[System.Xml.Serialization.XmlElement("OutlinePdf")]
		public string[] OutlinePdf
		{
		    get { return this.m_OutlinePdf; }
		    set { this.m_OutlinePdf = value; }
		}


		private string[] m_OutlinePdf;

   }
}
