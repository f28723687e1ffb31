using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 簡易認証設定情報です: simple authentication on or off (sent as the request's
    /// SimpleAuthenticationSetting), and the enhanced server mode the device reports with it (read
    /// from the reply's SimpleAuthenticationSetting). Flags go through OAPConvert.OFFON; a missing
    /// element keeps the current value.
    /// </summary>
    public class SimpleAuthenticationSettingInfo : DeviceSettingInfo
    {
        private bool m_Enable;

        private bool m_EnhancedServerMode;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public SimpleAuthenticationSettingInfo()
        {
            m_Enable = false;
            m_EnhancedServerMode = false;
        }

        /// <summary>
        /// 機器設定要求の構造体に変換します。
        /// </summary>
        public IF.Common.SimpleAuthenticationSettingNS.SimpleAuthenticationSetting ToSimpleAuthenticationSetting()
        {
            IF.Common.SimpleAuthenticationSettingNS.SimpleAuthenticationSetting target = new IF.Common.SimpleAuthenticationSettingNS.SimpleAuthenticationSetting();
            target.Enable = OAPConvert.OFFON(m_Enable);
            return target;
        }

        /// <summary>
        /// 機器設定要求の構造体から読み込みます。
        /// </summary>
        public void ToSimpleAuthenticationSetting(IF.Common.SimpleAuthenticationSettingNS.SimpleAuthenticationSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            if (source.Enable != null)
            {
                m_Enable = OAPConvert.OFFON(source.Enable);
            }
        }

        /// <summary>
        /// 機器設定応答の構造体から読み込みます。
        /// </summary>
        public void ToSimpleAuthenticationSetting(IF.Common.SimpleAuthenticationSettingNS.SimpleAuthenticationSettingInfo source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            if (source.Enable != null)
            {
                m_Enable = OAPConvert.OFFON(source.Enable);
            }
            if (source.EnhancedServerMode != null)
            {
                m_EnhancedServerMode = OAPConvert.OFFON(source.EnhancedServerMode);
            }
        }

        /// <summary>
        /// 【取得/設定可能】簡易認証
        /// </summary>
        public bool Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }

        /// <summary>
        /// 【取得のみ】拡張サーバーモード (reported by the device)
        /// </summary>
        public bool EnhancedServerMode
        {
            get { return m_EnhancedServerMode; }
        }
    }
}
