/*
 * Wraps an array of VersionInformation that XmlSerializer writes as repeated VersionInformation
 * elements. Add and RemoveAt never resize in place: each builds a new array and stores a clone of
 * every surviving element, so element objects a caller held before the call are no longer in the
 * list afterwards. ArraySize reports the element count as a string. A null array stands for an
 * empty list.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.MFPConfigurationInformationNS
{
	/// <summary>
	/// This class defines VersionInformationList.
	/// </summary>
	public class VersionInformationList {
		/// <summary>
		/// The Constructor
		/// </summary>
		public VersionInformationList() {
			m_VersionInformation = null;
		}

		/// <summary>
		/// The given array is stored directly, not copied.
		/// </summary>
		public VersionInformationList(VersionInformation[] VersionInformation) { 
			m_VersionInformation = VersionInformation;
		}

		/// <summary>
		/// Clone VersionInformationList object
		/// </summary>
		public VersionInformationList Clone() {
			VersionInformationList ret = new VersionInformationList();
			if (this.m_VersionInformation != null) {
			    // The clone keeps the same length and leaves null slots null.
			    ret.VersionInformation = new VersionInformation[this.m_VersionInformation.Length];
			    for (int i=0; i < this.m_VersionInformation.Length; i++) {
			        if (this.m_VersionInformation[i] != null) {
			        ret.VersionInformation[i] = m_VersionInformation[i].Clone();
			        }
			    }
			}
			return ret;
		}


		public bool Equals(VersionInformationList obj) {
			if (obj != null) {
				if(obj != null) {
					// A null array and a zero-length array count as different here, even though
					// ArraySize reports "0" for both.
					if((m_VersionInformation == null && obj.VersionInformation != null)		|| (m_VersionInformation != null && obj.VersionInformation == null)) {
						return false;
					}
					if(m_VersionInformation != null && obj.VersionInformation != null) {
						// Arrays of different lengths are unequal before any element is looked at.
						if(m_VersionInformation.Length != obj.VersionInformation.Length) {
							return false;
						}
						for(int i = 0; i < m_VersionInformation.Length; i++) {
							if((m_VersionInformation[i] == null && obj.VersionInformation[i] != null)		|| (m_VersionInformation[i] != null && obj.VersionInformation[i] == null)) {
								return false;
							}
							if(m_VersionInformation[i] != null && obj.VersionInformation[i] != null) {
								if(!obj.VersionInformation[i].Equals(m_VersionInformation[i])) {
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
		/// Add an item to VersionInformation element.
		/// </summary>
		public int Add(VersionInformation target) {
			// ArraySize is "0" both when the array is null and when it is empty, so a fresh empty
			// array replaces either. The copy loop below can then run over zero elements. For
			// example, Add on an empty list gives length 1 and returns index 0.
			if (ArraySize.Equals("0")) m_VersionInformation = new VersionInformation[0];
			VersionInformation[] newSequence = new VersionInformation[Int32.Parse(ArraySize) + 1];
			for (int i=0; i < m_VersionInformation.Length; i++) {
				if (m_VersionInformation[i] != null) newSequence[i] = m_VersionInformation[i].Clone();
			}
			// target must not be null, because Clone is called on it.
			newSequence[m_VersionInformation.Length] = target.Clone();
			m_VersionInformation = newSequence;
			// Returns the index of the item just appended, which is the old count.
			return(m_VersionInformation.Length - 1);
		}


		/// <summary>
		/// Remove an item of VersionInformation element.
		/// </summary>
		public void RemoveAt(int target) {
			if (m_VersionInformation == null) return;
			// A null array or an out-of-range index leaves the list unchanged, with no error.
			if (target < 0 || target >= m_VersionInformation.Length) return;
			int j=0;
			// For example, removing index 1 from a length-3 array gives a length-2 array: element
			// 0 goes to slot 0 and element 2 to slot 1.
			VersionInformation[] newSequence = new VersionInformation[m_VersionInformation.Length - 1];
			for (int i=0; i < m_VersionInformation.Length; i++) {
				if (target != i) {
					// j advances even for null slots, so null entries keep their relative
					// positions.
					if (m_VersionInformation[i] != null && j < newSequence.Length) newSequence[j] = m_VersionInformation[i].Clone();
					j++;
				}
			}
			m_VersionInformation = newSequence;
		}
		public string ArraySize
		{
		    get { if (m_VersionInformation == null) return("0"); else return(m_VersionInformation.Length.ToString()); }
		    // Any assigned value is ignored, so the reported count always follows the array.
		    set { }
		}

		[System.Xml.Serialization.XmlElement("VersionInformation")]
		public VersionInformation[] VersionInformation
		{
		    get { return this.m_VersionInformation; }
		    set { this.m_VersionInformation = value; }
		}



		private VersionInformation[] m_VersionInformation;

   }
}
