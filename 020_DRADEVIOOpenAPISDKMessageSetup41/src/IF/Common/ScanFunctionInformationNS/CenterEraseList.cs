/*
 * Keeps a string array, serialized as repeated Value elements, and edits it like a list by
 * replacing the whole array on each Add or RemoveAt. ArraySize turns the current length into text,
 * and Add parses that text back to size the new array. Clone and Equals copy or compare the array
 * slot by slot.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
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
			// A null array stays null. Otherwise the copy gets a new array holding the same
			// immutable strings.
			CenterEraseList ret = new CenterEraseList();
			if (this.m_Value != null) {
			    ret.Value = new string[this.m_Value.Length];
			    for (int i=0; i < this.m_Value.Length; i++) {
			        ret.Value[i] = this.m_Value[i];
			    }
			}
			return ret;
		}


		/// <summary>
		/// True only if both arrays are null, or they have equal length and each pair of slots is
		/// either null on both sides or ordinally equal.
		/// </summary>
		public bool Equals(CenterEraseList obj) {
			if (obj != null) {
				if(obj != null) {
					if((m_Value == null && obj.Value != null)		|| (m_Value != null && obj.Value == null)) {
						return false;
					}
					if(m_Value != null && obj.Value != null) {
						if(m_Value.Length != obj.Value.Length) {
							return false;
						}
						for(int i = 0; i < m_Value.Length; i++) {
							if((m_Value[i] == null && obj.Value[i] != null)		|| (m_Value[i] != null && obj.Value[i] == null)) {
								return false;
							}
							if(m_Value[i] != null && obj.Value[i] != null) {
								if(!obj.Value[i].Equals(m_Value[i])) {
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
		/// Add an item to Value element.
		/// </summary>
		public int Add(string target) {
			// A null or empty array starts again from an empty one. With ["a"], the new array has
			// 2 slots, "a" is copied over, target lands at index 1, and 1 is returned.
			if (ArraySize.Equals("0")) m_Value = new String[0];
			string[] newSequence = new String[Int32.Parse(ArraySize) + 1];
			for (int i=0; i < m_Value.Length; i++) {
				if (m_Value[i] != null) newSequence[i] = m_Value[i];
			}
			newSequence[m_Value.Length] = target;
			m_Value = newSequence;
			return(m_Value.Length - 1);
		}


		/// <summary>
		/// Remove an item of Value element.
		/// </summary>
		public void RemoveAt(int target) {
			// Indexes outside 0 to Length-1, or a null array, leave the list as it is. Removing
			// index 0 from ["a", "b"] leaves ["b"].
			if (m_Value == null) return;
			if (target < 0 || target >= m_Value.Length) return;
			int j=0;
			string[] newSequence = new String[m_Value.Length - 1];
			for (int i=0; i < m_Value.Length; i++) {
				if (target != i) {
					if (m_Value[i] != null && j < newSequence.Length) newSequence[j] = m_Value[i];
					j++;
				}
			}
			m_Value = newSequence;
		}
		public string ArraySize
		{
		    get { if (m_Value == null) return("0"); else return(m_Value.Length.ToString()); }
		    // Assignments are ignored, so ArraySize can never disagree with the array's real
		    // length.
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
