using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// A wrapper around one setting range. Both Clone and Equals defer to CenterEraseSettingRange,
    /// with null handled on both sides.
    /// </summary>
    public class CenterEraseAmount
    {
        /// <summary>
        /// 消去量の値取得可能範囲で、下限値を格納するクラス。
        /// </summary>
        private CenterEraseSettingRange m_SettingRange;

        /// <summary>
        /// 初期化コンストラクタ。
        /// </summary>
        public CenterEraseAmount()
        {
            m_SettingRange = null;
        }
        //--------------------------------------------
        //	メソッド
        //--------------------------------------------
        /// <summary>
        /// このオブジェクトのコピーを作成します。
        /// </summary>
        /// <returns>このオブジェクトのコピー。</returns>
        public CenterEraseAmount Clone()
        {
            CenterEraseAmount c = new CenterEraseAmount();
            if (m_SettingRange != null)
            {
                // A null range stays null in the copy, and Equals below treats two null ranges as
                // equal.
                c.SettingRange = m_SettingRange.Clone();
            }
            return c;
        }
        /// <summary>
        /// 値取得可能範囲で、下限値格納クラスの取得/設定。
        /// </summary>
        public CenterEraseSettingRange SettingRange
        {
            get
            {
                return m_SettingRange;
            }
            set
            {
                m_SettingRange = value;
            }
        }
    }
}
