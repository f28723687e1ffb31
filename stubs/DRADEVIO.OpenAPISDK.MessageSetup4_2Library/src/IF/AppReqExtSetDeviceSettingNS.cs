// Stands in for the printer SDK's message library of function version 4.2 (DRADEVIO.OpenAPISDK.MessageSetup4_2Library), written from
// 022's callers (SequenceSetupLibrary V4_2): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.CacheFunctionSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.DefaultPanelSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.FaxSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.FunctionLimitationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.LogoutSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.PreviewSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.PrintWithoutAuthSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.ScreenSaverSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.ServerDownCounterLimitSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetDeviceSettingNS
{
    public class AppReqExtSetDeviceSetting : DataModelsBase
    {
        private string m_SettingType;
        private LogoutSetting m_LogoutSetting;
        private ScreenSaverSetting m_ScreenSaverSetting;
        private DefaultPanelSetting m_DefaultPanelSetting;
        private JobLog m_JobLog;
        private FaxSetting m_FaxSetting;
        private PreviewSetting m_PreviewSetting;
        private PrintWithoutAuthSetting m_PrintWithoutAuthSetting;
        private FunctionLimitation m_FunctionLimitation;
        private CacheFunctionSetting m_CacheFunctionSetting;
        private ServerDownCounterLimitSetting m_ServerDownCounterLimitSetting;
        private FunctionVersion m_FunctionVersion;
        private OperatorInfo m_OperatorInfo;

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public string SettingType { get { return m_SettingType; } set { m_SettingType = value; } }
        public LogoutSetting LogoutSetting { get { return m_LogoutSetting; } set { m_LogoutSetting = value; } }
        public ScreenSaverSetting ScreenSaverSetting { get { return m_ScreenSaverSetting; } set { m_ScreenSaverSetting = value; } }
        public DefaultPanelSetting DefaultPanelSetting { get { return m_DefaultPanelSetting; } set { m_DefaultPanelSetting = value; } }
        public JobLog JobLog { get { return m_JobLog; } set { m_JobLog = value; } }
        public FaxSetting FaxSetting { get { return m_FaxSetting; } set { m_FaxSetting = value; } }
        public PreviewSetting PreviewSetting { get { return m_PreviewSetting; } set { m_PreviewSetting = value; } }
        public PrintWithoutAuthSetting PrintWithoutAuthSetting { get { return m_PrintWithoutAuthSetting; } set { m_PrintWithoutAuthSetting = value; } }
        public FunctionLimitation FunctionLimitation { get { return m_FunctionLimitation; } set { m_FunctionLimitation = value; } }
        public CacheFunctionSetting CacheFunctionSetting { get { return m_CacheFunctionSetting; } set { m_CacheFunctionSetting = value; } }
        public ServerDownCounterLimitSetting ServerDownCounterLimitSetting { get { return m_ServerDownCounterLimitSetting; } set { m_ServerDownCounterLimitSetting = value; } }
        public FunctionVersion FunctionVersion { get { return m_FunctionVersion; } set { m_FunctionVersion = value; } }
        public OperatorInfo OperatorInfo { get { return m_OperatorInfo; } set { m_OperatorInfo = value; } }
    }

    public class JobLog
    {
        private string m_Enable;

        public string Enable { get { return m_Enable; } set { m_Enable = value; } }
    }

    public class OperatorInfo
    {
        private string m_AuthKey;

        public string AuthKey { get { return m_AuthKey; } set { m_AuthKey = value; } }
    }
}
