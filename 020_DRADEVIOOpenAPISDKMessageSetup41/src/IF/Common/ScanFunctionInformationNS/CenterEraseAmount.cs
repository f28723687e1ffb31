/*
 * Wraps one CenterEraseSettingRange reference and gives it a copy and a comparison. Clone stores
 * the range's own Clone() result in the new object. Equals treats two null ranges as equal and a
 * null on one side as unequal; otherwise it uses the range's Equals. The property stores and
 * returns the reference without copying it.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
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
            // With no range set, the copy also has none, because the constructor leaves the field
            // null.
            if (m_SettingRange != null)
            {
                c.SettingRange = m_SettingRange.Clone();
            }
            return c;
        }
        /// <summary>
        /// 等値判定を行います。
        /// </summary>
        /// <param name="obj">比較する値。</param>
        /// <returns>true/false。</returns>
        public bool Equals(CenterEraseAmount obj)
        {
            // A null argument is unequal. Two instances that both lack a range compare equal.
            if (obj != null)
            {
                if ((m_SettingRange == null && obj.SettingRange != null) ||
                    (m_SettingRange != null && obj.SettingRange == null))
                {
                    return false;
                }

                if (m_SettingRange != null && obj.SettingRange != null)
                {
                    // The other object's range is the receiver of this call and this object's
                    // range is the argument, so the result depends on that type's Equals.
                    if (!obj.SettingRange.Equals(m_SettingRange))
                    {
                        return false;
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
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
