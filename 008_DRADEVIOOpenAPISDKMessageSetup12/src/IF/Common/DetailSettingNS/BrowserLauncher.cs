using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Setting up the Web browser start screen.
    /// </summary>
    public class BrowserLauncher
    {
        ///<xsd:element name="URL" type="URLType" minOccurs="1" maxOccurs="1" />
        private string m_URL;
        ///<xsd:element name="TimeOut" type="TimeoutType" minOccurs="1" maxOccurs="1" />
        private string m_TimeOut;
        ///<xsd:element name="ToolBarSetting" type="ToolBarSettingType" minOccurs="0" maxOccurs="1" />
        private ToolBarSetting m_ToolBarSetting;
        ///<xsd:element name="StatusBarSetting" type="StatusBarSettingType" minOccurs="0" maxOccurs="1" />
        private StatusBarSetting m_StatusBarSetting;
        ///<xsd:element name="BrowserFunctionLimitationSetting" type="BrowserFunctionLimitationSettingType" minOccurs="0" maxOccurs="1" />
        private string m_BrowserFunctionLimitationSetting;
        ///<xsd:element name="CacheFunctionUsageSetting" type="CacheFunctionUsageSettingType" minOccurs="0" maxOccurs="1" />
        private string m_CacheFunctionUsageSetting;

        /// <summary>
        /// URL and TimeOut are required but start as null, and the two bar settings may stay null.
        /// </summary>
        public BrowserLauncher()
        {
            m_ToolBarSetting = null;
            m_StatusBarSetting = null;
        }
        #region Properties
        /// <summary>
        /// Get or SET the start URL. 
        /// </summary>
        public string URL
        {
            get { return m_URL; }
            set { m_URL = value; }
        }
        /// <summary>
        /// Get or SET the Web page acquisition wait timeout period [seconds].
        /// </summary>
        public string TimeOut
        {
            get { return m_TimeOut; }
            set { m_TimeOut = value; }
        }
        /// <summary>
        /// Set the use/not use of the tool bar.
        /// </summary>
        public ToolBarSetting ToolBarSetting
        {
            get { return m_ToolBarSetting; }
            set { m_ToolBarSetting = value; }
        }
        /// <summary>
        /// Set the use/not use of the status bar.
        /// </summary>
        public StatusBarSetting StatusBarSetting
        {
            get { return m_StatusBarSetting; }
            set { m_StatusBarSetting = value; }
        }
        /// <summary>
        /// Get or SET the function restriction of the browser.
        /// </summary>
        public string BrowserFunctionLimitationSetting
        {
            get { return m_BrowserFunctionLimitationSetting; }
            set { m_BrowserFunctionLimitationSetting = value; }
        }
        /// <summary>
        /// Get or SET the cache file utilization method in the browser.
        /// </summary>
        public string CacheFunctionUsageSetting
        {
            get { return m_CacheFunctionUsageSetting; }
            set { m_CacheFunctionUsageSetting = value; }
        }
        #endregion
    }
}
