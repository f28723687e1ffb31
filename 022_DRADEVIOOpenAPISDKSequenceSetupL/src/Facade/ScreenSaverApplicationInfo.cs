/*
 * Holds the settings of a screen-saver application, which consist only of a browser section, and
 * converts them to and from DetailSetting. Unlike the pull-print browser class, it derives
 * directly from ApplicationSettingInfo and builds its DetailSetting from scratch. ToLicenseInfo
 * fills the inherited LicenseInfo from a license reply by the same rules that the pull-print
 * browser class uses.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Globalization;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 画面保護アプリケーション情報クラスです。
    /// </summary>
    public class ScreenSaverApplicationInfo : ApplicationSettingInfo
    {
        private BrowserSettingInfo m_Browser;  // ブラウザ情報

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public ScreenSaverApplicationInfo()
        {
            // The function version type marks these settings as a screen-saver application. The
            // browser section starts as an empty object.
            this.FunctionVersion.ApplicationType = ApplicationType.ScreenSaverApplication;
            m_Browser = new BrowserSettingInfo();
        }


        /// <summary>
        /// 画面保護アプリケーションの追加設定のデシリアライズを行います。
        /// </summary>
        /// <param name="stream">デシリアライズ処理を行うストリーム</param>
        protected override void Deserialize(System.IO.Stream stream)
        {
        }

        /// <summary>
        /// 承認申請・設定変更の追加設定変換要求データのインスタンスに変換して返します。
        /// </summary>
        /// <returns>承認申請・設定変更の追加設定変換要求データのインスタンス</returns>
        public IF.Common.DetailSettingNS.DetailSetting ToDetailSetting()
        {
            // Only BrowserInfo is filled. Every other DetailSetting member keeps the default that
            // its constructor gives it.
            IF.Common.DetailSettingNS.DetailSetting ret = new IF.Common.DetailSettingNS.DetailSetting();

            ret.BrowserInfo = m_Browser.ToBrowserInfo();

            return ret;
        }

        /// <summary>
        /// 承認申請・設定変更再認証／機能制限解除認証の認証情報応答のパラメータ
        /// であるデータを返却のためのデータに設定します。
        /// </summary>
        /// <param name="source">承認申請・設定変更再認証／機能制限解除認証の認証情報応答データ</param>
        public void ToLicenseInfo(IF.Common.LicenseInfoNS.LicenseInfo source)
        {
            // Follows the same rules as the pull-print browser class. A null reply disables the
            // license, only non-null codes overwrite, and an expiry not in the exact
            // yyyyMMdd'T'HHmmss'Z' form is ignored.
            if (source == null)
            {
                this.LicenseInfo.Enabled = false;
                return;
            }
            this.LicenseInfo.Enabled = true;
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
            if (source.ExpireDate != null && DateTime.TryParseExact(source.ExpireDate, "yyyyMMdd'T'HHmmss'Z'", DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out date))
            {
                this.LicenseInfo.ExpirationDate = date;
            }
        }

        /// <summary>
        /// 承認申請・設定変更のその他の設定取得応答のパラメータであるデータを返却のためのデータに設定します。
        /// </summary>
        /// <param name="source">設定取得応答データ</param>
        public void ToDetailSetting(IF.Common.DetailSettingNS.DetailSetting source)
        {
            if (source == null)
            {
                new CommonLibrary.SDKLibraryArgumentNullException("source");
                return;
            }

            // The browser settings are updated in place only when the reply has a browser section.
            // Otherwise they keep their current values.
            if (source.BrowserInfo != null)
            {
                m_Browser.ToBrowserInfo(source.BrowserInfo);
            }
        }

        /// <summary>
        /// ブラウザ設定を取得・設定します。
        /// </summary>
        public BrowserSettingInfo BrowserSetting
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
    }
}
