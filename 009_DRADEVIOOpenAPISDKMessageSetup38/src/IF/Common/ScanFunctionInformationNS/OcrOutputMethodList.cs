/*
 * Holds OCR output method strings as repeated OutputMethod XML elements. Clone copies them into a
 * fresh array, and ArraySize gives the count as text.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
{
	/// <summary>
	/// This class defines OcrOutputMethodList.
	/// </summary>
	public class OcrOutputMethodList {
		/// <summary>
		/// The Constructor
		/// </summary>
		public OcrOutputMethodList() {
		}

		/// <summary>
		/// Clone OcrOutputMethodList object
		/// </summary>
		public OcrOutputMethodList Clone() {
			OcrOutputMethodList ret = new OcrOutputMethodList();
			if (this.m_OutputMethod != null) {
			    ret.OutputMethod = new string[this.m_OutputMethod.Length];
			    for (int i=0; i < this.m_OutputMethod.Length; i++) {
			        ret.OutputMethod[i] = this.m_OutputMethod[i];
			    }
			}
			return ret;
		}


		public string ArraySize
		{
		    // A null array counts as "0". The setter does nothing, so any value read back from XML
		    // is ignored and the count follows OutputMethod.
		    get { if (m_OutputMethod == null) return("0"); else return(m_OutputMethod.Length.ToString()); }
		    set { }
		}

		[System.Xml.Serialization.XmlElement("OutputMethod")]
		public string[] OutputMethod
		{
		    get { return this.m_OutputMethod; }
		    set { this.m_OutputMethod = value; }
		}


		private string[] m_OutputMethod;

   }
}
