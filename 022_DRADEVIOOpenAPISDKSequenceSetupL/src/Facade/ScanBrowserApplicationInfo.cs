/*
 * Application settings for a scan browser: extends ScanTypeDApplicationInfo with browser and
 * browser hard-key settings and converts them alongside the base data. ToDetailSetting() lets the
 * base build the DetailSetting first and then adjusts and adds to it. ToDetailSetting(source) lets
 * the base read its part first and then reads the browser sections into the existing objects.
 * Under XML serialization the root element is named ScanApplicationSettingInfo and the two browser
 * properties are skipped.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LicenseInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// ScanBrowser設定情報クラスです。
    /// </summary>
    [XmlRoot("ScanApplicationSettingInfo")]
    public class ScanBrowserApplicationInfo : ScanTypeDApplicationInfo
    {
        #region メンバ変数

        /// <summary>
        /// Browser
        /// </summary>
        private BrowserSettingInfo m_Browser;

        /// <summary>
        /// BrowserHardKey
        /// </summary>
        private BrowserHardKeySetting m_BrowserHardKey;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public ScanBrowserApplicationInfo()
            : base()
        {
            // Runs after the base constructor, which must already have created FunctionVersion;
            // here it is only retagged as ScanBrowser.
            this.FunctionVersion.ApplicationType = ApplicationType.ScanBrowser;
            this.m_Browser = new BrowserSettingInfo();
            this.m_BrowserHardKey = new BrowserHardKeySetting();
        }

        /// <summary>
        /// Detail設定機能仕様クラスに変換します。
        /// </summary>
        /// <returns>Detail設定機能仕様クラスインスタンス</returns>
        public override DetailSetting ToDetailSetting()
        {
            DetailSetting detailSetting = base.ToDetailSetting();

            // The TypeD initial mode produced by the base is cleared for this application type
            // before the browser sections are added.
            detailSetting.Scan.TypeD.ScanTypeDFunction.InitialMode = null;

            // Browser info is always written; the hard-key section is written only when
            // BrowserHardKey has not been set to null.
            detailSetting.BrowserInfo = m_Browser.ToBrowserInfo();

            if (m_BrowserHardKey != null)
            {
                detailSetting.BrowserHardKeySetting = m_BrowserHardKey.ToBrowserHardKeySetting();
            }
            return detailSetting;
        }

        /// <summary>
        /// License情報設定をFacadeに変換します。
        /// </summary>
        /// <param name="source">License情報設定</param>
        public void ToLicenseInfo(IF.Common.LicenseInfoNS.LicenseInfo source)
        {
            if (source == null)
            {
                // A null license element disables the license and returns without touching the
                // other license fields.
                this.LicenseInfo.Enabled = false;
                return;
            }

            //設定する
            this.LicenseInfo.Enabled = true;

            // Each code is copied only when present, so a missing code keeps its previous value.
            if (source.ApplicationCode != null)
            {
                this.LicenseInfo.ApplicationCode = source.ApplicationCode;
            }

            if (source.IndexCode != null)
            {
                this.LicenseInfo.IndexCode = source.IndexCode;
            }

            if (source.RegionCode != null)
            {
                this.LicenseInfo.RegionCode = source.RegionCode;
            }

            if (source.VendorCode != null)
            {
                this.LicenseInfo.VendorCode = source.VendorCode;
            }

            DateTime dateParseTry;
            // ExpireDate must match exactly: eight date digits, a literal T, six time digits and a
            // literal Z, parsed with invariant culture. Because Z is quoted, it is matched as text
            // rather than as a UTC marker, so with DateTimeStyles.None the result has an
            // unspecified Kind. A missing or non-matching value leaves ExpirationDate unchanged
            // instead of throwing.
            if (source.ExpireDate != null &&
                DateTime.TryParseExact(source.ExpireDate, "yyyyMMdd'T'HHmmss'Z'",
                DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out dateParseTry))
            {
                this.LicenseInfo.ExpirationDate = dateParseTry;
            }
        }

        /// <summary>
        /// 機能仕様をこのインスタンスに設定します。
        /// </summary>
        /// <param name="source">機能仕様</param>
        public override void ToDetailSetting(DetailSetting source)
        {
            base.ToDetailSetting(source);

            // The base conversion runs before this check, so whatever the base does with a null
            // source happens first; here null simply adds nothing.
            if (source != null)
            {
                if (source.BrowserInfo != null)
                {
                    // Reads into the existing browser object rather than replacing it.
                    this.m_Browser.ToBrowserInfo(source.BrowserInfo);
                }

                if (source.BrowserHardKeySetting != null)
                {
                    // This writes into the existing instance, created first when the
                    // BrowserHardKey property has been set to null.
                    if (this.m_BrowserHardKey == null)
                    {
                        this.m_BrowserHardKey = new BrowserHardKeySetting();
                    }
                    this.m_BrowserHardKey.ToBrowserHardKeySetting(source.BrowserHardKeySetting);
                }
            }
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// Browserを取得または設定します。
        /// </summary>
        [XmlIgnore]
        public BrowserSettingInfo BrowserSetting
        {
            get { return m_Browser; }
            set { m_Browser = value; }
        }

        /// <summary>
        /// BrowserHardKeyを取得または設定します。
        /// </summary>
        [XmlIgnore]
        public BrowserHardKeySetting BrowserHardKey
        {
            get { return m_BrowserHardKey; }
            set { m_BrowserHardKey = value; }
        }
        #endregion
    }
}
