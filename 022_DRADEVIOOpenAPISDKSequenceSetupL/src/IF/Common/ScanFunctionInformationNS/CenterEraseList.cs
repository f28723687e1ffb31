/*
 * Keeps a list of width values for the center erase area in a plain string array that stays null
 * until set or added. Add and RemoveAt replace the array with a new one of the adjusted length
 * instead of resizing it in place. Clone copies into a fresh array, and Equals checks length and
 * then each position in order. ArraySize gives the count as text, and XmlSerializer writes each
 * entry as a repeated Value element.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// 綴じ側で使用できる消去幅の設定値
    /// </summary>
    public class CenterEraseList
    {
        /// <summary>
        /// Backing array. Null means nothing has been set; Equals treats it as different from an
        /// empty array, while ArraySize reports "0" for both.
        /// </summary>
        private string[] m_Value;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public CenterEraseList()
        {
        }
        /// <summary>
        ///	クローンを作成します
        /// </summary>
        public CenterEraseList Clone()
        {
            // Allocates a new array for the copy, so later changes to either list's array do not
            // reach the other. The string entries are shared, which is harmless because strings
            // are immutable.
            CenterEraseList tmp_centerEraseList = new CenterEraseList();
            if (null != m_Value)
            {
                tmp_centerEraseList.Value = new string[m_Value.Length];
                for (int index = 0; index < m_Value.Length; index++)
                {
                    tmp_centerEraseList.Value[index] = this.m_Value[index];
                }
            }
            return tmp_centerEraseList;
        }

        /// <summary>
        /// 値比較を行います
        /// class内の要素が全て同じであれば true、
        /// それ以外であれば false を返します
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>比較結果</returns>
        public bool Equals(CenterEraseList obj)
        {
            // A null argument returns false. This typed overload is not used when the call goes
            // through an object-typed reference.
            if (obj != null)
            {
                // Value
                if (null != obj)
                {
                    if ((this.m_Value == null && obj.Value != null)
                        || (this.m_Value != null && obj.Value == null))
                    {
                        return false;
                    }
                    else if (this.m_Value != null && obj.Value != null)
                    {
                        // Lengths must match before any element is compared, so ["1"] never equals
                        // ["1","2"].
                        if (this.m_Value.Length != obj.Value.Length)
                        {
                            return false;
                        }
                        for (int index = 0; index < this.m_Value.Length; index++)
                        {
                            if ((this.m_Value[index] == null && obj.Value[index] != null)
                                || (this.m_Value[index] != null && obj.Value[index] == null))
                            {
                                return false;
                            }
                            else if (this.m_Value[index] != null && obj.Value[index] != null)
                            {
                                // Elements are compared ordinally by position. Null at the same
                                // index on both sides counts as a match.
                                if (!obj.Value[index].Equals(this.m_Value[index]))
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
            // The first Add on a null list starts from an empty array, so it returns index 0.
            if (null == this.m_Value)
            {
                this.m_Value = new string[0];
            }

            // Worked example: for ["5"], a length-2 array is built, "5" is copied to slot 0, the
            // target goes to slot 1, and 1 is returned.
            string[] tmp_target = new string[this.m_Value.Length + 1];

            for (int index = 0; index < this.m_Value.Length; index++)
            {
                if (null != this.m_Value[index])
                {
                    tmp_target[index] = this.m_Value[index];
                }
            }

            tmp_target[this.m_Value.Length] = target;
            this.m_Value = tmp_target;

            return (this.m_Value.Length - 1);
        }

        /// <summary>
        /// 任意の位置 (インデックス指定) にある要素を削除
        /// </summary>
        /// <param name="target">削除する要素のインデックス</param>
        /// <returns>なし</returns>
        public void RemoveAt(int target)
        {
            // Does nothing when the list is null or the index is negative or not below the current
            // length.
            if (null == this.m_Value)
            {
                return;
            }
            if (target < 0 || target >= this.m_Value.Length)
            {
                return;
            }

            // cnt counts the kept slots, including null ones, so entries after the removed index
            // shift down by one: ["x","y","z"] with target 0 becomes ["y","z"].
            int cnt = 0;
            string[] tmp_target = new string[this.m_Value.Length - 1];
            for (int index = 0; index < this.m_Value.Length; index++)
            {
                if (target != index)
                {
                    if (null != this.m_Value[index])
                    {
                        if ( cnt < tmp_target.Length)
                        {
                            tmp_target[cnt] = this.m_Value[index];
                        }
                    }
                    cnt++;
                }
            }
            // When the last remaining element is removed, the result is an empty array, not null.
            this.m_Value = tmp_target;
            return;
        }
        /// <summary>
        /// 配列数を返す
        /// </summary>
        public  string ArraySize
        {
            get
            {
                // Returns the count as a decimal string, "0" for both a null array and an empty
                // one.
                if (null == this.m_Value)
                {
                    return "0";
                }
                else
                {
                    return this.m_Value.Length.ToString();
                }
            }
            set
            {
            }
        }

        /// <summary>
        /// The attribute makes each entry serialize as its own Value element with no wrapper
        /// element. The getter returns the live array, and the setter adopts the caller's array
        /// without copying it.
        /// </summary>
        [XmlElement("Value")]
        public  string[] Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

    }
}
