using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// ブラウザー設定情報です (local access allowed or not; the device only reports it).
    /// Sent and read as the protocol's BrowserSetting (flags in the device's off/on form through
    /// OAPConvert.OFFON, kinds as their numbers); a missing element keeps the current value.
    /// </summary>
    public class BrowserDeviceSettingInfo : DeviceSettingInfo
    {
        private bool m_AllowLocalAccess;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public BrowserDeviceSettingInfo()
        {
            m_AllowLocalAccess = false;
        }

        /// <summary>
        /// XMLの構造体に変換します。
        /// </summary>
        public IF.Common.BrowserSettingNS.BrowserSetting ToBrowserSetting()
        {
            IF.Common.BrowserSettingNS.BrowserSetting target = new IF.Common.BrowserSettingNS.BrowserSetting();
            target.LocalAccess = OAPConvert.OFFON(m_AllowLocalAccess);
            return target;
        }

        /// <summary>
        /// XMLの構造体から読み込みます。
        /// </summary>
        public void ToBrowserSetting(IF.Common.BrowserSettingNS.BrowserSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            if (source.LocalAccess != null)
            {
                m_AllowLocalAccess = OAPConvert.OFFON(source.LocalAccess);
            }
        }

        /// <summary>
        /// 【取得/設定可能】AllowLocalAccess
        /// </summary>
        public bool AllowLocalAccess
        {
            get { return m_AllowLocalAccess; }
            set { m_AllowLocalAccess = value; }
        }
    }
}
