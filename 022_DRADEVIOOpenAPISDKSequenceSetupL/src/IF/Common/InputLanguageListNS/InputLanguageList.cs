/*
 * Keeps a growable list of input-language strings in a plain array that stays null until one is
 * set or added. Add and RemoveAt each build a new array of the adjusted length and swap it in, so
 * an array handed out earlier by the InputLanguage getter keeps its old contents. Clone copies
 * into a fresh array, and Equals compares two lists element by element in order. ArraySize reports
 * the current count as text, and the XmlElement attribute makes XmlSerializer write each string as
 * its own repeated InputLanguage element with no wrapper element.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputLanguageListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputLanguageListNS
{
    /// <summary>
    /// デバイスでサポートされている入力言語
    /// </summary>
    public class InputLanguageList
    {
        /// <summary>
        /// Backing array. Null and an empty array both give ArraySize "0", but Equals treats them
        /// as different.
        /// </summary>
        private string[] m_InputLanguage;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public InputLanguageList()
        {
        }
        /// <summary>
        ///	クローンを作成します
        /// </summary>
        public InputLanguageList Clone()
        {
            // The copy gets its own array of the same length, so calling Add or RemoveAt on it, or
            // writing into its array, leaves this instance untouched. The strings themselves are
            // shared, which is harmless because a string cannot be changed in place. A null array
            // stays null in the copy.
            InputLanguageList tmp_inputLanguageList = new InputLanguageList();
            if (null != m_InputLanguage)
            {
                tmp_inputLanguageList.InputLanguage = new string[m_InputLanguage.Length];
                for (int index = 0; index < m_InputLanguage.Length; index++)
                {
                    tmp_inputLanguageList.InputLanguage[index] = this.m_InputLanguage[index];
                }
            }
            return tmp_inputLanguageList;
        }

        /// <summary>
        /// 値比較を行います
        /// class内の要素が全て同じであれば true、
        /// それ以外であれば false を返します
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>比較結果</returns>
        public bool Equals(InputLanguageList obj)
        {
            // This overload runs only when the argument's static type is InputLanguageList;
            // through an object-typed reference the inherited object.Equals runs instead. A null
            // argument returns false.
            if (obj != null)
            {
                // InputLanguage
                if (null != obj)
                {
                    if ((this.m_InputLanguage == null && obj.InputLanguage != null)
                        || (this.m_InputLanguage != null && obj.InputLanguage == null))
                    {
                        return false;
                    }
                    else if (this.m_InputLanguage != null && obj.InputLanguage != null)
                    {
                        // Both arrays must have the same length, and order matters: ["a","b"] and
                        // ["b","a"] have equal length but fail at index 0.
                        if (this.m_InputLanguage.Length != obj.InputLanguage.Length)
                        {
                            return false;
                        }
                        for (int index = 0; index < this.m_InputLanguage.Length; index++)
                        {
                            if ((this.m_InputLanguage[index] == null && obj.InputLanguage[index] != null)
                                || (this.m_InputLanguage[index] != null && obj.InputLanguage[index] == null))
                            {
                                return false;
                            }
                            else if (this.m_InputLanguage[index] != null && obj.InputLanguage[index] != null)
                            {
                                // string.Equals with a string argument is ordinal and
                                // case-sensitive, so "A" and "a" differ. Two null slots at the
                                // same index count as equal.
                                if (!obj.InputLanguage[index].Equals(this.m_InputLanguage[index]))
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
                else
                {
                    return false;
		        }

                return true;
            }
            return false;
        }
        /// <summary>
        /// 配列の末尾に要素を追加
        /// </summary>
        /// <param name="target">追加するもの</param>
        /// <returns>要素を追加した配列の配置箇所</returns>
        public int Add(string target)
        {
            // A null list is first treated as empty, so the first Add yields a one-element array
            // and returns 0.
            if (null == this.m_InputLanguage)
            {
                this.m_InputLanguage = new string[0];
            }

            // Worked example: with ["a","b"] a length-3 array is built, the old entries go to 0
            // and 1, the target goes to 2, and 2 is returned. A null target is stored and counted
            // like any other value.
            string[] tmp_target = new string[this.m_InputLanguage.Length + 1];

            for (int index = 0; index < this.m_InputLanguage.Length; index++)
            {
                // Skipping a null entry still leaves that slot null, because a new string array
                // starts out all null, so every position is kept.
                if (null != this.m_InputLanguage[index])
                {
                    tmp_target[index] = this.m_InputLanguage[index];
                }
            }

            tmp_target[this.m_InputLanguage.Length] = target;
            this.m_InputLanguage = tmp_target;

            return (this.m_InputLanguage.Length - 1);
        }

        /// <summary>
        /// 任意の位置 (インデックス指定) にある要素を削除
        /// </summary>
        /// <param name="target">削除する要素のインデックス</param>
        /// <returns>なし</returns>
        public void RemoveAt(int target)
        {
            // A null list or an index outside 0..Length-1 returns without changing anything and
            // without throwing.
            if (null == this.m_InputLanguage)
            {
                return;
            }
            if (target < 0 || target >= this.m_InputLanguage.Length)
            {
                return;
            }

            // cnt is the write position in the array that is one shorter. It advances for every
            // kept slot, null or not, so the kept entries close the gap in their old order:
            // ["a","b","c"] with target 1 becomes ["a","c"].
            int cnt = 0;
            string[] tmp_target = new string[this.m_InputLanguage.Length - 1];
            for (int index = 0; index < this.m_InputLanguage.Length; index++)
            {
                if (target != index)
                {
                    if (null != this.m_InputLanguage[index])
                    {
                        if ( cnt < tmp_target.Length)
                        {
                            tmp_target[cnt] = this.m_InputLanguage[index];
                        }
                    }
                    cnt++;
                }
            }
            // Removing the only element leaves an empty array rather than null, so the list then
            // no longer equals a fresh instance whose array is null.
            this.m_InputLanguage = tmp_target;
            return;
        }
        /// <summary>
        /// 配列数を返す
        /// </summary>
        public  string ArraySize
        {
            get
            {
                // Count as a decimal string. Both a null array and an empty one give "0".
                if (null == this.m_InputLanguage)
                {
                    return "0";
                }
                else
                {
                    return this.m_InputLanguage.Length.ToString();
                }
            }
            set
            {
            }
        }

        /// <summary>
        /// 入力言語文字列
        /// </summary>
        [XmlElement("InputLanguage")]
        public  string[] InputLanguage
        {
            get
            {
                // Returns the live array, not a copy, so writing an element through it changes
                // this list directly. The setter likewise adopts the caller's array as is.
                return this.m_InputLanguage;
            }
            set
            {
                this.m_InputLanguage = value;
            }
        }

    }
}
