using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{

    /// <summary>
    /// It is a class for Browser Setting.
    /// </summary>
    public class AuthenticationBrowserSettingInfo
    {

        /// <summary>
        /// It is a constructor.
        /// Initialize the properties.
        /// </summary>
        public AuthenticationBrowserSettingInfo()
        {
            // Defaults are cookies disabled, no local pages, no status bar, a timeout of 120 and
            // the cache function on.
            this.m_FolderID = String.Empty;
            this.m_Cookie = CookieType.Disable;
            this.m_PrimaryLocalContents = String.Empty;
            this.m_SecondaryLocalContents = String.Empty;
            this.m_DisplayStatusBar = false;
            this.m_TimeOut = 120;
            this.m_CacheFunctionUsage = true;
        }

        /// <summary>
        /// It converts to class for internal processing.
        /// </summary>
        /// <returns>Class for internal processing.</returns>
        public BrowserInfo ToAuthBrowserInfo()
        {
            BrowserInfo ret = new BrowserInfo();
            ret.FolderID = this.m_FolderID;
            ret.TimeOut = this.m_TimeOut.ToString();
            // The cookie setting is sent as the enum's numeric value.
            ret.Cookie = ((int)this.m_Cookie).ToString();
            if (!String.IsNullOrEmpty(this.m_FolderID) && this.m_PrimaryLocalContents!=null && this.m_PrimaryLocalContents.Length > 0) 
            {
                ret.PrimaryURL = String.Format("file:///Browser/Application/{0}/{1}", new String[] { this.m_FolderID, this.m_PrimaryLocalContents });
            }
            if (!String.IsNullOrEmpty(this.m_FolderID) && this.m_SecondaryLocalContents!=null && this.m_SecondaryLocalContents.Length > 0) 
            {
                ret.SecondaryURL = String.Format("file:///Browser/Application/{0}/{1}", new String[] { this.m_FolderID, this.m_SecondaryLocalContents });
            }

            ret.StatusBarSetting = new StatusBarSetting();
            ret.StatusBarSetting.Type = OAPConvert.OFFON(m_DisplayStatusBar);
            ret.CacheFunctionUsageSetting = OAPConvert.OFFON(this.m_CacheFunctionUsage);
            return ret;
        }

        /// <summary>
        /// It parses an object that is a class for internal processing.
        /// </summary>
        /// <param name="source">Class for internal processing.</param>
        public void ToAuthBrowserInfo(BrowserInfo source)
        {
            if (source == null)
            {
                // This method throws the standard ArgumentNullException, unlike the SDK exception
                // used by the other parsers in this namespace.
                throw new ArgumentNullException("source");
            }
            if (source.FolderID != null)
            {
                this.m_FolderID = source.FolderID;
            }
            if (source.TimeOut != null)
            {
                this.m_TimeOut = int.Parse(source.TimeOut);
            }
            if (source.Cookie != null)
            {
                // The number is cast to CookieType without checking it is a defined value.
                this.m_Cookie = (CookieType)int.Parse(source.Cookie);
            }
            if (!String.IsNullOrEmpty(source.PrimaryURL) && source.PrimaryURL.Contains("file:///")) 
            {
                // The folder part of the URL is not compared with FolderID; FolderID comes only
                // from its own field.
                int lastSlash = source.PrimaryURL.LastIndexOf("/");
                this.m_PrimaryLocalContents = source.PrimaryURL.Substring(lastSlash + 1);
            }
            if (!String.IsNullOrEmpty(source.SecondaryURL) && source.SecondaryURL.Contains("file:///")) 
            {
                int lastSlash = source.SecondaryURL.LastIndexOf("/");
                this.m_SecondaryLocalContents = source.SecondaryURL.Substring(lastSlash + 1);
            }
            // The status bar flag is read only when both the setting and its type are present, so
            // a partial element keeps the current value.
            if (source.StatusBarSetting != null && source.StatusBarSetting.Type != null) 
            {
                this.m_DisplayStatusBar =  OAPConvert.OFFON(source.StatusBarSetting.Type);
            }
            if (source.CacheFunctionUsageSetting != null)
            {
                this.m_CacheFunctionUsage = OAPConvert.OFFON(source.CacheFunctionUsageSetting);
            }
        }



        /// <summary>
        /// Get or set the folder ID.
        /// </summary>
        public String FolderID
        {
            get
            {
                return this.m_FolderID;
            }
            set
            {
                this.m_FolderID = value;
            }
        }

        /// <summary>
        /// Get or set the time out.
        /// </summary>
        public int TimeOut
        {
            get
            {
                return this.m_TimeOut;
            }
            set
            {
                this.m_TimeOut = value;
            }
        }

        /// <summary>
        /// Get or set the setting value of cookie.
        /// </summary>
        public CookieType Cookie
        {
            get
            {
                return this.m_Cookie;
            }
            set
            {
                this.m_Cookie = value;
            }
        }

        /// <summary>
        /// Get or set local contents of custom primary page.
        /// </summary>
        public String PrimaryLocalContents
        {
            get
            {
                return this.m_PrimaryLocalContents;
            }
            set
            {
                this.m_PrimaryLocalContents = value;
            }
        }

        /// <summary>
        /// Get or set local contents of custom secondary page.
        /// </summary>
        public String SecondaryLocalContents
        {
            get
            {
                return this.m_SecondaryLocalContents;
            }
            set
            {
                this.m_SecondaryLocalContents = value;
            }
        }

        /// <summary>
        /// Get or set the setting value of displaying statusbar.
        /// </summary>
        public bool DisplayStatusBar
        {
            get
            {
                return this.m_DisplayStatusBar;
            }
            set
            {
                this.m_DisplayStatusBar = value;
            }
        }

        /// <summary>
        /// Get or set whether to use cache function.
        /// </summary>
        public bool CacheFunctionUsage
        {
            get
            {
                return this.m_CacheFunctionUsage;
            }
            set
            {
                this.m_CacheFunctionUsage = value;
            }
        }



        private String m_FolderID;
        private int m_TimeOut;
        private CookieType m_Cookie;
        private String m_PrimaryLocalContents;
        private String m_SecondaryLocalContents;
        private bool m_DisplayStatusBar;
        private bool m_CacheFunctionUsage;

    }
}
