/*
 * Holds encryption level strings in an array written as repeated EncryptionLevel elements. It has
 * a string count and a Clone that copies into a new array of equal length.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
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

		/// <summary>
		/// Clone EncryptionLevelList object
		/// </summary>
		public EncryptionLevelList Clone() {
			EncryptionLevelList ret = new EncryptionLevelList();
			if (this.m_EncryptionLevel != null) {
			    ret.EncryptionLevel = new string[this.m_EncryptionLevel.Length];
			    for (int i=0; i < this.m_EncryptionLevel.Length; i++) {
			        ret.EncryptionLevel[i] = this.m_EncryptionLevel[i];
			    }
			}
			return ret;
		}


		public string ArraySize
		{
		    // Returns "0" for a null array and otherwise the length in decimal, so a four-entry
		    // array yields "4". The empty setter discards values, so deserialization cannot change
		    // the count.
		    get { if (m_EncryptionLevel == null) return("0"); else return(m_EncryptionLevel.Length.ToString()); }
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
