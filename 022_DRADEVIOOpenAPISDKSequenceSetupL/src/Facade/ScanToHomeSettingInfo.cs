using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// スキャン to ホーム設定情報です。
    /// Sent and read as the protocol's ScanToHomeSetting (flags in the device's off/on form through
    /// OAPConvert.OFFON, kinds as their numbers); a missing element keeps the current value.
    /// </summary>
    public class ScanToHomeSettingInfo : DeviceSettingInfo
    {
        private bool m_Enable;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public ScanToHomeSettingInfo()
        {
            m_Enable = false;
        }

        /// <summary>
        /// XMLの構造体に変換します。
        /// </summary>
        public IF.Common.ScanToHomeSettingNS.ScanToHomeSetting ToScanToHomeSetting()
        {
            IF.Common.ScanToHomeSettingNS.ScanToHomeSetting target = new IF.Common.ScanToHomeSettingNS.ScanToHomeSetting();
            target.Enable = OAPConvert.OFFON(m_Enable);
            return target;
        }

        /// <summary>
        /// XMLの構造体から読み込みます。
        /// </summary>
        public void ToScanToHomeSetting(IF.Common.ScanToHomeSettingNS.ScanToHomeSetting source)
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
        /// 【取得/設定可能】Enable
        /// </summary>
        public bool Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
    }
}
