/*
 * Holds an icon number as a string and gives it copy and comparison. A null number is a distinct
 * value that matches only another null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS
{
    /// <summary>
    /// アイコン情報クラス
    /// </summary>
    public class Icon
    {
        /// <summary>
        /// アイコン番号
        /// </summary>
		private string m_No;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Icon()
        {
        }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="no">アイコン番号</param>
        public Icon(string no)
        {
            // The number is kept as given, with no check or trimming.
            m_No = no;
        }

        /// <summary>
		/// インスタンスを複製します
		/// </summary>
		/// <returns></returns>
		public Icon Clone()
        {
            Icon ret = new Icon();
            // Strings are immutable, so sharing the reference is enough for an independent copy.
            ret.No = m_No;
            return ret;
        }

        /// <summary>
        /// 内容を比較します
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>true/false(true：一致、false：不一致)</returns>
        public bool Equals(Icon obj)
        {
            if (obj != null)
            {
                // 0. アイコン番号
                if (((m_No == null) && (obj.No != null)) || ((m_No != null) && (obj.No == null)))
                {
                    return false;
                }
                if (m_No != null && obj.No != null)
                {
                    // string.Equals(string) compares ordinally and case-sensitively, so "01" and
                    // "1" differ.
                    if (!obj.No.Equals(m_No))
                    {
                        return false;
                    }
                }

                // Both numbers null also counts as equal.
                return true;
            }

            // A null argument is never equal.
            return false;
        }


		/// <summary>
		/// アイコン番号
		/// </summary>
        public string No
        {
            get { return m_No; }
            set { m_No = value; }
        }

    }
}
