/*
 * Holds a device setting response: a function version and result, a SettingType string, and nine
 * setting groups covering logout, screen saver, default panel, browser, job log, fax, preview,
 * print-without-authentication and function limitation. Every member is a plain property over a
 * private field, so any group missing from the XML stays null and callers must check it before
 * use. XmlDeserialize passes the string to DataModelsBase and casts the returned object back to
 * this type.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.LogoutSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScreenSaverSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DefaultPanelSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.BrowserSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FaxSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PreviewSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PrintWithoutAuthSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionLimitationNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetDeviceSettingNS
{
    /// <summary>
    /// AppResExtGetDeviceSetting
    /// </summary>
    public class AppResExtGetDeviceSetting : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// Every field starts null. Nothing in this class checks their values or combines them;
        /// their meaning comes only from the deserialized XML.
        /// </summary>
        private FunctionVersion m_FunctionVersion;
        private Result m_Result;
        /// <summary>
        /// SettingType is a free string that nothing here restricts. It is the only member the
        /// constructor does not assign, but as a reference field it is still null by default.
        /// </summary>
        private String m_SettingType;
        private LogoutSetting m_LogoutSetting;
        private ScreenSaverSetting m_ScreenSaverSetting;
        private DefaultPanelSetting m_DefaultPanelSetting;
        private BrowserSetting m_BrowserSetting;
        /// <summary>
        /// JobLog resolves to the class declared in this same namespace, not to a type from the
        /// Common namespaces imported above.
        /// </summary>
        private JobLog m_JobLog;
        private FaxSetting m_FaxSetting;
        private PreviewSetting m_PreviewSetting;
        private PrintWithoutAuthSetting m_PrintWithoutAuthSetting;
        private FunctionLimitation m_FunctionLimitation;

        /// <summary>
        /// Default constructor. All of properties are same as default value.
        /// </summary>
        public AppResExtGetDeviceSetting()
        {
            // Nulling each field matches the default for reference fields. A new instance
            // therefore reports no settings until its properties are set or deserialization fills
            // it.
            m_FunctionVersion = null;
            m_Result = null;
            m_LogoutSetting = null;
            m_ScreenSaverSetting = null;
            m_DefaultPanelSetting = null;
            m_BrowserSetting = null;
            m_JobLog = null;
            m_FaxSetting = null;
            m_PreviewSetting = null;
            m_PrintWithoutAuthSetting = null;
            m_FunctionLimitation = null;
        }

        /// <summary>
        /// This method deserializes the AppResExtGetDeviceSetting object.
        /// </summary>
        /// <param name="s">AppResExtGetDeviceSetting object to deserialize</param>
        /// <returns>AppResExtGetDeviceSetting object</returns>
        public AppResExtGetDeviceSetting XmlDeserialize(String s)
        {
            // The cast lets null through and throws InvalidCastException if the base returns
            // another type, so an unexpected root type fails here rather than later.
            return (AppResExtGetDeviceSetting)base.XmlDeserialize(s);
        }

        /// <summary>
        /// FunctionVersion
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get { return this.m_FunctionVersion; }
            set { this.m_FunctionVersion = value; }
        }
        /// <summary>
        /// Result
        /// </summary>
        public Result Result
        {
            get { return this.m_Result; }
            set { this.m_Result = value; }
        }
        /// <summary>
        /// SettingType
        /// </summary>
        public String SettingType
        {
            // The value is returned as stored; an empty or unknown value is not rejected.
            get { return this.m_SettingType; }
            set { this.m_SettingType = value; }
        }
        /// <summary>
        /// LogoutSetting
        /// </summary>
        public LogoutSetting LogoutSetting
        {
            get { return this.m_LogoutSetting; }
            set { this.m_LogoutSetting = value; }
        }
        /// <summary>
        /// ScreenSaverSetting
        /// </summary>
        public ScreenSaverSetting ScreenSaverSetting
        {
            get { return this.m_ScreenSaverSetting; }
            set { this.m_ScreenSaverSetting = value; }
        }
        /// <summary>
        /// DefaultPanelSetting
        /// </summary>
        public DefaultPanelSetting DefaultPanelSetting
        {
            get { return this.m_DefaultPanelSetting; }
            set { this.m_DefaultPanelSetting = value; }
        }
        /// <summary>
        /// BrowserSetting
        /// </summary>
        public BrowserSetting BrowserSetting
        {
            get { return this.m_BrowserSetting; }
            set { this.m_BrowserSetting = value; }
        }
        /// <summary>
        /// JobLog
        /// </summary>
        public JobLog JobLog
        {
            // Exposes the local JobLog with its Enable, FullSetting and JobLogFunction members. It
            // is null when the XML has no job log group.
            get { return this.m_JobLog; }
            set { this.m_JobLog = value; }
        }
        /// <summary>
        /// FaxSetting
        /// </summary>
        public FaxSetting FaxSetting
        {
            get { return this.m_FaxSetting; }
            set { this.m_FaxSetting = value; }
        }
        /// <summary>
        /// PreviewSetting
        /// </summary>
        public PreviewSetting PreviewSetting
        {
            get { return this.m_PreviewSetting; }
            set { this.m_PreviewSetting = value; }
        }
        /// <summary>
        /// PrintWithoutAuthSetting
        /// </summary>
        public PrintWithoutAuthSetting PrintWithoutAuthSetting
        {
            get { return this.m_PrintWithoutAuthSetting; }
            set { this.m_PrintWithoutAuthSetting = value; }
        }
        /// <summary>
        /// FunctionLimitation
        /// </summary>
        public FunctionLimitation FunctionLimitation
        {
            // This is the last group. A new setting group needs a field, a null in the constructor
            // and a property like this one.
            get { return this.m_FunctionLimitation; }
            set { this.m_FunctionLimitation = value; }
        }
    }
}
