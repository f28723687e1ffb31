/*
 * Holds the encryption level strings, serialized as repeated EncryptionLevel elements, and reports
 * their count as ArraySize text computed on each read.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
{
	/// <summary>
	/// This class defines EncryptionLevelList.
	/// </summary>
	public class EncryptionLevelList {
		/// <summary>
		/// The Constructor
		/// </summary>
		public EncryptionLevelList() {
		}


		public string ArraySize
		{
		    // A null array yields "0"; otherwise this returns the Length, for example "3" for
		    // three levels.
		    get { if (m_EncryptionLevel == null) return("0"); else return(m_EncryptionLevel.Length.ToString()); }
		    // Discards values.
		    set { }
		}

		[System.Xml.Serialization.XmlElement("EncryptionLevel")]
		public string[] EncryptionLevel
		{
		    get { return this.m_EncryptionLevel; }
		    set { this.m_EncryptionLevel = value; }
		}


		private string[] m_EncryptionLevel;

   }
}
