using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// ログアウト設定情報です (the logout confirmation screen).
    /// Sent and read as the protocol's LogoutSetting (flags in the device's off/on form through
    /// OAPConvert.OFFON, kinds as their numbers); a missing element keeps the current value.
    /// </summary>
    public class LogoutSettingInfo : DeviceSettingInfo
    {
        private bool m_EnableConfirmationScreen;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public LogoutSettingInfo()
        {
            m_EnableConfirmationScreen = false;
        }

        /// <summary>
        /// XMLの構造体に変換します。
        /// </summary>
        public IF.Common.LogoutSettingNS.LogoutSetting ToLogoutSetting()
        {
            IF.Common.LogoutSettingNS.LogoutSetting target = new IF.Common.LogoutSettingNS.LogoutSetting();
            target.ConfirmationScreen = OAPConvert.OFFON(m_EnableConfirmationScreen);
            return target;
        }

        /// <summary>
        /// XMLの構造体から読み込みます。
        /// </summary>
        public void ToLogoutSetting(IF.Common.LogoutSettingNS.LogoutSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            if (source.ConfirmationScreen != null)
            {
                m_EnableConfirmationScreen = OAPConvert.OFFON(source.ConfirmationScreen);
            }
        }

        /// <summary>
        /// 【取得/設定可能】EnableConfirmationScreen
        /// </summary>
        public bool EnableConfirmationScreen
        {
            get { return m_EnableConfirmationScreen; }
            set { m_EnableConfirmationScreen = value; }
        }
    }
}
