/*
 * Holds two string counts, one for single-sided and one for double-sided output, with copy and
 * value-comparison helpers. Clone rebuilds the object through the parameterless constructor and
 * the property setters. Equals compares Simplex and then Duplex, stopping at the first difference.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintSideAccountNS
{
    /// <summary>
    /// 片／両カウント
    /// </summary>
    public class PrintSideAccount
    {
        /// <summary>
        /// 片
        /// </summary>
        private string m_Simplex;

        /// <summary>
        /// 両
        /// </summary>
        private string m_Duplex;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PrintSideAccount()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="simplex">片</param>
        /// <param name="duplex">両</param>
        public PrintSideAccount(string simplex, string duplex)
        {
            // Values are stored as given. Null is accepted, and Equals treats it as a value
            // distinct from any string, including the empty one.
            this.m_Simplex = simplex;
            this.m_Duplex = duplex;
        }

        /// <summary>
        /// オブジェクトをディープコピー
        /// </summary>
        /// <returns>オブジェクトのディープコピー</returns>
        public PrintSideAccount Clone()
        {
            // Both fields are immutable strings, so sharing the references is enough; setting a
            // property on one object afterwards does not change the other.
            PrintSideAccount obj = new PrintSideAccount();
            obj.Simplex = this.m_Simplex;
            obj.Duplex = this.m_Duplex;
            return obj;
        }

        /// <summary>
        /// 内容比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>比較結果</returns>
        public Boolean Equals(PrintSideAccount obj)
        {
            if (obj != null)
            {
                // Null on one side only means unequal. Null on both sides passes on to the next
                // field.
                if ((this.m_Simplex == null && obj.Simplex != null) ||
                    (this.m_Simplex != null && obj.Simplex == null))
                {
                    return false;
                }
                // The values are not parsed as numbers: the comparison is ordinal text, so the
                // strings 10 and 010 count as different.
                if (this.m_Simplex != null &&
                    obj.Simplex != null && !obj.Simplex.Equals(this.m_Simplex))
                {
                    return false;
                }
                if ((this.m_Duplex == null && obj.Duplex != null) ||
                    (this.m_Duplex != null && obj.Duplex == null))
                {
                    return false;
                }
                if (this.m_Duplex != null &&
                    obj.Duplex != null && !obj.Duplex.Equals(this.m_Duplex))
                {
                    return false;
                }
                return true;
            }
            // A null argument is never equal.
            return false;
        }

        /// <summary>
        /// 片プロパティ
        /// </summary>
        public string Simplex
        {
            set { this.m_Simplex = value; }
            get { return this.m_Simplex; }
        }
        /// <summary>
        /// 両プロパティ
        /// </summary>
        public string Duplex
        {
            set { this.m_Duplex = value; }
            get { return this.m_Duplex; }
        }
    }
}
