/*
 * Holds whether balance display is on and which balance display type applies. It has no conversion
 * logic of its own, and both properties store exactly what the caller assigns.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// バランス表示設定をあらわすクラスです。参照文書：機器仕様書「バランス表示」
    /// </summary>
    public class DisplayBalanceSetting
    {
        /// <summary>
        /// バランス表示の有効設定をあらわすフィールドです。
        /// </summary>
        private bool m_Enable;
        /// <summary>
        /// バランス表示種別をあらわすフィールドです。
        /// </summary>
        private DisplayBalanceType  m_DisplayBalanceType;

        /// <summary>
        /// コンストラクタです。
        /// </summary>        
        public DisplayBalanceSetting()
        {
            // The defaults are disabled with the Rental type, so the type has a defined value even
            // while display is off.
            m_Enable = false;
            m_DisplayBalanceType = DisplayBalanceType.Rental;
        }

        /// <summary>
        /// 【取得/設定可能】バランス表示の有効設定を取得・設定します。
        /// </summary>
        public bool Enable
        {
            get
            {
                return m_Enable;
            }
            set
            {
                m_Enable = value;
            }
        }

        /// <summary>
        /// 【取得/設定可能】バランス表示種別を取得・設定します。
        /// </summary>
        public DisplayBalanceType DisplayBalanceType
        {
            get
            {
                return m_DisplayBalanceType;
            }
            set
            {
                m_DisplayBalanceType = value;
            }
        }
    }
}
