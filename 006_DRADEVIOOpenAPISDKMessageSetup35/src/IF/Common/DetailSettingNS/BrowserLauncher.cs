using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS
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
        #region Methods
        /// <summary>
        /// Deep copy of BrowserLauncher class.
        /// </summary>
        public BrowserLauncher Clone()
        {
            BrowserLauncher c = new BrowserLauncher();
            c.URL = m_URL;
            c.TimeOut = m_TimeOut;
            // The toolbar and status bar settings are cloned, while the string settings are copied
            // by reference, which is enough since strings are immutable.
            if (m_ToolBarSetting != null) c.ToolBarSetting = m_ToolBarSetting.Clone();
            if (m_StatusBarSetting != null) c.StatusBarSetting = m_StatusBarSetting.Clone();
            c.BrowserFunctionLimitationSetting = m_BrowserFunctionLimitationSetting;
            c.CacheFunctionUsageSetting = m_CacheFunctionUsageSetting;
            return c;
        }
        /// <summary>
        /// Compare whether this.value and BrowserLauncher.value are the same. 
        /// </summary>
        public bool Equals(BrowserLauncher obj)
        {
            // A null argument is never equal; every field, including the optional ones, must be
            // null on both sides or equal as text.
            if (obj == null) return false;
            if ((m_URL == null && obj.URL != null) || (m_URL != null && obj.URL == null)) return false;
            if (m_URL != null && obj.URL != null && !obj.URL.Equals(m_URL)) return false;
            if ((m_TimeOut == null && obj.TimeOut != null) || (m_TimeOut != null && obj.TimeOut == null)) return false;
            // TimeOut is compared as text, so "30" and "030" are not equal.
            if (m_TimeOut != null && obj.TimeOut != null && !obj.TimeOut.Equals(m_TimeOut)) return false;
            if ((m_ToolBarSetting == null && obj.ToolBarSetting != null) || (m_ToolBarSetting != null && obj.ToolBarSetting == null)) return false;
            if (m_ToolBarSetting != null && obj.ToolBarSetting != null && !obj.ToolBarSetting.Equals(m_ToolBarSetting)) return false;
            if ((m_StatusBarSetting == null && obj.StatusBarSetting != null) || (m_StatusBarSetting != null && obj.StatusBarSetting == null)) return false;
            if (m_StatusBarSetting != null && obj.StatusBarSetting != null && !obj.StatusBarSetting.Equals(m_StatusBarSetting)) return false;
            if ((m_BrowserFunctionLimitationSetting == null && obj.BrowserFunctionLimitationSetting != null) || (m_BrowserFunctionLimitationSetting != null && obj.BrowserFunctionLimitationSetting == null)) return false;
            if (m_BrowserFunctionLimitationSetting != null && obj.BrowserFunctionLimitationSetting != null && !obj.BrowserFunctionLimitationSetting.Equals(m_BrowserFunctionLimitationSetting)) return false;
            if ((m_CacheFunctionUsageSetting == null && obj.CacheFunctionUsageSetting != null) || (m_CacheFunctionUsageSetting != null && obj.CacheFunctionUsageSetting == null)) return false;
            if (m_CacheFunctionUsageSetting != null && obj.CacheFunctionUsageSetting != null && !obj.CacheFunctionUsageSetting.Equals(m_CacheFunctionUsageSetting)) return false;
            return true;
        }
        #endregion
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
