/*
 * Holds the settings of a browser-launcher application and converts them to and from the
 * DetailSetting and LicenseInfo message objects. The constructor sets the defaults, and the
 * properties let callers change them. ToDetailSetting() builds an outgoing DetailSetting from the
 * fields, and ToDetailSetting(source) reads one back, overwriting only the fields whose source
 * value is present. ToLicenseInfo copies a received license record into the inherited LicenseInfo.
 * Flags travel as strings through OAPConvert.OFFON in both directions, so a flag written by one
 * method is read back by the other.
 */
using System;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using System.Globalization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class BrowserLauncherApplicationInfo : ApplicationSettingInfo
    {
        private Uri m_URL;

        private bool m_DisplayToolBar;

        /// <summary>
        /// Timeout sent as a decimal string. It is 120 unless the property or a parsed setting
        /// changes it.
        /// </summary>
        private int m_TimeOut;

        private bool m_DisplayStatusBar;

        /// <summary>
        /// Can be set to null through the property, and both conversion methods check for that.
        /// </summary>
        private BrowserHardKeySetting m_BrowserHardKey;

        private bool m_FollowBrowserFunctionLimitation;

        private bool m_CacheFunctionUsage;
        #region Constructor/Destructor

        public BrowserLauncherApplicationInfo()
        {
            // Marks the inherited function version as a browser launcher before any field is set.
            FunctionVersion.ApplicationType = ApplicationType.BrowserLauncher;
            m_DisplayToolBar = false;
            m_DisplayStatusBar = false;
            m_BrowserHardKey = new BrowserHardKeySetting();
            m_TimeOut = 120;
            m_FollowBrowserFunctionLimitation = false;
            m_CacheFunctionUsage = false;
        }
        #endregion

        #region Method

        protected override void Deserialize(Stream stream) { }

        public DetailSetting ToDetailSetting()
        {
            DetailSetting detailSetting = new DetailSetting();
            detailSetting.BrowserLauncher = new BrowserLauncher();
            // A null URL leaves the URL element unset instead of writing an empty string.
            // OriginalString returns the text the Uri was built from, so it sends back what
            // ToDetailSetting(source) read.
            if (m_URL != null)
            {
                detailSetting.BrowserLauncher.URL = m_URL.OriginalString;
            }
            detailSetting.BrowserLauncher.StatusBarSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.StatusBarSetting();
            detailSetting.BrowserLauncher.StatusBarSetting.Type = OAPConvert.OFFON(m_DisplayStatusBar);
            detailSetting.BrowserLauncher.ToolBarSetting = new ToolBarSetting();
            detailSetting.BrowserLauncher.ToolBarSetting.Type = OAPConvert.OFFON(m_DisplayToolBar);
            // With the default timeout this writes "120".
            detailSetting.BrowserLauncher.TimeOut = m_TimeOut.ToString();
            // The hard-key setting sits beside BrowserLauncher on the DetailSetting, not inside
            // it. It is left out when the property was set to null.
            if (m_BrowserHardKey != null)
            {
                detailSetting.BrowserHardKeySetting = m_BrowserHardKey.ToBrowserHardKeySetting();
            }
            detailSetting.BrowserLauncher.BrowserFunctionLimitationSetting = OAPConvert.OFFON(m_FollowBrowserFunctionLimitation);
            detailSetting.BrowserLauncher.CacheFunctionUsageSetting = OAPConvert.OFFON(m_CacheFunctionUsage);
            return detailSetting;
        }

        public void ToLicenseInfo(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LicenseInfoNS.LicenseInfo source)
        {
            // A missing license disables LicenseInfo and leaves every code and the expiration date
            // as they were.
            if (source == null)
            {
                LicenseInfo.Enabled = false;
                return;
            }

            LicenseInfo.Enabled = true;

            // Each code is copied only when present, so a null code keeps the value LicenseInfo
            // already had.
            if (source.ApplicationCode != null)
            {
                LicenseInfo.ApplicationCode = source.ApplicationCode;
            }


            if (source.IndexCode != null)
            {
                LicenseInfo.IndexCode = source.IndexCode;
            }


            if (source.RegionCode != null)
            {
                LicenseInfo.RegionCode = source.RegionCode;
            }


            if (source.VendorCode != null)
            {
                LicenseInfo.VendorCode = source.VendorCode;
            }


            DateTime expirationDate;
            // The expiry text must be an eight-digit date, a literal T, a six-digit time and a
            // literal Z, read with the invariant culture. The Z is matched as a quoted literal, so
            // the parsed value's Kind is Unspecified, not Utc. Text that is null or does not match
            // exactly leaves ExpirationDate unchanged.
            if (source.ExpireDate != null &&
                DateTime.TryParseExact(source.ExpireDate, "yyyyMMdd'T'HHmmss'Z'", DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out expirationDate))
            {
                LicenseInfo.ExpirationDate = expirationDate;
            }
        }

        public void ToDetailSetting(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting source)
        {
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
                return;
            }

            // Each setting below is copied only when present in the source, so absent entries keep
            // the constructor defaults or earlier values.
            if (source.BrowserLauncher.StatusBarSetting != null &&
                source.BrowserLauncher.StatusBarSetting.Type != null)
            {
                m_DisplayStatusBar = OAPConvert.OFFON(source.BrowserLauncher.StatusBarSetting.Type);
            }
            if (source.BrowserLauncher.ToolBarSetting != null &&
                source.BrowserLauncher.ToolBarSetting.Type != null)
            {
                m_DisplayToolBar = OAPConvert.OFFON(source.BrowserLauncher.ToolBarSetting.Type);
            }
            if (source.BrowserLauncher.URL != null)
            {
                // The Uri constructor throws UriFormatException for text that is not an absolute
                // URI.
                m_URL = new Uri(source.BrowserLauncher.URL);
            }
            if (source.BrowserHardKeySetting != null)
            {
                // Recreates the hard-key object if the property was set to null, so the received
                // settings have somewhere to go.
                if (m_BrowserHardKey == null)
                {
                    m_BrowserHardKey = new BrowserHardKeySetting();
                }
                m_BrowserHardKey.ToBrowserHardKeySetting(source.BrowserHardKeySetting);
            }
            if (source.BrowserLauncher.TimeOut != null)
            {
                // int.Parse throws FormatException for non-numeric text and OverflowException for
                // values outside the int range.
                m_TimeOut = int.Parse(source.BrowserLauncher.TimeOut);
            }
            if (source.BrowserLauncher.BrowserFunctionLimitationSetting != null)
            {
                m_FollowBrowserFunctionLimitation = OAPConvert.OFFON(source.BrowserLauncher.BrowserFunctionLimitationSetting);
            }
            if (source.BrowserLauncher.CacheFunctionUsageSetting != null)
            {
                m_CacheFunctionUsage = OAPConvert.OFFON(source.BrowserLauncher.CacheFunctionUsageSetting);
            }
        }
        #endregion

        #region Properties

        public Uri URL
        {
            get
            {
                return m_URL;
            }
            set
            {
                m_URL = value;
            }
        }

        public bool DisplayToolBar
        {
            get
            {
                return m_DisplayToolBar;
            }
            set
            {
                m_DisplayToolBar = value;
            }
        }

        public bool DisplayStatusBar
        {
            get
            {
                return m_DisplayStatusBar;
            }
            set
            {
                m_DisplayStatusBar = value;
            }
        }

        public BrowserHardKeySetting BrowserHardKey
        {
            get
            {
                return m_BrowserHardKey;
            }
            set
            {
                m_BrowserHardKey = value;
            }
        }

        public int TimeOut
        {
            get
            {
                return m_TimeOut;
            }
            set
            {
                m_TimeOut = value;
            }
        }

        public bool FollowBrowserFunctionLimitation
        {
            get
            {
                return m_FollowBrowserFunctionLimitation;
            }
            set
            {
                m_FollowBrowserFunctionLimitation = value;
            }
        }

        public bool CacheFunctionUsage
        {
            get { return m_CacheFunctionUsage; }
            set { m_CacheFunctionUsage = value; }
        }
        #endregion
    }

}
