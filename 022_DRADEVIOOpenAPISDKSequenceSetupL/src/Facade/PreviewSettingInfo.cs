using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// スキャンプレビュー設定情報です。
    /// Sent and read as the protocol's PreviewSetting (flags in the device's off/on form through
    /// OAPConvert.OFFON, kinds as their numbers); a missing element keeps the current value.
    /// </summary>
    public class PreviewSettingInfo : DeviceSettingInfo
    {
        private bool m_Enable;
        private PreviewDisplayType m_DisplayType;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public PreviewSettingInfo()
        {
            m_Enable = false;
            m_DisplayType = PreviewDisplayType.NotDisplay;
        }

        /// <summary>
        /// XMLの構造体に変換します。
        /// </summary>
        public IF.Common.PreviewSettingNS.PreviewSetting ToPreviewSetting()
        {
            IF.Common.PreviewSettingNS.PreviewSetting target = new IF.Common.PreviewSettingNS.PreviewSetting();
            target.Enable = OAPConvert.OFFON(m_Enable);
            target.DisplayType = ((int)m_DisplayType).ToString();
            return target;
        }

        /// <summary>
        /// XMLの構造体から読み込みます。
        /// </summary>
        public void ToPreviewSetting(IF.Common.PreviewSettingNS.PreviewSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            if (source.Enable != null)
            {
                m_Enable = OAPConvert.OFFON(source.Enable);
            }
            if (source.DisplayType != null)
            {
                m_DisplayType = (PreviewDisplayType)int.Parse(source.DisplayType);
            }
        }

        /// <summary>
        /// 【取得/設定可能】Enable
        /// </summary>
        public bool Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }

        /// <summary>
        /// 【取得/設定可能】DisplayType
        /// </summary>
        public PreviewDisplayType DisplayType
        {
            get { return m_DisplayType; }
            set { m_DisplayType = value; }
        }
    }
}
