/*
 * Holds the limit management switch and the page limit used in rental mode. The properties are
 * plain get and set, with no conversion or validation.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 上限管理設定情報をあらわすクラスです。
    /// </summary>
    public class LimitationInfo
    {
        /// <summary>
        /// 上限管理機能を使用するかどうかをあらわすフィールドです。
        /// </summary>
        private bool m_Enabled;
        /// <summary>
        /// 貸出モード使用時の制限枚数をあらわすフィールドです。
        /// </summary>
        private long m_Rental;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public LimitationInfo()
        {
            // The defaults are off with a limit of 1. The setter accepts any long without
            // checking, including zero or negative values.
            m_Enabled = false;
            m_Rental = 1;
        }

        /// <summary>
        /// 取得・設定可能
        /// <para>上限管理機能を使用するかどうかをあらわすプロパティです。</para>
        /// </summary>       
        public bool Enabled
        {
            get
            {
                return m_Enabled;
            }
            set
            {
                m_Enabled = value;
            }
        }
        /// <summary>
        /// 取得・設定可能
        /// <para>貸出モード使用時の制限枚数をあらわすプロパティです。</para>
        /// </summary>
        public long Rental
        {
            get
            {
                return m_Rental;
            }
            set
            {
                m_Rental = value;
            }
        }
    }
}
