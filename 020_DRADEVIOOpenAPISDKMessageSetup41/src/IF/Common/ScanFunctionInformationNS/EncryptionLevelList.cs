/*
 * Manages the EncryptionLevel strings as a plain array, which XML serialization writes as one
 * EncryptionLevel element per item. Add and RemoveAt each allocate an array one slot larger or
 * smaller and then replace the field, so an array obtained earlier from the property is not
 * updated. ArraySize connects them: it renders the length as text, "0" when no array exists, and
 * Add parses that text to size the new array.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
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
			// A null array stays null. Otherwise the copy gets a fresh array with the same string
			// references, which is enough because strings are immutable.
			EncryptionLevelList ret = new EncryptionLevelList();
			if (this.m_EncryptionLevel != null) {
			    ret.EncryptionLevel = new string[this.m_EncryptionLevel.Length];
			    for (int i=0; i < this.m_EncryptionLevel.Length; i++) {
			        ret.EncryptionLevel[i] = this.m_EncryptionLevel[i];
			    }
			}
			return ret;
		}


		/// <summary>
		/// A null argument gives false. Otherwise both arrays must be null, or match in length with
		/// each position null on both sides or ordinally equal. Order matters, so ["a","b"] differs
		/// from ["b","a"].
		/// </summary>
		public bool Equals(EncryptionLevelList obj) {
			if (obj != null) {
				if(obj != null) {
					if((m_EncryptionLevel == null && obj.EncryptionLevel != null)		|| (m_EncryptionLevel != null && obj.EncryptionLevel == null)) {
						return false;
					}
					if(m_EncryptionLevel != null && obj.EncryptionLevel != null) {
						if(m_EncryptionLevel.Length != obj.EncryptionLevel.Length) {
							return false;
						}
						for(int i = 0; i < m_EncryptionLevel.Length; i++) {
							if((m_EncryptionLevel[i] == null && obj.EncryptionLevel[i] != null)		|| (m_EncryptionLevel[i] != null && obj.EncryptionLevel[i] == null)) {
								return false;
							}
							if(m_EncryptionLevel[i] != null && obj.EncryptionLevel[i] != null) {
								if(!obj.EncryptionLevel[i].Equals(m_EncryptionLevel[i])) {
									return false;
								}
							}
						}
					}
				} else {
					return false;
				}
				return true;
			} else {
				return false;
			}
		}


		/// <summary>
		/// Add an item to EncryptionLevel element.
		/// </summary>
		public int Add(string target) {
			// When ArraySize reads "0", the field is reset to an empty array, so the loop below
			// can read Length even if the field was null. Starting empty, Add("x") builds a
			// one-slot array and returns 0.
			if (ArraySize.Equals("0")) m_EncryptionLevel = new String[0];
			string[] newSequence = new String[Int32.Parse(ArraySize) + 1];
			for (int i=0; i < m_EncryptionLevel.Length; i++) {
				if (m_EncryptionLevel[i] != null) newSequence[i] = m_EncryptionLevel[i];
			}
			newSequence[m_EncryptionLevel.Length] = target;
			m_EncryptionLevel = newSequence;
			return(m_EncryptionLevel.Length - 1);
		}


		/// <summary>
		/// Remove an item of EncryptionLevel element.
		/// </summary>
		public void RemoveAt(int target) {
			// A null array or an out-of-range index makes the call do nothing. Removing index 0
			// from ["a","b"] leaves ["b"].
			if (m_EncryptionLevel == null) return;
			if (target < 0 || target >= m_EncryptionLevel.Length) return;
			int j=0;
			string[] newSequence = new String[m_EncryptionLevel.Length - 1];
			for (int i=0; i < m_EncryptionLevel.Length; i++) {
				if (target != i) {
					if (m_EncryptionLevel[i] != null && j < newSequence.Length) newSequence[j] = m_EncryptionLevel[i];
					j++;
				}
			}
			m_EncryptionLevel = newSequence;
		}
		public string ArraySize
		{
		    get { if (m_EncryptionLevel == null) return("0"); else return(m_EncryptionLevel.Length.ToString()); }
		    // The empty setter drops any assigned value, so the count always follows the array.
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
