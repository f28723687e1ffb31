/*
 * Stores the Entry and Limit strings for the Monochrome part of PrintLimitation, with the same
 * shape as Color and Total: Clone copies both strings and Equals compares them pairwise. The
 * values stay as text and are never converted to numbers, so "10" and "010" are different.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.PrintLimitationNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.PrintLimitationNS
{
    /// <summary>
    /// Mono：白黒印刷枚数制限
    /// </summary>
    public class Monochrome
    {
        /// <summary>
        /// Entry and Limit stay null until set, because the default constructor assigns nothing.
        /// </summary>
        private string m_Entry;

        private string m_Limit;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public Monochrome()
        {
        }
        /// <summary>
        ///	クローンを作成します
        /// </summary>
        public Monochrome Clone()
        {
            // The new instance shares the same immutable strings, so the two can be changed
            // separately.
            Monochrome tmp_monochrome = new Monochrome();
            tmp_monochrome.Entry = m_Entry;
            tmp_monochrome.Limit = m_Limit;
            return tmp_monochrome;
        }

        /// <summary>
        /// 値比較を行います
        /// class内の要素が全て同じであれば true、
        /// それ以外であれば false を返します
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>比較結果</returns>
        public bool Equals(Monochrome obj)
        {
            // Returns false for a null argument, even if both fields here are null.
            if (obj != null)
            {
                // Entry
                if ((this.m_Entry == null && obj.Entry != null)
                    || (this.m_Entry != null && obj.Entry == null))
                {
                    // A null on only one side is a mismatch, while null on both sides falls
                    // through as equal.
                    return false;
                }
                else if (this.m_Entry != null && obj.Entry != null)
                {
                    // Case-sensitive ordinal comparison of the stored text.
                    if (!obj.Entry.Equals(this.m_Entry))
				    {
                        return false;
                    }
                }
                // Limit
                if ((this.m_Limit == null && obj.Limit != null)
                    || (this.m_Limit != null && obj.Limit == null))
                {
                    return false;
                }
                else if (this.m_Limit != null && obj.Limit != null)
                {
                    if (!obj.Limit.Equals(this.m_Limit))
				    {
                        return false;
                    }
                }

                // Both fields matched, either as equal text or as nulls on both sides.
                return true;
            }
            return false;
        }
        /// <summary>
        /// 1ジョブ印刷枚数
        /// </summary>
        public  string Entry
        {
            get
            {
                return this.m_Entry;
            }
            set
            {
                this.m_Entry = value;
            }
        }

        /// <summary>
        /// 印刷枚数制限
        /// </summary>
        public  string Limit
        {
            get
            {
                return this.m_Limit;
            }
            set
            {
                this.m_Limit = value;
            }
        }

    }
}
