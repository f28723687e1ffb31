// Stands in for the printer SDK's message library of function version 2.1 (DRADEVIO.OpenAPISDK.MessageSetup2_1Library), written from
// 022's callers (SequenceSetupLibrary V2_1): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.BrowserSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.DefaultPanelSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.FaxSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.FullSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.JobLogFunctionNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.LogoutSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.PreviewSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.ScreenSaverSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtGetDeviceSettingNS
{
    public class AppResExtGetDeviceSetting : DataModelsBase
    {
        private FunctionVersion m_FunctionVersion;
        private Result m_Result;
        private String m_SettingType;
        private LogoutSetting m_LogoutSetting;
        private ScreenSaverSetting m_ScreenSaverSetting;
        private DefaultPanelSetting m_DefaultPanelSetting;
        private BrowserSetting m_BrowserSetting;
        private JobLog m_JobLog;
        private FaxSetting m_FaxSetting;
        private PreviewSetting m_PreviewSetting;

        public AppResExtGetDeviceSetting XmlDeserialize(string s)
        {
            return (AppResExtGetDeviceSetting)base.XmlDeserialize(s);
        }

        public FunctionVersion FunctionVersion { get { return m_FunctionVersion; } set { m_FunctionVersion = value; } }
        public Result Result { get { return m_Result; } set { m_Result = value; } }
        public String SettingType { get { return m_SettingType; } set { m_SettingType = value; } }
        public LogoutSetting LogoutSetting { get { return m_LogoutSetting; } set { m_LogoutSetting = value; } }
        public ScreenSaverSetting ScreenSaverSetting { get { return m_ScreenSaverSetting; } set { m_ScreenSaverSetting = value; } }
        public DefaultPanelSetting DefaultPanelSetting { get { return m_DefaultPanelSetting; } set { m_DefaultPanelSetting = value; } }
        public BrowserSetting BrowserSetting { get { return m_BrowserSetting; } set { m_BrowserSetting = value; } }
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
}
