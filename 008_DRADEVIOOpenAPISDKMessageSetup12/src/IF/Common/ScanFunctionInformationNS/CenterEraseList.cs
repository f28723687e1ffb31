/*
 * Keeps a string array of center erase values serialized as repeated Value elements, and reports
 * its length as ArraySize text.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
{
	/// <summary>
	/// This class defines CenterEraseList.
	/// </summary>
	public class CenterEraseList {
		/// <summary>
		/// The Constructor
		/// </summary>
		public CenterEraseList() {
		}


		public string ArraySize
		{
		    // A null array and an empty one both yield "0", and three values yield "3".
		    get { if (m_Value == null) return("0"); else return(m_Value.Length.ToString()); }
		    set { }
		}

		[System.Xml.Serialization.XmlElement("Value")]
		public string[] Value
		{
		    get { return this.m_Value; }
		    set { this.m_Value = value; }
		}


		private string[] m_Value;

   }
}
