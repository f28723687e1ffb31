// Stands in for the printer SDK's message library of function version 2.0 (DRADEVIO.OpenAPISDK.MessageSetup2_0Library), written from
// 022's callers (SequenceSetupLibrary V2_0): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.DefaultPanelSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.FaxSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.FullSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.JobLogFunctionNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.LogoutSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.PreviewSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.ScreenSaverSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetDeviceSettingNS
{
    public class AppReqExtSetDeviceSetting : DataModelsBase
    {
        private FunctionVersion m_FunctionVersion;
        private OperatorInfo m_OperatorInfo;
        private string m_SettingType;
        private LogoutSetting m_LogoutSetting;
        private ScreenSaverSetting m_ScreenSaverSetting;
        private DefaultPanelSetting m_DefaultPanelSetting;
        private JobLog m_JobLog;
        private FaxSetting m_FaxSetting;
        private PreviewSetting m_PreviewSetting;

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public FunctionVersion FunctionVersion { get { return m_FunctionVersion; } set { m_FunctionVersion = value; } }
        public OperatorInfo OperatorInfo { get { return m_OperatorInfo; } set { m_OperatorInfo = value; } }
        public string SettingType { get { return m_SettingType; } set { m_SettingType = value; } }
        public LogoutSetting LogoutSetting { get { return m_LogoutSetting; } set { m_LogoutSetting = value; } }
        public ScreenSaverSetting ScreenSaverSetting { get { return m_ScreenSaverSetting; } set { m_ScreenSaverSetting = value; } }
        public DefaultPanelSetting DefaultPanelSetting { get { return m_DefaultPanelSetting; } set { m_DefaultPanelSetting = value; } }
        public JobLog JobLog { get { return m_JobLog; } set { m_JobLog = value; } }
        public FaxSetting FaxSetting { get { return m_FaxSetting; } set { m_FaxSetting = value; } }
        public PreviewSetting PreviewSetting { get { return m_PreviewSetting; } set { m_PreviewSetting = value; } }
    }

    public class JobLog
    {
        private string m_Enable;
        private FullSetting m_FullSetting;
        private JobLogFunction m_JobLogFunction;

        public string Enable { get { return m_Enable; } set { m_Enable = value; } }
        public FullSetting FullSetting { get { return m_FullSetting; } set { m_FullSetting = value; } }
        public JobLogFunction JobLogFunction { get { return m_JobLogFunction; } set { m_JobLogFunction = value; } }
    }

    public class OperatorInfo
    {
        private string m_AuthKey;

        public string AuthKey { get { return m_AuthKey; } set { m_AuthKey = value; } }
    }
}
