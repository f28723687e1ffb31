/*
 * Holds one icon entry from a GetIcon response, identified only by its No string, with Clone and
 * Equals built on that single field.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS
{
    /// <summary>
    /// Iconのアイコン情報オブジェクトデータ
    /// </summary>
    public class Icon
    {
        string m_No;


        /// <summary>
        /// アイコン情報を初期化します。
        /// </summary>
        public Icon()
        {

        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="no">No。取得したIconのNo(No1, No2 ・・・)</param>
        public Icon(string no)
        {
            // The value is stored as given. Null is accepted and simply leaves the icon without a
            // number.
            m_No = no;
        }

        /// <summary>
        /// ResGetIconのアイコン情報のディープコピーを行う
        /// </summary>
        /// <returns>Icon</returns>
        public Icon Clone()
        {
            Icon icon = new Icon();

            // No is the only field to copy. The string reference is shared, which is enough
            // because strings are immutable.
            icon.No = m_No;

            return icon;
        }

        /// <summary>
        /// Iconの比較を行う（一致判定）
        /// </summary>
        /// <param name="obj">Icon</param>
        /// <returns>bool型</returns>
        public Boolean Equals(Icon obj)
        {
            if (obj != null)
            {

                // Two icons with null No count as equal, and one null against one set counts as
                // different. Otherwise string.Equals decides, ordinally and case-sensitively.
                if (m_No == null && obj.No != null)
                {
                    return false;
                }

                if (m_No != null && obj.No == null)
                {
                    return false;
                }

                if (m_No != null && obj.No != null)
                {
                    if (obj.No.Equals(m_No) == false)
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
        /// 取得したIconのNoです(No1, No2 ・・・)。
        /// </summary>
        public string No
        {
            set { m_No = value; }
            get { return m_No; }
        }
    }
}
