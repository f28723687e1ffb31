// Stands in for the printer SDK's message library of function version 4.8 (DRADEVIO.OpenAPISDK.MessageSetup4_8Library), written from
// 022's callers (SequenceSetupLibrary V4_8; V4_9 to V4_12 use its RemainingContentArea Group): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.BrowserSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.CacheFunctionSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.DefaultPanelSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.FaxSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.FullSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.FunctionLimitationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.JobLogFunctionNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.LogoutSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.PreviewSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.PrintWithoutAuthSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.ScreenSaverSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.ServerDownCounterLimitSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.SingleSignOnSettingListNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppResExtGetDeviceSettingNS
{
    public class AppResExtGetDeviceSetting : DataModelsBase
    {
        private Result m_Result;
        private string m_SettingType;
        private LogoutSetting m_LogoutSetting;
        private ScreenSaverSetting m_ScreenSaverSetting;
        private DefaultPanelSetting m_DefaultPanelSetting;
        private BrowserSetting m_BrowserSetting;
        private JobLog m_JobLog;
        private FaxSetting m_FaxSetting;
        private PreviewSetting m_PreviewSetting;
        private PrintWithoutAuthSetting m_PrintWithoutAuthSetting;
        private FunctionLimitation m_FunctionLimitation;
        private CacheFunctionSetting m_CacheFunctionSetting;
        private ServerDownCounterLimitSetting m_ServerDownCounterLimitSetting;
        private SingleSignOnSettingList m_SingleSignOnSettingList;

        public AppResExtGetDeviceSetting XmlDeserialize(string s)
        {
            return (AppResExtGetDeviceSetting)base.XmlDeserialize(s);
        }

        public Result Result { get { return m_Result; } set { m_Result = value; } }
        public string SettingType { get { return m_SettingType; } set { m_SettingType = value; } }
        public LogoutSetting LogoutSetting { get { return m_LogoutSetting; } set { m_LogoutSetting = value; } }
        public ScreenSaverSetting ScreenSaverSetting { get { return m_ScreenSaverSetting; } set { m_ScreenSaverSetting = value; } }
        public DefaultPanelSetting DefaultPanelSetting { get { return m_DefaultPanelSetting; } set { m_DefaultPanelSetting = value; } }
        public BrowserSetting BrowserSetting { get { return m_BrowserSetting; } set { m_BrowserSetting = value; } }
        public JobLog JobLog { get { return m_JobLog; } set { m_JobLog = value; } }
        public FaxSetting FaxSetting { get { return m_FaxSetting; } set { m_FaxSetting = value; } }
        public PreviewSetting PreviewSetting { get { return m_PreviewSetting; } set { m_PreviewSetting = value; } }
        public PrintWithoutAuthSetting PrintWithoutAuthSetting { get { return m_PrintWithoutAuthSetting; } set { m_PrintWithoutAuthSetting = value; } }
        public FunctionLimitation FunctionLimitation { get { return m_FunctionLimitation; } set { m_FunctionLimitation = value; } }
        public CacheFunctionSetting CacheFunctionSetting { get { return m_CacheFunctionSetting; } set { m_CacheFunctionSetting = value; } }
        public ServerDownCounterLimitSetting ServerDownCounterLimitSetting { get { return m_ServerDownCounterLimitSetting; } set { m_ServerDownCounterLimitSetting = value; } }
        public SingleSignOnSettingList SingleSignOnSettingList { get { return m_SingleSignOnSettingList; } set { m_SingleSignOnSettingList = value; } }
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
