/*
 * Holds outline-PDF option strings and a string count for serialization.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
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


		public string ArraySize
		{
		    // Returns "0" when null; otherwise it returns the length as text.
		    get { if (m_OutlinePdf == null) return("0"); else return(m_OutlinePdf.Length.ToString()); }
		    // Writes are dropped, so the count always tracks OutlinePdf.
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
