/*
 * Manages the EncryptionType strings as an array, which XML serialization writes as repeated
 * EncryptionType elements. Edits go through Add and RemoveAt, each of which builds a replacement
 * array and swaps it into the field, rather than changing the existing array. Add sizes its array
 * by parsing the text that ArraySize produces from the current length. Clone and Equals work
 * position by position.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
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
			// Produces an independent array of the same length. The strings themselves are shared,
			// since they cannot be changed, and a null array is left null.
			EncryptionTypeList ret = new EncryptionTypeList();
			if (this.m_EncryptionType != null) {
			    ret.EncryptionType = new string[this.m_EncryptionType.Length];
			    for (int i=0; i < this.m_EncryptionType.Length; i++) {
			        ret.EncryptionType[i] = this.m_EncryptionType[i];
			    }
			}
			return ret;
		}


		/// <summary>
		/// Returns false for a null argument. Arrays are equal when both are null, or when they
		/// have the same length and every index holds either null on both sides or ordinally equal
		/// strings. For example, ["AES"] and ["aes"] differ.
		/// </summary>
		public bool Equals(EncryptionTypeList obj) {
			if (obj != null) {
				if(obj != null) {
					if((m_EncryptionType == null && obj.EncryptionType != null)		|| (m_EncryptionType != null && obj.EncryptionType == null)) {
						return false;
					}
					if(m_EncryptionType != null && obj.EncryptionType != null) {
						if(m_EncryptionType.Length != obj.EncryptionType.Length) {
							return false;
						}
						for(int i = 0; i < m_EncryptionType.Length; i++) {
							if((m_EncryptionType[i] == null && obj.EncryptionType[i] != null)		|| (m_EncryptionType[i] != null && obj.EncryptionType[i] == null)) {
								return false;
							}
							if(m_EncryptionType[i] != null && obj.EncryptionType[i] != null) {
								if(!obj.EncryptionType[i].Equals(m_EncryptionType[i])) {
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
		/// Add an item to EncryptionType element.
		/// </summary>
		public int Add(string target) {
			// An empty or null array is normalized to a zero-length one first. From ["p","q"], the
			// method builds a 3-slot array, copies both items, puts target in slot 2 and returns
			// 2.
			if (ArraySize.Equals("0")) m_EncryptionType = new String[0];
			string[] newSequence = new String[Int32.Parse(ArraySize) + 1];
			for (int i=0; i < m_EncryptionType.Length; i++) {
				if (m_EncryptionType[i] != null) newSequence[i] = m_EncryptionType[i];
			}
			newSequence[m_EncryptionType.Length] = target;
			m_EncryptionType = newSequence;
			return(m_EncryptionType.Length - 1);
		}


		/// <summary>
		/// Remove an item of EncryptionType element.
		/// </summary>
		public void RemoveAt(int target) {
			// Nothing happens if there is no array or the index is negative or not below Length.
			// Otherwise the remaining items keep their order in an array one slot shorter.
			if (m_EncryptionType == null) return;
			if (target < 0 || target >= m_EncryptionType.Length) return;
			int j=0;
			string[] newSequence = new String[m_EncryptionType.Length - 1];
			for (int i=0; i < m_EncryptionType.Length; i++) {
				if (target != i) {
					if (m_EncryptionType[i] != null && j < newSequence.Length) newSequence[j] = m_EncryptionType[i];
					j++;
				}
			}
			m_EncryptionType = newSequence;
		}
		public string ArraySize
		{
		    get { if (m_EncryptionType == null) return("0"); else return(m_EncryptionType.Length.ToString()); }
		    // Values written to ArraySize are thrown away, so the getter always reports the real
		    // length.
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
