using System;
using System.Xml;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetLanguageDataNS {
	/// <summary>
	/// ScreenList
	///
	/// </summary>
	public class ScreenList {
		/// <summary>
		/// A null array and an empty array are different states. Equals tells them apart, while
		/// ArraySize reports "0" for both.
		/// </summary>
		private ScreenListScreen[]		m_ScreenListScreen;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public ScreenList() {
			m_ScreenListScreen = null;
		}

		/// <summary>
		/// Make a copy of this object.
		/// </summary>
		/// <returns>Copied ScreenList object</returns>
		public ScreenList Clone() {
			// The copy keeps the same length and keeps null slots in the same positions; each
			// non-null entry is deep-copied.
			ScreenList ret = new ScreenList();
			if (m_ScreenListScreen != null) {
				ret.ScreenListScreen = new ScreenListScreen[m_ScreenListScreen.Length];
				for (int i = 0; i < m_ScreenListScreen.Length; i++) {
					if (m_ScreenListScreen[i] != null) {
						ret.ScreenListScreen[i] = m_ScreenListScreen[i].Clone();
					}
				}
			}
			return ret;
		}

		/// <summary>
		/// Compares with other ScreenList objects to check whether all the xml elements and attributes have 
		/// the same values. 
		/// </summary>
		/// <param name="obj">ScreenList object to be compared</param>
		/// <returns>Returns true if same.  False otherwise.</returns>
		public bool Equals(ScreenList obj) {
			if (obj != null) {
				// This inner null test repeats the outer one, so the else branch below cannot be
				// reached.
				if (obj != null) {
					if ((m_ScreenListScreen == null && obj.ScreenListScreen != null) || (m_ScreenListScreen != null && obj.ScreenListScreen == null)) { 
						return false;
					}
					// Arrays are equal only if they have the same length and each position matches
					// in order. Example: [A,B] and [B,A] are not equal.
					if (m_ScreenListScreen != null && obj.ScreenListScreen != null) {
						if (m_ScreenListScreen.Length != obj.ScreenListScreen.Length) {
							return false;
						}
						for (int i = 0; i < m_ScreenListScreen.Length; i++) {
							if ((m_ScreenListScreen[i] == null && obj.ScreenListScreen[i] != null) || (m_ScreenListScreen[i] != null && obj.ScreenListScreen[i] == null)) { 
								return false;
							}
							if (m_ScreenListScreen[i] != null && obj.ScreenListScreen[i] != null && !obj.ScreenListScreen[i].Equals(m_ScreenListScreen[i])) {
								return false;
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
		/// Adds a copy of the specified screen to the list.
		/// </summary>
		/// <param name="target">The object to be added.</param>
		/// <returns>The index of the added item</returns>
		public int Add(ScreenListScreen target) {
			// Adding to a null list first creates an empty array, so the first Add returns index
			// 0.
			if (m_ScreenListScreen == null) {
				m_ScreenListScreen = new ScreenListScreen[0];
			}
			// Each Add allocates a new array one element longer and clones every existing entry,
			// so adding n items costs O(n²) in total.
			ScreenListScreen[] tSource = new ScreenListScreen[m_ScreenListScreen.Length + 1];
			for (int i=0; i<m_ScreenListScreen.Length; i++) {
				if (m_ScreenListScreen[i] != null) { 
					tSource[i] = m_ScreenListScreen[i].Clone();
				}
			}
			// The list stores a clone, so later changes to target do not show up in the list. A
			// null target throws NullReferenceException, and in that case the list is left as it
			// was.
			tSource[m_ScreenListScreen.Length] = target.Clone();
			m_ScreenListScreen = tSource;
			// The returned index is the new last slot. Example: a list of 2 becomes 3 and returns
			// 2.
			return m_ScreenListScreen.Length - 1;
		}
		/// <summary>
		/// Removes the screen at the specified index.
		/// </summary>
		/// <param name="target">Index of the object to be removed.</param>
		public void RemoveAt(int target) {
			// A null list or an out-of-range index is ignored without any error.
			if(m_ScreenListScreen == null) {
				return;
			}
			if (target < 0 || target >= m_ScreenListScreen.Length) {
				return;
			}
			int i = 0;
			// The surviving entries move up by one and keep their order. Example: removing index 1
			// from [A,B,C] gives [A,C]. Removing the only entry leaves an empty array, not null.
			ScreenListScreen[] tSource = new ScreenListScreen[m_ScreenListScreen.Length - 1];
			for (int j = 0; j < m_ScreenListScreen.Length; j++) {
				if (target != j) { 
					// Null slots stay null in their new position, and the surviving entries are
					// cloned.
					if (m_ScreenListScreen[j] != null && i < tSource.Length) { 
						tSource[i] = m_ScreenListScreen[j].Clone();
					}
					i++;
				}
			}
			m_ScreenListScreen = tSource;
		}
		
		/// <summary>
		/// Size of the array
		/// </summary>
		public string ArraySize {
			// The count is returned as a string; a null array reports "0".
			get {
				if (m_ScreenListScreen == null) { 
					return "0";
				}
				return m_ScreenListScreen.Length.ToString();
			}
			// The setter discards the value, so the size is always derived from the array.
			set {
			}
		}
				
		/// <summary>
		/// Screen entries
		/// </summary>
		[XmlElement(ElementName="ScreenListScreen")]
		public ScreenListScreen[] ScreenListScreen {
			get {
				return m_ScreenListScreen;
			}
			// The array is stored as given, not copied, so the caller and this list share it; this
			// differs from Add, which clones.
			set {
				m_ScreenListScreen = value;
			}
		}
	}
}
