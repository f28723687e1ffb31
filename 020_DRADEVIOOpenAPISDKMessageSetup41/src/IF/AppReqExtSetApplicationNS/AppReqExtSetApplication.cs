/*
 * Models a request made of a function version, operator info, a registration type, an application
 * registration and a solution key string, converted to and from XML through DataModelsBase. The
 * four object members start null and are filled through the properties. Clone rebuilds each of
 * them through that member's own Clone. Equals walks all five members in declaration order and
 * returns false at the first mismatch.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.RegistrationTypeNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetApplicationNS{
	public class AppReqExtSetApplication : CommonLibrary.IF.DataModelsBase {
	#region private fields
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS.FunctionVersion	m_FunctionVersion;
		private OperatorInfo	m_OperatorInfo;
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.RegistrationTypeNS.RegistrationType	m_RegistrationType;
		private ApplicationRegistration	m_ApplicationRegistration;
		private string	m_SolutionKey;

	#endregion
	#region constructor
		/// <summary>
		/// Sets the four object members to null explicitly, which matches their default.
		/// SolutionKey is left at its default null, so two freshly built instances compare equal.
		/// </summary>
		public AppReqExtSetApplication()
		: base(){
			m_FunctionVersion = null;
			m_OperatorInfo = null;
			m_RegistrationType = null;
			m_ApplicationRegistration = null;
		}

	#endregion
	#region public methods
		/// <summary>
		/// Only forwards to DataModelsBase.XmlSerialize and returns its string as is.
		/// </summary>
		public string XmlSerialize(){
			return base.XmlSerialize();
		}

		/// <summary>
		/// Gives callers a typed result without a cast of their own; the cast here throws
		/// InvalidCastException if the base yields another type.
		/// </summary>
		public AppReqExtSetApplication XmlDeserialize(string s){
			return (AppReqExtSetApplication)base.XmlDeserialize(s);
		}

		/// <summary>
		/// Each object member is copied through its own Clone, and only when it is set. SolutionKey
		/// is assigned directly, since a string cannot be changed in place.
		/// </summary>
		public AppReqExtSetApplication Clone() {
			AppReqExtSetApplication c = new AppReqExtSetApplication();
			if(m_FunctionVersion != null) {
				c.FunctionVersion = m_FunctionVersion.Clone();
			}
			if(m_OperatorInfo != null) {
				c.OperatorInfo = m_OperatorInfo.Clone();
			}
			if(m_RegistrationType != null) {
				c.RegistrationType = m_RegistrationType.Clone();
			}
			if(m_ApplicationRegistration != null) {
				c.ApplicationRegistration = m_ApplicationRegistration.Clone();
			}
			c.SolutionKey = m_SolutionKey;
			return c;
		}

		public bool Equals(AppReqExtSetApplication obj) {
			if(obj != null) {
				if(m_FunctionVersion == null && obj.FunctionVersion != null
				|| m_FunctionVersion != null && obj.FunctionVersion == null) {
					return false;
				}
				if(m_FunctionVersion != null && obj.FunctionVersion != null
				&& !(obj.FunctionVersion.Equals(m_FunctionVersion))) {
					return false;
				}
				if(m_OperatorInfo == null && obj.OperatorInfo != null
				|| m_OperatorInfo != null && obj.OperatorInfo == null) {
					return false;
				}
				if(m_OperatorInfo != null && obj.OperatorInfo != null
				&& !(obj.OperatorInfo.Equals(m_OperatorInfo))) {
					return false;
				}
				// The registration type is compared with its own Equals, called on the argument's
				// member with this instance's member as the parameter.
				if(m_RegistrationType == null && obj.RegistrationType != null
				|| m_RegistrationType != null && obj.RegistrationType == null) {
					return false;
				}
				if(m_RegistrationType != null && obj.RegistrationType != null
				&& !(obj.RegistrationType.Equals(m_RegistrationType))) {
					return false;
				}
				if(m_ApplicationRegistration == null && obj.ApplicationRegistration != null
				|| m_ApplicationRegistration != null && obj.ApplicationRegistration == null) {
					return false;
				}
				if(m_ApplicationRegistration != null && obj.ApplicationRegistration != null
				&& !(obj.ApplicationRegistration.Equals(m_ApplicationRegistration))) {
					return false;
				}
				// SolutionKey uses string equality, so "K1" and "k1" differ, and a null key
				// matches only another null key.
				if(m_SolutionKey == null && obj.SolutionKey != null
				|| m_SolutionKey != null && obj.SolutionKey == null) {
					return false;
				}
				if(m_SolutionKey != null && obj.SolutionKey != null
				&& !(obj.SolutionKey.Equals(m_SolutionKey))) {
					return false;
				}
				return true;
			}
			return false;
		}

	#endregion
	#region public properties accessor
		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion {
			get {return m_FunctionVersion;}
			set { m_FunctionVersion = value; }
		}

		public OperatorInfo OperatorInfo {
			get {return m_OperatorInfo;}
			set { m_OperatorInfo = value; }
		}

		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.RegistrationTypeNS.RegistrationType RegistrationType {
			get {return m_RegistrationType;}
			set { m_RegistrationType = value; }
		}

		public ApplicationRegistration ApplicationRegistration {
			get {return m_ApplicationRegistration;}
			set { m_ApplicationRegistration = value; }
		}

		public string SolutionKey {
			get {return m_SolutionKey;}
			set { m_SolutionKey = value; }
		}

	#endregion
	}
}
