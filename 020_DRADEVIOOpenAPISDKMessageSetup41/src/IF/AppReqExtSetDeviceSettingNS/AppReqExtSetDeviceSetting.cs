/*
 * Models a device-setting request: a function version, operator info, a SettingType string and
 * fifteen further setting objects, each nullable and each with its own Clone and Equals.
 * XmlSerialize and XmlDeserialize hand conversion to DataModelsBase. Clone builds a new instance
 * member by member, and Equals compares all eighteen members in declaration order, returning false
 * at the first mismatch. Nothing here links SettingType to which setting objects are present, so
 * any combination is stored, copied and compared as given.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.LogoutSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScreenSaverSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DefaultPanelSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FaxSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PreviewSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PrintWithoutAuthSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionLimitationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CacheFunctionSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ServerDownCounterLimitSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.SingleSignOnSettingListNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FreeJobSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanToHomeSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AdminPrivilegeLoginSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.SimpleAuthenticationSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetDeviceSettingNS{
	public class AppReqExtSetDeviceSetting : CommonLibrary.IF.DataModelsBase {
	#region private fields
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS.FunctionVersion	m_FunctionVersion;
		private OperatorInfo	m_OperatorInfo;
		/// <summary>
		/// SettingType is the only string member; the constructor does not touch it, so it starts
		/// null.
		/// </summary>
		private string	m_SettingType;
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.LogoutSettingNS.LogoutSetting	m_LogoutSetting;
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScreenSaverSettingNS.ScreenSaverSetting	m_ScreenSaverSetting;
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DefaultPanelSettingNS.DefaultPanelSetting	m_DefaultPanelSetting;
		/// <summary>
		/// JobLog, like OperatorInfo, is named without qualification, so it is found through this
		/// namespace or the imports above.
		/// </summary>
		private JobLog	m_JobLog;
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FaxSettingNS.FaxSetting	m_FaxSetting;
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PreviewSettingNS.PreviewSetting	m_PreviewSetting;
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PrintWithoutAuthSettingNS.PrintWithoutAuthSetting	m_PrintWithoutAuthSetting;
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionLimitationNS.FunctionLimitation	m_FunctionLimitation;
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CacheFunctionSettingNS.CacheFunctionSetting	m_CacheFunctionSetting;
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ServerDownCounterLimitSettingNS.ServerDownCounterLimitSetting	m_ServerDownCounterLimitSetting;
		/// <summary>
		/// SingleSignOnSettingList is a single object reference; whatever it holds is copied and
		/// compared only through its own Clone and Equals.
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSettingList	m_SingleSignOnSettingList;
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FreeJobSettingNS.FreeJobSetting	m_FreeJobSetting;
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanToHomeSettingNS.ScanToHomeSetting	m_ScanToHomeSetting;
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AdminPrivilegeLoginSettingNS.AdminPrivilegeLoginSetting	m_AdminPrivilegeLoginSetting;
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.SimpleAuthenticationSettingNS.SimpleAuthenticationSetting	m_SimpleAuthenticationSetting;

	#endregion
	#region constructor
		/// <summary>
		/// All seventeen object members are set to null, the value they would hold anyway, so a new
		/// instance carries no settings until the properties are assigned.
		/// </summary>
		public AppReqExtSetDeviceSetting()
		: base(){
			m_FunctionVersion = null;
			m_OperatorInfo = null;
			m_LogoutSetting = null;
			m_ScreenSaverSetting = null;
			m_DefaultPanelSetting = null;
			m_JobLog = null;
			m_FaxSetting = null;
			m_PreviewSetting = null;
			m_PrintWithoutAuthSetting = null;
			m_FunctionLimitation = null;
			m_CacheFunctionSetting = null;
			m_ServerDownCounterLimitSetting = null;
			m_SingleSignOnSettingList = null;
			m_FreeJobSetting = null;
			m_ScanToHomeSetting = null;
			m_AdminPrivilegeLoginSetting = null;
			m_SimpleAuthenticationSetting = null;
		}

	#endregion
	#region public methods
		/// <summary>
		/// Returns the base serializer's string unchanged. The method hides the base member, so
		/// calls through a DataModelsBase reference run the base method directly, with the same
		/// result.
		/// </summary>
		public string XmlSerialize(){
			return base.XmlSerialize();
		}

		/// <summary>
		/// If the base turns the input into another model type, the cast throws
		/// InvalidCastException; a null result is returned as null.
		/// </summary>
		public AppReqExtSetDeviceSetting XmlDeserialize(string s){
			return (AppReqExtSetDeviceSetting)base.XmlDeserialize(s);
		}

		/// <summary>
		/// Builds the copy member by member. Each null object member is skipped, so the copy keeps
		/// its constructor null, and each set one is replaced by its own Clone result.
		/// </summary>
		public AppReqExtSetDeviceSetting Clone() {
			AppReqExtSetDeviceSetting c = new AppReqExtSetDeviceSetting();
			if(m_FunctionVersion != null) {
				c.FunctionVersion = m_FunctionVersion.Clone();
			}
			if(m_OperatorInfo != null) {
				c.OperatorInfo = m_OperatorInfo.Clone();
			}
			// SettingType is assigned directly, copying null as null; sharing the string works
			// because strings are immutable.
			c.SettingType = m_SettingType;
			if(m_LogoutSetting != null) {
				c.LogoutSetting = m_LogoutSetting.Clone();
			}
			if(m_ScreenSaverSetting != null) {
				c.ScreenSaverSetting = m_ScreenSaverSetting.Clone();
			}
			if(m_DefaultPanelSetting != null) {
				c.DefaultPanelSetting = m_DefaultPanelSetting.Clone();
			}
			// JobLog follows the same pattern as the settings around it, and its own Clone decides
			// how much of its content is duplicated.
			if(m_JobLog != null) {
				c.JobLog = m_JobLog.Clone();
			}
			if(m_FaxSetting != null) {
				c.FaxSetting = m_FaxSetting.Clone();
			}
			if(m_PreviewSetting != null) {
				c.PreviewSetting = m_PreviewSetting.Clone();
			}
			if(m_PrintWithoutAuthSetting != null) {
				c.PrintWithoutAuthSetting = m_PrintWithoutAuthSetting.Clone();
			}
			if(m_FunctionLimitation != null) {
				c.FunctionLimitation = m_FunctionLimitation.Clone();
			}
			if(m_CacheFunctionSetting != null) {
				c.CacheFunctionSetting = m_CacheFunctionSetting.Clone();
			}
			if(m_ServerDownCounterLimitSetting != null) {
				c.ServerDownCounterLimitSetting = m_ServerDownCounterLimitSetting.Clone();
			}
			// The sign-on list is duplicated through its own Clone, so how deeply its entries are
			// copied is up to that method.
			if(m_SingleSignOnSettingList != null) {
				c.SingleSignOnSettingList = m_SingleSignOnSettingList.Clone();
			}
			if(m_FreeJobSetting != null) {
				c.FreeJobSetting = m_FreeJobSetting.Clone();
			}
			if(m_ScanToHomeSetting != null) {
				c.ScanToHomeSetting = m_ScanToHomeSetting.Clone();
			}
			if(m_AdminPrivilegeLoginSetting != null) {
				c.AdminPrivilegeLoginSetting = m_AdminPrivilegeLoginSetting.Clone();
			}
			// This is the last member copied. A member added to the class must also be added here,
			// or Clone leaves it null in the copy.
			if(m_SimpleAuthenticationSetting != null) {
				c.SimpleAuthenticationSetting = m_SimpleAuthenticationSetting.Clone();
			}
			return c;
		}

		/// <summary>
		/// Typed overload that returns false for a null argument. Otherwise each member pair must
		/// be null on both sides or equal by its own Equals, checked in declaration order so that
		/// the first mismatch ends the scan.
		/// </summary>
		public bool Equals(AppReqExtSetDeviceSetting obj) {
			if(obj != null) {
				// Operator precedence groups this as (this null and other set) or (this set and
				// other null). True means exactly one side is null, which counts as a mismatch.
				if(m_FunctionVersion == null && obj.FunctionVersion != null
				|| m_FunctionVersion != null && obj.FunctionVersion == null) {
					return false;
				}
				// Reached only when both versions are null or both are set. The non-null tests
				// keep FunctionVersion.Equals from being called on null, which would throw
				// NullReferenceException.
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
				// SettingType uses ordinal string equality, so "Logout" and "logout" are
				// different, and null matches only null.
				if(m_SettingType == null && obj.SettingType != null
				|| m_SettingType != null && obj.SettingType == null) {
					return false;
				}
				if(m_SettingType != null && obj.SettingType != null
				&& !(obj.SettingType.Equals(m_SettingType))) {
					return false;
				}
				// Example: this request has LogoutSetting set and the other has it null. This test
				// is then true, and Equals returns false without comparing any later member.
				if(m_LogoutSetting == null && obj.LogoutSetting != null
				|| m_LogoutSetting != null && obj.LogoutSetting == null) {
					return false;
				}
				if(m_LogoutSetting != null && obj.LogoutSetting != null
				&& !(obj.LogoutSetting.Equals(m_LogoutSetting))) {
					return false;
				}
				if(m_ScreenSaverSetting == null && obj.ScreenSaverSetting != null
				|| m_ScreenSaverSetting != null && obj.ScreenSaverSetting == null) {
					return false;
				}
				if(m_ScreenSaverSetting != null && obj.ScreenSaverSetting != null
				&& !(obj.ScreenSaverSetting.Equals(m_ScreenSaverSetting))) {
					return false;
				}
				if(m_DefaultPanelSetting == null && obj.DefaultPanelSetting != null
				|| m_DefaultPanelSetting != null && obj.DefaultPanelSetting == null) {
					return false;
				}
				if(m_DefaultPanelSetting != null && obj.DefaultPanelSetting != null
				&& !(obj.DefaultPanelSetting.Equals(m_DefaultPanelSetting))) {
					return false;
				}
				// For JobLog the comparison is handed to JobLog.Equals on the argument's member,
				// and that method's meaning of equality applies here unchanged.
				if(m_JobLog == null && obj.JobLog != null
				|| m_JobLog != null && obj.JobLog == null) {
					return false;
				}
				if(m_JobLog != null && obj.JobLog != null
				&& !(obj.JobLog.Equals(m_JobLog))) {
					return false;
				}
				if(m_FaxSetting == null && obj.FaxSetting != null
				|| m_FaxSetting != null && obj.FaxSetting == null) {
					return false;
				}
				if(m_FaxSetting != null && obj.FaxSetting != null
				&& !(obj.FaxSetting.Equals(m_FaxSetting))) {
					return false;
				}
				if(m_PreviewSetting == null && obj.PreviewSetting != null
				|| m_PreviewSetting != null && obj.PreviewSetting == null) {
					return false;
				}
				if(m_PreviewSetting != null && obj.PreviewSetting != null
				&& !(obj.PreviewSetting.Equals(m_PreviewSetting))) {
					return false;
				}
				if(m_PrintWithoutAuthSetting == null && obj.PrintWithoutAuthSetting != null
				|| m_PrintWithoutAuthSetting != null && obj.PrintWithoutAuthSetting == null) {
					return false;
				}
				if(m_PrintWithoutAuthSetting != null && obj.PrintWithoutAuthSetting != null
				&& !(obj.PrintWithoutAuthSetting.Equals(m_PrintWithoutAuthSetting))) {
					return false;
				}
				// FunctionLimitation gets the same two-step check; a mismatch here returns false
				// even if every earlier member matched.
				if(m_FunctionLimitation == null && obj.FunctionLimitation != null
				|| m_FunctionLimitation != null && obj.FunctionLimitation == null) {
					return false;
				}
				if(m_FunctionLimitation != null && obj.FunctionLimitation != null
				&& !(obj.FunctionLimitation.Equals(m_FunctionLimitation))) {
					return false;
				}
				if(m_CacheFunctionSetting == null && obj.CacheFunctionSetting != null
				|| m_CacheFunctionSetting != null && obj.CacheFunctionSetting == null) {
					return false;
				}
				if(m_CacheFunctionSetting != null && obj.CacheFunctionSetting != null
				&& !(obj.CacheFunctionSetting.Equals(m_CacheFunctionSetting))) {
					return false;
				}
				if(m_ServerDownCounterLimitSetting == null && obj.ServerDownCounterLimitSetting != null
				|| m_ServerDownCounterLimitSetting != null && obj.ServerDownCounterLimitSetting == null) {
					return false;
				}
				if(m_ServerDownCounterLimitSetting != null && obj.ServerDownCounterLimitSetting != null
				&& !(obj.ServerDownCounterLimitSetting.Equals(m_ServerDownCounterLimitSetting))) {
					return false;
				}
				// Two null lists count as equal, but a null list against an empty list object
				// counts as different, because the null test runs before any content comparison.
				if(m_SingleSignOnSettingList == null && obj.SingleSignOnSettingList != null
				|| m_SingleSignOnSettingList != null && obj.SingleSignOnSettingList == null) {
					return false;
				}
				if(m_SingleSignOnSettingList != null && obj.SingleSignOnSettingList != null
				&& !(obj.SingleSignOnSettingList.Equals(m_SingleSignOnSettingList))) {
					return false;
				}
				if(m_FreeJobSetting == null && obj.FreeJobSetting != null
				|| m_FreeJobSetting != null && obj.FreeJobSetting == null) {
					return false;
				}
				if(m_FreeJobSetting != null && obj.FreeJobSetting != null
				&& !(obj.FreeJobSetting.Equals(m_FreeJobSetting))) {
					return false;
				}
				if(m_ScanToHomeSetting == null && obj.ScanToHomeSetting != null
				|| m_ScanToHomeSetting != null && obj.ScanToHomeSetting == null) {
					return false;
				}
				if(m_ScanToHomeSetting != null && obj.ScanToHomeSetting != null
				&& !(obj.ScanToHomeSetting.Equals(m_ScanToHomeSetting))) {
					return false;
				}
				if(m_AdminPrivilegeLoginSetting == null && obj.AdminPrivilegeLoginSetting != null
				|| m_AdminPrivilegeLoginSetting != null && obj.AdminPrivilegeLoginSetting == null) {
					return false;
				}
				if(m_AdminPrivilegeLoginSetting != null && obj.AdminPrivilegeLoginSetting != null
				&& !(obj.AdminPrivilegeLoginSetting.Equals(m_AdminPrivilegeLoginSetting))) {
					return false;
				}
				// This is the final pair. A member added to the class needs its own pair of checks
				// here, or two requests that differ only in that member compare equal.
				if(m_SimpleAuthenticationSetting == null && obj.SimpleAuthenticationSetting != null
				|| m_SimpleAuthenticationSetting != null && obj.SimpleAuthenticationSetting == null) {
					return false;
				}
				if(m_SimpleAuthenticationSetting != null && obj.SimpleAuthenticationSetting != null
				&& !(obj.SimpleAuthenticationSetting.Equals(m_SimpleAuthenticationSetting))) {
					return false;
				}
				// Reached only when all eighteen members passed; two fresh instances land here
				// because every member is null on both sides.
				return true;
			}
			// A null argument is never equal, even to an instance whose members are all null.
			return false;
		}

	#endregion
	#region public properties accessor
		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion {
			get {return m_FunctionVersion;}
			set { m_FunctionVersion = value; }
		}

		/// <summary>
		/// Setters store the given reference without copying, so an object assigned here is shared
		/// with the caller, and changes made to it through either side are seen by both.
		/// </summary>
		public OperatorInfo OperatorInfo {
			get {return m_OperatorInfo;}
			set { m_OperatorInfo = value; }
		}

		/// <summary>
		/// Any string is accepted, including null; no value check happens on assignment.
		/// </summary>
		public string SettingType {
			get {return m_SettingType;}
			set { m_SettingType = value; }
		}

		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.LogoutSettingNS.LogoutSetting LogoutSetting {
			get {return m_LogoutSetting;}
			set { m_LogoutSetting = value; }
		}

		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScreenSaverSettingNS.ScreenSaverSetting ScreenSaverSetting {
			get {return m_ScreenSaverSetting;}
			set { m_ScreenSaverSetting = value; }
		}

		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DefaultPanelSettingNS.DefaultPanelSetting DefaultPanelSetting {
			get {return m_DefaultPanelSetting;}
			set { m_DefaultPanelSetting = value; }
		}

		/// <summary>
		/// The getter returns the stored object itself, so editing it changes this request; call
		/// Clone first when the original must stay intact.
		/// </summary>
		public JobLog JobLog {
			get {return m_JobLog;}
			set { m_JobLog = value; }
		}

		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FaxSettingNS.FaxSetting FaxSetting {
			get {return m_FaxSetting;}
			set { m_FaxSetting = value; }
		}

		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PreviewSettingNS.PreviewSetting PreviewSetting {
			get {return m_PreviewSetting;}
			set { m_PreviewSetting = value; }
		}

		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PrintWithoutAuthSettingNS.PrintWithoutAuthSetting PrintWithoutAuthSetting {
			get {return m_PrintWithoutAuthSetting;}
			set { m_PrintWithoutAuthSetting = value; }
		}

		/// <summary>
		/// Replacing a setting through its property does not alter any clone taken earlier, since
		/// the clone holds its own references.
		/// </summary>
		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionLimitationNS.FunctionLimitation FunctionLimitation {
			get {return m_FunctionLimitation;}
			set { m_FunctionLimitation = value; }
		}

		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CacheFunctionSettingNS.CacheFunctionSetting CacheFunctionSetting {
			get {return m_CacheFunctionSetting;}
			set { m_CacheFunctionSetting = value; }
		}

		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ServerDownCounterLimitSettingNS.ServerDownCounterLimitSetting ServerDownCounterLimitSetting {
			get {return m_ServerDownCounterLimitSetting;}
			set { m_ServerDownCounterLimitSetting = value; }
		}

		/// <summary>
		/// Assigning null removes the sign-on list from the request. After that, Clone skips it,
		/// and Equals matches only another request without one.
		/// </summary>
		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSettingList SingleSignOnSettingList {
			get {return m_SingleSignOnSettingList;}
			set { m_SingleSignOnSettingList = value; }
		}

		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FreeJobSettingNS.FreeJobSetting FreeJobSetting {
			get {return m_FreeJobSetting;}
			set { m_FreeJobSetting = value; }
		}

		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanToHomeSettingNS.ScanToHomeSetting ScanToHomeSetting {
			get {return m_ScanToHomeSetting;}
			set { m_ScanToHomeSetting = value; }
		}

		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AdminPrivilegeLoginSettingNS.AdminPrivilegeLoginSetting AdminPrivilegeLoginSetting {
			get {return m_AdminPrivilegeLoginSetting;}
			set { m_AdminPrivilegeLoginSetting = value; }
		}

		/// <summary>
		/// Like the other properties, this one accepts null and performs no validation on
		/// assignment.
		/// </summary>
		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.SimpleAuthenticationSettingNS.SimpleAuthenticationSetting SimpleAuthenticationSetting {
			get {return m_SimpleAuthenticationSetting;}
			set { m_SimpleAuthenticationSetting = value; }
		}

	#endregion
	}
}
