/*
 * Models a request with five object members (function version, operator info, application
 * registration, custom setting and control list) and no plain values, built on DataModelsBase for
 * XML conversion. Every member starts null. Clone fills the new instance from each set member's
 * own Clone, and Equals compares the members pairwise in declaration order. With no string fields,
 * equality here rests entirely on the nested types' Equals methods.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetCustomControlNS{
	public class AppReqExtSetCustomControl : CommonLibrary.IF.DataModelsBase {
	#region private fields
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS.FunctionVersion	m_FunctionVersion;
		private OperatorInfo	m_OperatorInfo;
		private ApplicationRegistration	m_ApplicationRegistration;
		private CustomSetting	m_CustomSetting;
		private ControlList	m_ControlList;

	#endregion
	#region constructor
		/// <summary>
		/// The explicit null assignments repeat the default values, so every member of a new
		/// instance is null.
		/// </summary>
		public AppReqExtSetCustomControl()
		: base(){
			m_FunctionVersion = null;
			m_OperatorInfo = null;
			m_ApplicationRegistration = null;
			m_CustomSetting = null;
			m_ControlList = null;
		}

	#endregion
	#region public methods
		public string XmlSerialize(){
			return base.XmlSerialize();
		}

		public AppReqExtSetCustomControl XmlDeserialize(string s){
			return (AppReqExtSetCustomControl)base.XmlDeserialize(s);
		}

		/// <summary>
		/// A member that is null in the original is skipped and stays null in the copy. For
		/// example, with only ControlList set, the copy gets ControlList.Clone() and four null
		/// members.
		/// </summary>
		public AppReqExtSetCustomControl Clone() {
			AppReqExtSetCustomControl c = new AppReqExtSetCustomControl();
			if(m_FunctionVersion != null) {
				c.FunctionVersion = m_FunctionVersion.Clone();
			}
			if(m_OperatorInfo != null) {
				c.OperatorInfo = m_OperatorInfo.Clone();
			}
			if(m_ApplicationRegistration != null) {
				c.ApplicationRegistration = m_ApplicationRegistration.Clone();
			}
			if(m_CustomSetting != null) {
				c.CustomSetting = m_CustomSetting.Clone();
			}
			if(m_ControlList != null) {
				c.ControlList = m_ControlList.Clone();
			}
			return c;
		}

		/// <summary>
		/// Returns false for a null argument. For two instances it returns true only when each of
		/// the five members is either null on both sides or equal by its own Equals.
		/// </summary>
		public bool Equals(AppReqExtSetCustomControl obj) {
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
				if(m_ApplicationRegistration == null && obj.ApplicationRegistration != null
				|| m_ApplicationRegistration != null && obj.ApplicationRegistration == null) {
					return false;
				}
				if(m_ApplicationRegistration != null && obj.ApplicationRegistration != null
				&& !(obj.ApplicationRegistration.Equals(m_ApplicationRegistration))) {
					return false;
				}
				// The null-pattern test runs before the value test, so CustomSetting.Equals is
				// never called with a null argument or on a null receiver.
				if(m_CustomSetting == null && obj.CustomSetting != null
				|| m_CustomSetting != null && obj.CustomSetting == null) {
					return false;
				}
				if(m_CustomSetting != null && obj.CustomSetting != null
				&& !(obj.CustomSetting.Equals(m_CustomSetting))) {
					return false;
				}
				if(m_ControlList == null && obj.ControlList != null
				|| m_ControlList != null && obj.ControlList == null) {
					return false;
				}
				if(m_ControlList != null && obj.ControlList != null
				&& !(obj.ControlList.Equals(m_ControlList))) {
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

		public ApplicationRegistration ApplicationRegistration {
			get {return m_ApplicationRegistration;}
			set { m_ApplicationRegistration = value; }
		}

		/// <summary>
		/// The setter stores the reference as given, so the caller and this request share the same
		/// CustomSetting object.
		/// </summary>
		public CustomSetting CustomSetting {
			get {return m_CustomSetting;}
			set { m_CustomSetting = value; }
		}

		public ControlList ControlList {
			get {return m_ControlList;}
			set { m_ControlList = value; }
		}

	#endregion
	}
}
