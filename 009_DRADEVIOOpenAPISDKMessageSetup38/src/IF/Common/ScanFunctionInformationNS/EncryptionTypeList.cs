/*
 * Holds encryption type strings in an array written as repeated EncryptionType elements. Clone
 * copies them into a fresh array, and ArraySize reports the length as text.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
{
	/// <summary>
	/// This class defines EncryptionTypeList.
	/// </summary>
	public class EncryptionTypeList {
		/// <summary>
		/// The Constructor
		/// </summary>
		public EncryptionTypeList() {
		}

		/// <summary>
		/// Clone EncryptionTypeList object
		/// </summary>
		public EncryptionTypeList Clone() {
			EncryptionTypeList ret = new EncryptionTypeList();
			// A null source array is left null in the copy instead of becoming an empty array.
			// Both objects then report "0" from ArraySize, but EncryptionType stays null.
			if (this.m_EncryptionType != null) {
			    ret.EncryptionType = new string[this.m_EncryptionType.Length];
			    for (int i=0; i < this.m_EncryptionType.Length; i++) {
			        ret.EncryptionType[i] = this.m_EncryptionType[i];
			    }
			}
			return ret;
		}


		public string ArraySize
		{
		    get { if (m_EncryptionType == null) return("0"); else return(m_EncryptionType.Length.ToString()); }
		    set { }
		}

		[System.Xml.Serialization.XmlElement("EncryptionType")]
		public string[] EncryptionType
		{
		    get { return this.m_EncryptionType; }
		    set { this.m_EncryptionType = value; }
		}


		private string[] m_EncryptionType;

   }
}
