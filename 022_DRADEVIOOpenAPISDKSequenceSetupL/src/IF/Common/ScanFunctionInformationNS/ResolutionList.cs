/*
 * Stores the available resolutions as a string array that is null until it is given through the
 * constructor, the setter or Add. Add and RemoveAt swap in a newly allocated array one element
 * longer or shorter each time. Clone copies into a fresh array. Equals requires the same length
 * and the same values in the same positions. ArraySize reports the count as text, and
 * XmlSerializer writes each entry as a repeated Resolution element.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// 解像度一覧
    /// </summary>
    public class ResolutionList
    {
        /// <summary>
        /// Backing array. Null is kept distinct from an empty array by Equals, though ArraySize
        /// shows "0" for both.
        /// </summary>
        private string[] m_Resolution;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public ResolutionList()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ResolutionList(string[] resolution)
        {
            // Keeps the caller's array itself rather than a copy, so writes the caller makes to
            // that array afterwards show up here until the next Add or RemoveAt replaces it.
            this.m_Resolution = resolution;
        }
        /// <summary>
        ///	クローンを作成します
        /// </summary>
        public ResolutionList Clone()
        {
            // Unlike the constructor, Clone gives the copy an array of its own. Only the string
            // references are shared, and strings cannot be modified in place.
            ResolutionList tmp_resolutionList = new ResolutionList();
            if (null != m_Resolution)
            {
                tmp_resolutionList.Resolution = new string[m_Resolution.Length];
                for (int index = 0; index < m_Resolution.Length; index++)
                {
                    tmp_resolutionList.Resolution[index] = this.m_Resolution[index];
                }
            }
            return tmp_resolutionList;
        }

        /// <summary>
        /// 値比較を行います
        /// class内の要素が全て同じであれば true、
        /// それ以外であれば false を返します
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>比較結果</returns>
        public bool Equals(ResolutionList obj)
        {
            // A null argument returns false. A null array on exactly one side also returns false.
            if (obj != null)
            {
                // Resolution
                if (null != obj)
                {
                    if ((this.m_Resolution == null && obj.Resolution != null)
                        || (this.m_Resolution != null && obj.Resolution == null))
                    {
                        return false;
                    }
                    else if (this.m_Resolution != null && obj.Resolution != null)
                    {
                        // Different lengths fail at once. With equal lengths, order counts, so
                        // ["a","b"] and ["b","a"] are unequal.
                        if (this.m_Resolution.Length != obj.Resolution.Length)
                        {
                            return false;
                        }
                        for (int index = 0; index < this.m_Resolution.Length; index++)
                        {
                            if ((this.m_Resolution[index] == null && obj.Resolution[index] != null)
                                || (this.m_Resolution[index] != null && obj.Resolution[index] == null))
                            {
                                return false;
                            }
                            else if (this.m_Resolution[index] != null && obj.Resolution[index] != null)
                            {
                                // Ordinal, case-sensitive string comparison; values that differ
                                // only in case or spacing do not match.
                                if (!obj.Resolution[index].Equals(this.m_Resolution[index]))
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
            // A null list is treated as empty, so the first Add returns 0.
            if (null == this.m_Resolution)
            {
                this.m_Resolution = new string[0];
            }

            // Worked example: from ["a","b","c"] a length-4 array is made, the three entries are
            // copied into place, the target goes into slot 3, and 3 is returned.
            string[] tmp_target = new string[this.m_Resolution.Length + 1];

            for (int index = 0; index < this.m_Resolution.Length; index++)
            {
                // Null entries are skipped, but the new array's slots already default to null, so
                // positions are unchanged.
                if (null != this.m_Resolution[index])
                {
                    tmp_target[index] = this.m_Resolution[index];
                }
            }

            tmp_target[this.m_Resolution.Length] = target;
            this.m_Resolution = tmp_target;

            return (this.m_Resolution.Length - 1);
        }

        /// <summary>
        /// 任意の位置 (インデックス指定) にある要素を削除
        /// </summary>
        /// <param name="target">削除する要素のインデックス</param>
        /// <returns>なし</returns>
        public void RemoveAt(int target)
        {
            // A null list or an index outside 0..Length-1 is ignored, and no exception is raised.
            if (null == this.m_Resolution)
            {
                return;
            }
            if (target < 0 || target >= this.m_Resolution.Length)
            {
                return;
            }

            // cnt is the next write slot in the array that is one shorter. Every kept slot
            // advances it: ["a","b","c"] with target 2 becomes ["a","b"].
            int cnt = 0;
            string[] tmp_target = new string[this.m_Resolution.Length - 1];
            for (int index = 0; index < this.m_Resolution.Length; index++)
            {
                if (target != index)
                {
                    if (null != this.m_Resolution[index])
                    {
                        if ( cnt < tmp_target.Length)
                        {
                            tmp_target[cnt] = this.m_Resolution[index];
                        }
                    }
                    cnt++;
                }
            }
            // Emptying the list this way leaves a zero-length array, which then fails Equals
            // against an instance whose array is null.
            this.m_Resolution = tmp_target;
            return;
        }
        /// <summary>
        /// 配列数を返す
        /// </summary>
        public  string ArraySize
        {
            get
            {
                // The count as a decimal string: "0" for null or empty, otherwise Length, for
                // example "3".
                if (null == this.m_Resolution)
                {
                    return "0";
                }
                else
                {
                    return this.m_Resolution.Length.ToString();
                }
            }
            set
            {
            }
        }

        /// <summary>
        /// 解像度
        /// </summary>
        [XmlElement("Resolution")]
        public  string[] Resolution
        {
            get
            {
                // Hands out the live array. Element writes through it change this list without
                // going through Add or RemoveAt.
                return this.m_Resolution;
            }
            set
            {
                this.m_Resolution = value;
            }
        }

    }
}
