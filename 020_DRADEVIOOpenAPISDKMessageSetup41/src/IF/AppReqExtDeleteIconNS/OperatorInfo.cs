/*
 * Holds one nullable AuthKey string; Clone copies it into a new instance, and Equals compares it
 * with null-aware, case-sensitive string equality.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtDeleteIconNS{
	public class OperatorInfo {
	#region private fields
		private string	m_AuthKey;

	#endregion
	#region constructor
		public OperatorInfo()
		: base(){
		}

	#endregion
	#region public methods
		public OperatorInfo Clone() {
			OperatorInfo c = new OperatorInfo();
			c.AuthKey = m_AuthKey;
			return c;
		}

		/// <summary>
		/// Returns false for a null argument. Two null keys count as equal, while a null key
		/// against any non-null key does not.
		/// </summary>
		public bool Equals(OperatorInfo obj) {
			if(obj != null) {
				if(m_AuthKey == null && obj.AuthKey != null
				|| m_AuthKey != null && obj.AuthKey == null) {
					return false;
				}
				if(m_AuthKey != null && obj.AuthKey != null
				&& !(obj.AuthKey.Equals(m_AuthKey))) {
					return false;
				}
				return true;
			}
			return false;
		}

	#endregion
	#region public properties accessor
		public string AuthKey {
			get {return m_AuthKey;}
			set { m_AuthKey = value; }
		}

	#endregion
	}
}
