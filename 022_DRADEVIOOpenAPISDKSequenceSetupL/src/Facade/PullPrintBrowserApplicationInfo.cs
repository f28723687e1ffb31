/*
 * Extends the pull-print application settings with a browser section and a browser hard-key
 * section, serialized under the PullApplicationSettingInfo XML root. Each conversion runs the base
 * class first and then adds or reads the two browser parts. As a result, DetailSetting carries the
 * inherited pull-print settings plus these extras. ToLicenseInfo copies a license reply into the
 * inherited LicenseInfo. Both browser properties are excluded from XML serialization.
 */
using System;
using System.Xml.Serialization;
using System.Globalization;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
	/// ブラウザプルプリントアプリケーション情報クラス
	/// </summary>
    [XmlRoot("PullApplicationSettingInfo")]
    public class PullPrintBrowserApplicationInfo : PullPrintApplicationInfo
	{
        private BrowserSettingInfo m_Browser;  // ブラウザ情報
        private BrowserHardKeySetting m_BrowserHardKey;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public PullPrintBrowserApplicationInfo()
        {
            // Setting the function version type to PullPrintBrowserApplication marks these
            // settings as the browser variant. Both browser parts start as empty objects.
            this.FunctionVersion.ApplicationType = ApplicationType.PullPrintBrowserApplication;
            m_Browser = new BrowserSettingInfo();
            this.m_BrowserHardKey = new BrowserHardKeySetting();
        }

        /// <summary>
        /// 承認申請・設定変更の追加設定変換要求データのインスタンスに変換して返します。
        /// </summary>
        /// <returns>承認申請・設定変更の追加設定変換要求データのインスタンス</returns>
        public override IF.Common.DetailSettingNS.DetailSetting ToDetailSetting()
        {
            IF.Common.DetailSettingNS.DetailSetting ret = base.ToDetailSetting();

            // The browser section is always written. The hard-key section is written only when its
            // object exists, because its property can be set to null.
            ret.BrowserInfo = m_Browser.ToBrowserInfo();

            if (this.m_BrowserHardKey != null)
            {
                ret.BrowserHardKeySetting = this.m_BrowserHardKey.ToBrowserHardKeySetting();
            }

            return ret;
        }

        /// <summary>
        /// 承認申請・設定変更再認証／機能制限解除認証の認証情報応答のパラメータ
        /// であるデータを返却のためのデータに設定します。
        /// </summary>
        /// <param name="source">承認申請・設定変更再認証／機能制限解除認証の認証情報応答データ</param>
        public void ToLicenseInfo(IF.Common.LicenseInfoNS.LicenseInfo source)
        {
            if (source == null)
            {
                // A null reply means no license: Enabled is cleared, and the other license fields
                // keep whatever values they held before.
                this.LicenseInfo.Enabled = false;
                return;
            }
            this.LicenseInfo.Enabled = true;
            // Only non-null codes overwrite, so a partial reply keeps the earlier values for the
            // codes it leaves out.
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
            DateTime date;
            // The expiry must match exactly: four-digit year, month, day, a literal T, then hours,
            // minutes, seconds and a literal Z. Any other text leaves ExpirationDate unchanged.
            // Because the Z is quoted as literal text, the parsed value is not treated as UTC and
            // is not converted to local time.
            if (source.ExpireDate != null && DateTime.TryParseExact(source.ExpireDate, "yyyyMMdd'T'HHmmss'Z'", DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out date))
            {
                this.LicenseInfo.ExpirationDate = date;
            }
        }

        /// <summary>
        /// 承認申請・設定変更のその他の設定取得応答のパラメータであるデータを返却のためのデータに設定します。
        /// </summary>
        /// <param name="source">設定取得応答データ</param>
        public override void ToDetailSetting(IF.Common.DetailSettingNS.DetailSetting source)
        {
            // The base settings are read first, even when source is null. The browser parts are
            // then filled only from the sections the reply contains.
            base.ToDetailSetting(source);

            if (source != null)
            {
                if (source.BrowserInfo != null)
                {
                    m_Browser.ToBrowserInfo(source.BrowserInfo);
                }

                if (source.BrowserHardKeySetting != null)
                {
                    // A hard-key object that was set to null through its property is recreated
                    // here, so the reply has somewhere to be stored.
                    if (m_BrowserHardKey == null)
                    {
                        m_BrowserHardKey = new BrowserHardKeySetting();
                    }
                    m_BrowserHardKey.ToBrowserHardKeySetting(source.BrowserHardKeySetting);
                }
            }
        }

        /// <summary>
        /// ブラウザ設定を取得・設定します。
        /// </summary>
        [XmlIgnore]
        public BrowserSettingInfo Browser
        {
            get
            {
                return m_Browser;
            }
            set
            {
                m_Browser = value;
            }
        }

        /// <summary>
        /// 外部アプリケーション呼出設定を取得・設定します。
        /// </summary>
        [XmlIgnore]
        public BrowserHardKeySetting BrowserHardKey
        {
            get
            {
                return this.m_BrowserHardKey;
            }
            set
            {
                this.m_BrowserHardKey = value;
            }
        }
	}
}
