/*
 * Holds encryption type strings as repeated EncryptionType elements, with ArraySize giving their
 * count as text.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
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


		public string ArraySize
		{
		    // An empty array and null both produce "0".
		    get { if (m_EncryptionType == null) return("0"); else return(m_EncryptionType.Length.ToString()); }
		    set { }
		}

		[System.Xml.Serialization.XmlElement("EncryptionType")]
		public string[] EncryptionType
		{
		    get { return this.m_EncryptionType; }
		    // Stored by reference with no copy, so edits to the caller's array show up here.
		    set { this.m_EncryptionType = value; }
		}


		private string[] m_EncryptionType;

   }
}
