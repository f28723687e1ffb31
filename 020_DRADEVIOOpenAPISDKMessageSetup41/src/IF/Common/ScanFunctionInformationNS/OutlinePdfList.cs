/*
 * Keeps the OutlinePdf strings as an array, serialized as repeated OutlinePdf elements, and offers
 * Add and RemoveAt, each of which replaces the whole array with a newly built one. ArraySize
 * reports the length as text, and Add parses that text to size the array it builds. Clone and
 * Equals both treat a null array as distinct from an empty one.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
	/// <summary>
	/// This class defines OutlinePdfList.
	/// </summary>
	public class OutlinePdfList {
		/// <summary>
		/// The Constructor
		/// </summary>
		public OutlinePdfList() {
		}

		/// <summary>
		/// Clone OutlinePdfList object
		/// </summary>
		public OutlinePdfList Clone() {
			// New array, same string references. A null array stays null rather than becoming
			// empty.
			OutlinePdfList ret = new OutlinePdfList();
			if (this.m_OutlinePdf != null) {
			    ret.OutlinePdf = new string[this.m_OutlinePdf.Length];
			    for (int i=0; i < this.m_OutlinePdf.Length; i++) {
			        ret.OutlinePdf[i] = this.m_OutlinePdf[i];
			    }
			}
			return ret;
		}


		/// <summary>
		/// A null argument gives false. Equal only if both arrays are null, or lengths match and
		/// each slot is null on both sides or holds ordinally equal strings. A null array and an
		/// empty array differ.
		/// </summary>
		public bool Equals(OutlinePdfList obj) {
			if (obj != null) {
				if(obj != null) {
					if((m_OutlinePdf == null && obj.OutlinePdf != null)		|| (m_OutlinePdf != null && obj.OutlinePdf == null)) {
						return false;
					}
					if(m_OutlinePdf != null && obj.OutlinePdf != null) {
						if(m_OutlinePdf.Length != obj.OutlinePdf.Length) {
							return false;
						}
						for(int i = 0; i < m_OutlinePdf.Length; i++) {
							if((m_OutlinePdf[i] == null && obj.OutlinePdf[i] != null)		|| (m_OutlinePdf[i] != null && obj.OutlinePdf[i] == null)) {
								return false;
							}
							if(m_OutlinePdf[i] != null && obj.OutlinePdf[i] != null) {
								if(!obj.OutlinePdf[i].Equals(m_OutlinePdf[i])) {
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
		/// Add an item to OutlinePdf element.
		/// </summary>
		public int Add(string target) {
			// A null or empty array is reset to empty before copying, so Length can be read. From
			// an empty list, Add("y") makes a one-slot array and returns index 0.
			if (ArraySize.Equals("0")) m_OutlinePdf = new String[0];
			string[] newSequence = new String[Int32.Parse(ArraySize) + 1];
			for (int i=0; i < m_OutlinePdf.Length; i++) {
				if (m_OutlinePdf[i] != null) newSequence[i] = m_OutlinePdf[i];
			}
			newSequence[m_OutlinePdf.Length] = target;
			m_OutlinePdf = newSequence;
			return(m_OutlinePdf.Length - 1);
		}


		/// <summary>
		/// Remove an item of OutlinePdf element.
		/// </summary>
		public void RemoveAt(int target) {
			// No change for a null array or an index outside 0 to Length-1. The remaining entries
			// shift down to close the gap.
			if (m_OutlinePdf == null) return;
			if (target < 0 || target >= m_OutlinePdf.Length) return;
			int j=0;
			string[] newSequence = new String[m_OutlinePdf.Length - 1];
			for (int i=0; i < m_OutlinePdf.Length; i++) {
				if (target != i) {
					if (m_OutlinePdf[i] != null && j < newSequence.Length) newSequence[j] = m_OutlinePdf[i];
					j++;
				}
			}
			m_OutlinePdf = newSequence;
		}
		public string ArraySize
		{
		    get { if (m_OutlinePdf == null) return("0"); else return(m_OutlinePdf.Length.ToString()); }
		    // Assigned values are discarded, so ArraySize always mirrors the array.
		    set { }
		}

		[System.Xml.Serialization.XmlElement("OutlinePdf")]
		public string[] OutlinePdf
		{
		    get { return this.m_OutlinePdf; }
		    set { this.m_OutlinePdf = value; }
		}



		private string[] m_OutlinePdf;

   }
}
