/*
 * Holds OCR output method strings, each serialized as an OutputMethod element, along with a
 * derived count.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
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


		public string ArraySize
		{
		    // Returns "0" for null; otherwise it returns the element count as text.
		    get { if (m_OutputMethod == null) return("0"); else return(m_OutputMethod.Length.ToString()); }
		    // The setter ignores its value, so the count cannot drift from the array.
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
