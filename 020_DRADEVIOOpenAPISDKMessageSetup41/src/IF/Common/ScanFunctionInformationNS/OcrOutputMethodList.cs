/*
 * Keeps the OutputMethod strings in an array, serialized as one OutputMethod element per entry,
 * and edits that array like a list. Add and RemoveAt never modify the array they find: each builds
 * a new array of the adjusted length and assigns it to the field. ArraySize gives the length as a
 * string ("0" for no array), and Add turns it back into a number for the new size.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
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

		/// <summary>
		/// Clone OcrOutputMethodList object
		/// </summary>
		public OcrOutputMethodList Clone() {
			// A copy with a new array but the same immutable string references; a missing array
			// stays missing.
			OcrOutputMethodList ret = new OcrOutputMethodList();
			if (this.m_OutputMethod != null) {
			    ret.OutputMethod = new string[this.m_OutputMethod.Length];
			    for (int i=0; i < this.m_OutputMethod.Length; i++) {
			        ret.OutputMethod[i] = this.m_OutputMethod[i];
			    }
			}
			return ret;
		}


		/// <summary>
		/// False when the argument is null or the arrays differ in presence, length, or any slot.
		/// Each slot must be null on both sides or ordinally equal.
		/// </summary>
		public bool Equals(OcrOutputMethodList obj) {
			if (obj != null) {
				if(obj != null) {
					if((m_OutputMethod == null && obj.OutputMethod != null)		|| (m_OutputMethod != null && obj.OutputMethod == null)) {
						return false;
					}
					if(m_OutputMethod != null && obj.OutputMethod != null) {
						if(m_OutputMethod.Length != obj.OutputMethod.Length) {
							return false;
						}
						for(int i = 0; i < m_OutputMethod.Length; i++) {
							if((m_OutputMethod[i] == null && obj.OutputMethod[i] != null)		|| (m_OutputMethod[i] != null && obj.OutputMethod[i] == null)) {
								return false;
							}
							if(m_OutputMethod[i] != null && obj.OutputMethod[i] != null) {
								if(!obj.OutputMethod[i].Equals(m_OutputMethod[i])) {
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
		/// Add an item to OutputMethod element.
		/// </summary>
		public int Add(string target) {
			// The field is reset to an empty array when ArraySize is "0", so the copy loop never
			// reads Length from null. With three entries, the new array has four slots, target
			// goes to index 3, and 3 is returned.
			if (ArraySize.Equals("0")) m_OutputMethod = new String[0];
			string[] newSequence = new String[Int32.Parse(ArraySize) + 1];
			for (int i=0; i < m_OutputMethod.Length; i++) {
				if (m_OutputMethod[i] != null) newSequence[i] = m_OutputMethod[i];
			}
			newSequence[m_OutputMethod.Length] = target;
			m_OutputMethod = newSequence;
			return(m_OutputMethod.Length - 1);
		}


		/// <summary>
		/// Remove an item of OutputMethod element.
		/// </summary>
		public void RemoveAt(int target) {
			// A null array, or an index below 0 or at or above Length, is ignored. Removing index
			// 2 from [a, b, c, d] gives [a, b, d].
			if (m_OutputMethod == null) return;
			if (target < 0 || target >= m_OutputMethod.Length) return;
			int j=0;
			string[] newSequence = new String[m_OutputMethod.Length - 1];
			for (int i=0; i < m_OutputMethod.Length; i++) {
				if (target != i) {
					if (m_OutputMethod[i] != null && j < newSequence.Length) newSequence[j] = m_OutputMethod[i];
					j++;
				}
			}
			m_OutputMethod = newSequence;
		}
		public string ArraySize
		{
		    get { if (m_OutputMethod == null) return("0"); else return(m_OutputMethod.Length.ToString()); }
		    // The setter ignores its value, so the count cannot be overwritten.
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
