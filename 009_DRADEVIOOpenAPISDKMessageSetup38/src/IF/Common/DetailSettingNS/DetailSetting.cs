/*
 * Gathers per-function detail settings, such as scan, authentication, pull print, browser, job
 * log, proxy and single sign-on, into one object with eleven optional sections. Every section
 * starts as null and is filled only when a caller assigns it, so code reading a DetailSetting must
 * treat any section as possibly absent. The properties hand out and take the same references they
 * hold, without copying, so changes made through a returned section show up here as well.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS
{
    public class DetailSetting
    {
        private Scan m_Scan;
        private Authentication m_Authentication;
        private PullPrint m_PullPrint;
        private BrowserLauncher m_BrowserLauncher;
        private GeneralBrowser m_GeneralBrowser;
        private BrowserInfo m_BrowserInfo;
        private JobLog m_JobLog;
        private ApplicationProxySetting m_ApplicationProxySetting;
        private DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.BrowserHardKeySettingNS.BrowserHardKeySetting m_BrowserHardKeySetting;
        private SingleSignOnSetting m_SingleSignOnSetting;
        private DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AuthenticationDeviceLoginInfoNS.AuthenticationDeviceLoginInfo m_AuthenticationDeviceLoginInfo;

        /// <summary>
        /// Sets all eleven references to null explicitly. This matches their default value, so a
        /// new DetailSetting carries no sections at all.
        /// </summary>
        public DetailSetting()
        {
            m_Scan = null;
            m_Authentication = null;
            m_PullPrint = null;
            m_BrowserLauncher = null;
            m_GeneralBrowser = null;
            m_BrowserInfo = null;
            m_JobLog = null;
            m_ApplicationProxySetting = null;
            m_BrowserHardKeySetting = null;
            m_SingleSignOnSetting = null;
            m_AuthenticationDeviceLoginInfo = null;
        }

        public Scan Scan
        {
            get { return m_Scan; }
            set { m_Scan = value; }
        }

        public Authentication Authentication
        {
            get { return m_Authentication; }
            set { m_Authentication = value; }
        }

        public PullPrint PullPrint
        {
            get { return m_PullPrint; }
            set { m_PullPrint = value; }
        }

        public BrowserLauncher BrowserLauncher
        {
            get { return m_BrowserLauncher; }
            set { m_BrowserLauncher = value; }
        }

        /// <summary>
        /// GeneralBrowser is itself a nested holder whose constructor leaves its four object-valued
        /// parts null, so null can occur at both levels.
        /// </summary>
        public GeneralBrowser GeneralBrowser
        {
            get { return m_GeneralBrowser; }
            set { m_GeneralBrowser = value; }
        }

        public BrowserInfo BrowserInfo
        {
            get { return m_BrowserInfo; }
            set { m_BrowserInfo = value; }
        }

        public JobLog JobLog
        {
            get { return m_JobLog; }
            set { m_JobLog = value; }
        }

        public ApplicationProxySetting ApplicationProxySetting
        {
            get { return m_ApplicationProxySetting; }
            set { m_ApplicationProxySetting = value; }
        }

        /// <summary>
        /// BrowserHardKeySetting and AuthenticationDeviceLoginInfo are written with full namespace
        /// paths because no using directive brings in BrowserHardKeySettingNS or
        /// AuthenticationDeviceLoginInfoNS, where their types sit.
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.BrowserHardKeySettingNS.BrowserHardKeySetting BrowserHardKeySetting
        {
            get { return m_BrowserHardKeySetting; }
            set { m_BrowserHardKeySetting = value; }
        }

        public SingleSignOnSetting SingleSignOnSetting
        {
            get { return m_SingleSignOnSetting; }
            set { m_SingleSignOnSetting = value; }
        }

        public DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AuthenticationDeviceLoginInfoNS.AuthenticationDeviceLoginInfo AuthenticationDeviceLoginInfo
        {
            get { return m_AuthenticationDeviceLoginInfo; }
            set { m_AuthenticationDeviceLoginInfo = value; }
        }
    }
}
