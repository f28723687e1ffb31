using System;
namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetLanguageDataNS {
	/// <summary>
	/// StringSelectionControl
	///
	/// </summary>
	public class StringSelectionControl {
		/// <summary>
		/// A null ListButton means no button; Clone and Equals both treat null as absent.
		/// </summary>
		private ListButton		m_ListButton;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public StringSelectionControl() {
			m_ListButton = null;
		}

		/// <summary>
		/// Make a copy of this object.
		/// </summary>
		/// <returns>Copied StringSelectionControl object</returns>
		public StringSelectionControl Clone() {
			// The button is deep-copied, so the copy and the original share no mutable state.
			StringSelectionControl ret = new StringSelectionControl();
			if (m_ListButton != null) {
				ret.ListButton = m_ListButton.Clone();
			}
			return ret;
		}

		/// <summary>
		/// Compares with other StringSelectionControl objects to check whether all the xml elements and attributes have 
		/// the same values. 
		/// </summary>
		/// <param name="obj">StringSelectionControl object to be compared</param>
		/// <returns>Returns true if same.  False otherwise.</returns>
		public bool Equals(StringSelectionControl obj) {
			// A null argument returns false. Otherwise the result is equal when both buttons are
			// null, or both are set and equal by ListButton.Equals.
			if (obj != null) {
				if ((m_ListButton == null && obj.ListButton != null) || (m_ListButton != null && obj.ListButton == null)) { 
					return false;
				}
				if (m_ListButton != null && obj.ListButton != null && !obj.ListButton.Equals(m_ListButton)) {
					return false;
				}
				return true;
			} else {
				return false;
			}
		}			
			
		/// <summary>
		/// ListButton
		/// </summary>
		public ListButton ListButton {
			get {
				return m_ListButton;
			}
			set {
				m_ListButton = value;
			}
		}
	}
}
