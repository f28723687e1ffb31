/*
 * Holds two nullable strings, ID and No; Clone copies both into a new instance, and Equals checks
 * them in that order.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtRebootNS{
	public class ApplicationRegistration {
	#region private fields
		private string	m_ID;
		private string	m_No;

	#endregion
	#region constructor
		public ApplicationRegistration()
		: base(){
		}

	#endregion
	#region public methods
		public ApplicationRegistration Clone() {
			ApplicationRegistration c = new ApplicationRegistration();
			c.ID = m_ID;
			c.No = m_No;
			return c;
		}

		/// <summary>
		/// This overload takes the typed parameter, so an argument typed as object reaches the
		/// inherited object.Equals instead. For an ID of "A" against "a" it returns false, because
		/// string Equals is ordinal and case-sensitive.
		/// </summary>
		public bool Equals(ApplicationRegistration obj) {
			if(obj != null) {
				if(m_ID == null && obj.ID != null
				|| m_ID != null && obj.ID == null) {
					return false;
				}
				if(m_ID != null && obj.ID != null
				&& !(obj.ID.Equals(m_ID))) {
					return false;
				}
				if(m_No == null && obj.No != null
				|| m_No != null && obj.No == null) {
					return false;
				}
				if(m_No != null && obj.No != null
				&& !(obj.No.Equals(m_No))) {
					return false;
				}
				return true;
			}
			return false;
		}

	#endregion
	#region public properties accessor
		public string ID {
			get {return m_ID;}
			set { m_ID = value; }
		}

		public string No {
			get {return m_No;}
			set { m_No = value; }
		}

	#endregion
	}
}
