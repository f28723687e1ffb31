/*
 * Holds the center erase values as a string array serialized as repeated Value elements; Clone
 * duplicates the array and ArraySize reports its length as text.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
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

		/// <summary>
		/// Clone CenterEraseList object
		/// </summary>
		public CenterEraseList Clone() {
			CenterEraseList ret = new CenterEraseList();
			if (this.m_Value != null) {
			    ret.Value = new string[this.m_Value.Length];
			    for (int i=0; i < this.m_Value.Length; i++) {
			        ret.Value[i] = this.m_Value[i];
			    }
			}
			return ret;
		}


		public string ArraySize
		{
		    // Null reads as "0", so callers need not null-check before reading the count; for
		    // example, two values give "2".
		    get { if (m_Value == null) return("0"); else return(m_Value.Length.ToString()); }
		    // Any assigned count is dropped.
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
