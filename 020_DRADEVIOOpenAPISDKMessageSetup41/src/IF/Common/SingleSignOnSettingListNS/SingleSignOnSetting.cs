/*
 * Holds an optional AppRegistration plus an enable flag kept as text, and marks the class
 * [Serializable]. The registration is serialized under the element name ApplicationRegistration.
 * Clone and Equals cover both members.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.SingleSignOnSettingListNS
{
	/// <summary>
	/// This class defines SingleSignOnSetting.
	/// </summary>
	[Serializable]
	public class SingleSignOnSetting {
		/// <summary>
		/// The Constructor
		/// </summary>
		public SingleSignOnSetting() {
			m_ApplicationRegistration = null;
		}

		/// <summary>
		/// The registration is copied through AppRegistration.Clone when present. The Enable string
		/// is shared, which is enough because strings cannot change.
		/// </summary>
		public SingleSignOnSetting Clone() {
			SingleSignOnSetting ret = new SingleSignOnSetting();
			if (this.m_ApplicationRegistration != null) {
			    ret.ApplicationRegistration = m_ApplicationRegistration.Clone();
			}
			ret.Enable = this.m_Enable;
			return ret;
		}

		/// <summary>
		/// Compares the registration first, then Enable. False results from a null argument, a
		/// value set on only one side, a difference reported by AppRegistration.Equals, or an
		/// ordinal string mismatch.
		/// </summary>
		public bool Equals(SingleSignOnSetting obj) {
			if (obj != null) {
				if((m_ApplicationRegistration == null && obj.ApplicationRegistration != null)		|| (m_ApplicationRegistration != null && obj.ApplicationRegistration == null)) {
					return false;
				}
				if(m_ApplicationRegistration != null && obj.ApplicationRegistration != null) {
					if(!obj.ApplicationRegistration.Equals(m_ApplicationRegistration)) {
						return false;
					}
				}
				if((m_Enable == null && obj.Enable != null)		|| (m_Enable != null && obj.Enable == null)) {
					return false;
				}
				if(m_Enable != null && obj.Enable != null) {
					if(!obj.Enable.Equals(m_Enable)) {
						return false;
					}
				}
				return true;
			} else {
				return false;
			}
		}

	
		private AppRegistration        m_ApplicationRegistration;
		private string				   m_Enable;


		[System.Xml.Serialization.XmlElement("ApplicationRegistration")]
		public AppRegistration ApplicationRegistration
		{
		    get { return this.m_ApplicationRegistration; }
		    set { this.m_ApplicationRegistration = value; }
		}
		public string Enable
		{
		    get { return this.m_Enable; }
		    set { this.m_Enable = value; }
		}  

   }
}
