/*
 * Wraps a string array of background-removal values and lets callers grow and shrink it one item
 * at a time, copy it and compare it. Add and RemoveAt never resize in place. Each builds a new
 * array one slot longer or shorter and swaps it into the field, so an array obtained earlier from
 * the BackgroundRemoval getter keeps its old contents and length. ArraySize reports the current
 * length as a string. The BackgroundRemoval property is marked for XmlSerializer, so each entry is
 * written as a repeated BackgroundRemoval element.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// 原稿地肌除去リスト
    /// </summary>
    public class BackgroundRemovalList
    {
        /// <summary>
        /// 原稿地肌除去
        /// </summary>
        private string[] m_BackgroundRemoval;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BackgroundRemovalList()
        {
        }


        /// <summary>
        /// オブジェクトをディープコピー
        /// </summary>
        /// <returns>オブジェクトのディープコピー</returns>
        public BackgroundRemovalList Clone()
        {
            BackgroundRemovalList obj = new BackgroundRemovalList();
            if (this.m_BackgroundRemoval != null)
            {
                // A fresh array of the same length, so writing an element through one object's
                // getter array does not show up in the other.
                obj.BackgroundRemoval = new string[this.m_BackgroundRemoval.Length];
                for (int i = 0; i < this.m_BackgroundRemoval.Length; ++i)
                {
                    obj.BackgroundRemoval[i] = this.m_BackgroundRemoval[i];
                }
            }
            return obj;
        }

        /// <summary>
        /// 内容比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>比較結果</returns>
        public Boolean Equals(BackgroundRemovalList obj)
        {
            if (obj != null)
            {
                if (obj != null) {
                    if ((this.m_BackgroundRemoval == null && obj.BackgroundRemoval != null) ||
                        (this.m_BackgroundRemoval != null && obj.BackgroundRemoval == null)) {
                        return false;
                    }
                    if (this.m_BackgroundRemoval != null &&
                        obj.BackgroundRemoval != null) {
                        // Different lengths are unequal before any element is looked at. By the
                        // check above, a null array and an empty array also differ.
                        if (this.m_BackgroundRemoval.Length != obj.BackgroundRemoval.Length) {
                            return false;
                        }
                        for (int i = 0; i < this.m_BackgroundRemoval.Length; ++i)
                        {
                            // Elements are compared position by position with the same null rules,
                            // so order matters: [a, b] and [b, a] are unequal.
                            if ((this.m_BackgroundRemoval[i] == null && obj.BackgroundRemoval[i] != null) ||
                                (this.m_BackgroundRemoval[i] != null && obj.BackgroundRemoval[i] == null))
                            {
                                return false;
                            }
                            if (this.m_BackgroundRemoval[i] != null &&
                                obj.BackgroundRemoval[i] != null && !obj.BackgroundRemoval[i].Equals(this.m_BackgroundRemoval[i]))
                            {
                                return false;
                            }
                        }
                    }
                }
                else {
                    return false;
                }
                return true;
            }
            return false;
        }



        /// <summary>
        /// マルチプルインスタンスを持つプロパティへの同一インスタンス追加
        /// </summary>
        /// <param name="target">インスタンス</param>
        /// <returns>一番最後につけたインデックス番号</returns>
        public int Add(string target)
        {
            // A null array is treated as empty, so the first Add on a fresh instance yields a
            // one-element array and returns 0.
            if (this.m_BackgroundRemoval == null)
            {
                this.m_BackgroundRemoval = new string[0];
            }

            string[] m_tempObj = new string[this.m_BackgroundRemoval.Length + 1];

            for (int i = 0; i < this.m_BackgroundRemoval.Length; ++i)
            {
                // Null entries are skipped, but the new slot already holds null, so they remain
                // null in the same position.
                if (this.m_BackgroundRemoval[i] != null)
                {
                    m_tempObj[i] = this.m_BackgroundRemoval[i];
                }
            }

            m_tempObj[this.m_BackgroundRemoval.Length] = target;

            this.m_BackgroundRemoval = m_tempObj;
            // Returns the index of the appended item, one less than the new length. Adding to a
            // two-item array returns 2.
            return this.m_BackgroundRemoval.Length - 1;
        }

        /// <summary>
        /// マルチプルインスタンスを持つプロパティからの同一インスタンス削除<br />
        /// 指定したインスタンスのインスタンスを削除<br />
        /// インデックス番号が不正な場合は削除を行わない<br />
        /// </summary>
        /// <param name="target">インデックス番号</param>
        public void RemoveAt(int target)
        {
            // A null array or an out-of-range index returns without any change, and nothing
            // signals that no item was removed.
            if (this.m_BackgroundRemoval == null)
            {
                return;
            }

            if (target < 0 || target >= this.m_BackgroundRemoval.Length)
            {
                return;
            }

            int tempIdx = 0;

            // Example: removing index 1 from [a, b, c] allocates two slots. i=0 copies a to slot
            // 0, i=1 is skipped, and i=2 copies c to slot 1, giving [a, c].
            string[] m_tempObj = new string[this.m_BackgroundRemoval.Length - 1];

            for (int i = 0; i < this.m_BackgroundRemoval.Length; ++i)
            {
                if (target != i)
                {
                    if (this.m_BackgroundRemoval[i] != null && tempIdx < m_tempObj.Length)
                    {
                        m_tempObj[tempIdx] = this.m_BackgroundRemoval[i];
                    }
                    // tempIdx also advances past null entries, so the remaining elements keep
                    // their relative order and positions.
                    tempIdx = tempIdx + 1;
                }
            }

            this.m_BackgroundRemoval = m_tempObj;
        }
        /// <summary>
        /// ArraySizeプロパティ
        /// </summary>
        public string ArraySize
        {
            // Assignments are ignored; the value always comes from the current array.
            set { }
            get
            {
                // A null array reports 0, the same as an empty one, although Equals treats those
                // two as different.
                if (this.m_BackgroundRemoval == null)
                {
                    return "0";
                }
                return this.m_BackgroundRemoval.Length.ToString();
            }
        }
        /// <summary>
        /// 原稿地肌除去プロパティ
        /// </summary>
        [XmlElement("BackgroundRemoval")]
        public string[] BackgroundRemoval
        {
            // Stores the caller's array itself, not a copy, so later changes to that array's
            // elements are seen here.
            set { this.m_BackgroundRemoval = value; }
            get { return this.m_BackgroundRemoval; }
        }



    }
}
