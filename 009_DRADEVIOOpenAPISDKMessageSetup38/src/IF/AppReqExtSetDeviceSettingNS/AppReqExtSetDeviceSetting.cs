/*
 * Builds the device setting request: a FunctionVersion and OperatorInfo, a SettingType string, and
 * eight setting groups (LogoutSetting, ScreenSaverSetting, DefaultPanelSetting, JobLog,
 * FaxSetting, PreviewSetting, PrintWithoutAuthSetting, FunctionLimitation). OperatorInfo and
 * JobLog resolve to types in this namespace, the rest to shared Common namespaces. Callers fill
 * the groups they need and call XmlSerialize, which forwards the whole object to DataModelsBase
 * and returns its string.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.LogoutSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScreenSaverSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DefaultPanelSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FaxSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PreviewSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PrintWithoutAuthSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionLimitationNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetDeviceSettingNS
{
	public class AppReqExtSetDeviceSetting : CommonLibrary.IF.DataModelsBase {
	#region private fields
		private DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS.FunctionVersion	m_FunctionVersion;
		private OperatorInfo	m_OperatorInfo;
		/// <summary>
		/// A free-form string with no validation here; it is the only field the constructor does
		/// not reset, though it still starts as null.
		/// </summary>
		private string	m_SettingType;
		private DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.LogoutSettingNS.LogoutSetting	m_LogoutSetting;
		private DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScreenSaverSettingNS.ScreenSaverSetting	m_ScreenSaverSetting;
		private DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DefaultPanelSettingNS.DefaultPanelSetting	m_DefaultPanelSetting;
		private JobLog	m_JobLog;
		private DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FaxSettingNS.FaxSetting	m_FaxSetting;
		private DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PreviewSettingNS.PreviewSetting	m_PreviewSetting;
		private DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PrintWithoutAuthSettingNS.PrintWithoutAuthSetting	m_PrintWithoutAuthSetting;
		private DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionLimitationNS.FunctionLimitation	m_FunctionLimitation;

	#endregion
	#region constructor
		/// <summary>
		/// Every object reference is set to null, so a group counts as present only after its
		/// property is assigned; reading an unassigned group returns null.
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
		}

	#endregion
	#region public methods
		/// <summary>
		/// Forwards to the base class; the XML reflects the property values at the moment of the
		/// call, so set the needed groups first.
		/// </summary>
		public string XmlSerialize(){
			return base.XmlSerialize();
		}

	#endregion
	#region public properties accessor
		public DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion {
			get {return m_FunctionVersion;}
			set { m_FunctionVersion = value; }
		}

		public OperatorInfo OperatorInfo {
			get {return m_OperatorInfo;}
			set { m_OperatorInfo = value; }
		}

		/// <summary>
		/// The value is stored as given, so its spelling and case reach the serializer unchanged.
		/// </summary>
		public string SettingType {
			get {return m_SettingType;}
			set { m_SettingType = value; }
		}

		/// <summary>
		/// Each setter accepts null, which clears a group set earlier.
		/// </summary>
		public DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.LogoutSettingNS.LogoutSetting LogoutSetting {
			get {return m_LogoutSetting;}
			set { m_LogoutSetting = value; }
		}

		public DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScreenSaverSettingNS.ScreenSaverSetting ScreenSaverSetting {
			get {return m_ScreenSaverSetting;}
			set { m_ScreenSaverSetting = value; }
		}

		public DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DefaultPanelSettingNS.DefaultPanelSetting DefaultPanelSetting {
			get {return m_DefaultPanelSetting;}
			set { m_DefaultPanelSetting = value; }
		}

		public JobLog JobLog {
			get {return m_JobLog;}
			set { m_JobLog = value; }
		}

		public DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FaxSettingNS.FaxSetting FaxSetting {
			get {return m_FaxSetting;}
			set { m_FaxSetting = value; }
		}

		public DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PreviewSettingNS.PreviewSetting PreviewSetting {
			get {return m_PreviewSetting;}
			set { m_PreviewSetting = value; }
		}

		public DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PrintWithoutAuthSettingNS.PrintWithoutAuthSetting PrintWithoutAuthSetting {
			get {return m_PrintWithoutAuthSetting;}
			set { m_PrintWithoutAuthSetting = value; }
		}

		/// <summary>
		/// Each group property stores the reference, not a copy, so changes made to the object
		/// after assignment still appear when XmlSerialize runs.
		/// </summary>
		public DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionLimitationNS.FunctionLimitation FunctionLimitation {
			get {return m_FunctionLimitation;}
			set { m_FunctionLimitation = value; }
		}

	#endregion
	}
}
