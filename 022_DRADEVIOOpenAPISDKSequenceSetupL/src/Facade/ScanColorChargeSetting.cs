/*
 * Groups the scan charge settings for full color, black and grayscale, each held as a
 * ScanTypeChargeSetting, and converts them to and from the interface-side ScanColorTypeAccount.
 * Conversion is handed off part by part: ToScanColorTypeAccount calls ToScanTypeAccount on each of
 * the three parts, and Parse passes each non-null source part to the matching
 * ScanTypeChargeSetting's Parse.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanColorTypeAccountNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// スキャン課金情報のクラスです。
    /// </summary>
    public class ScanColorChargeSetting
    {
        /// <summary>
        /// フルカラー課金情報。
        /// </summary>
        private ScanTypeChargeSetting m_FullColor;

        /// <summary>
        /// Black課金情報。
        /// </summary>
        private ScanTypeChargeSetting m_Black;

        /// <summary>
        /// グレースケール課金情報。
        /// </summary>
        private ScanTypeChargeSetting m_GrayScale;

        /// <summary>
        /// ScanColorChargeSettingクラスのデフォルトコンストラクタです。
        /// </summary>
        public ScanColorChargeSetting()
        {
            // All three parts are created up front because both conversion methods call into them
            // without null checks.
            m_FullColor = new ScanTypeChargeSetting();
            m_Black = new ScanTypeChargeSetting();
            m_GrayScale = new ScanTypeChargeSetting();
        }

        /// <summary>
        /// ScanColorTypeAccountクラスのオブジェクトを作成し、ScanColorChargeSettingクラスの値を反映して返します。
        /// </summary>
        /// <returns>作成したScanColorTypeAccountクラスのオブジェクト。</returns>
        public ScanColorTypeAccount ToScanColorTypeAccount()
        {
            // All three account parts are always filled, even for a part whose settings were never
            // changed from their defaults.
            ScanColorTypeAccount account = new ScanColorTypeAccount();
            account.FullColor = m_FullColor.ToScanTypeAccount();
            account.Black = m_Black.ToScanTypeAccount();
            account.GrayScale = m_GrayScale.ToScanTypeAccount();
            return account;
        }

        /// <summary>
        /// 詳細設定情報ScanColorTypeAccountクラスのオブジェクトを解析し、取得した値をScanColorChargeSettingクラスに設定します。
        /// </summary>
        /// <param name="source">詳細設定情報のScanColorTypeAccountクラスのオブジェクト。</param>
        public void Parse(ScanColorTypeAccount source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // Each part is parsed into the existing instance rather than into a new one, and a
            // null source part leaves that color's current settings as they are.
            if (source.FullColor != null)
            {
                m_FullColor.Parse(source.FullColor);
            }

            if (source.Black != null)
            {
                m_Black.Parse(source.Black);
            }

            if (source.GrayScale != null)
            {
                m_GrayScale.Parse(source.GrayScale);
            }
        }

        /// <summary>
        /// フルカラー課金情報を設定あるいは、取得します。
        /// </summary>
        public ScanTypeChargeSetting FullColor
        {
            // The setter replaces the instance that Parse and ToScanColorTypeAccount work on, so
            // whatever is set here is what they later read and change.
            set
            {
                m_FullColor = value;
            }
            get
            {
                return m_FullColor;
            }
        }

        /// <summary>
        /// Black課金情報を設定あるいは、取得します。
        /// </summary>
        public ScanTypeChargeSetting Black
        {
            set
            {
                m_Black = value;
            }
            get
            {
                return m_Black;
            }
        }

        /// <summary>
        /// グレースケール課金情報を設定あるいは、取得します。
        /// </summary>
        public ScanTypeChargeSetting GrayScale
        {
            set
            {
                m_GrayScale = value;
            }
            get
            {
                return m_GrayScale;
            }
        }
    }
}
