/*
 * Wraps a string array of separate-scan mode values, filled through the constructor, the property
 * or one item at a time with Add and RemoveAt. Both of those methods allocate a replacement array
 * and swap it into the field, so arrays handed out before the change are left as they were. Clone
 * gives the copy its own array. Equals requires the same length and the same strings in the same
 * order. ArraySize reports the length as text, and the XmlElement attribute makes XmlSerializer
 * write each entry as its own SeparateScanMode element.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// セパレートスキャンモードリスト
    /// </summary>
    public class SeparateScanModeList
    {
        /// <summary>
        /// セパレートスキャンモード
        /// </summary>
        private string[] m_SeparateScanMode;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SeparateScanModeList()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SeparateScanModeList(string[] separateScanMode)
        {
            // Keeps the caller's array reference. Add and RemoveAt then replace the field with new
            // arrays and do not write into the caller's array, but element writes the caller makes
            // before that are visible here.
            this.m_SeparateScanMode = separateScanMode;
        }

        /// <summary>
        /// オブジェクトをディープコピー
        /// </summary>
        /// <returns>オブジェクトのディープコピー</returns>
        public SeparateScanModeList Clone()
        {
            SeparateScanModeList obj = new SeparateScanModeList();
            if (this.m_SeparateScanMode != null)
            {
                // The copy gets its own array, so element writes through either object's getter
                // stay separate; the string elements themselves are shared.
                obj.SeparateScanMode = new string[this.m_SeparateScanMode.Length];
                for (int i = 0; i < this.m_SeparateScanMode.Length; ++i)
                {
                    obj.SeparateScanMode[i] = this.m_SeparateScanMode[i];
                }
            }
            return obj;
        }

        /// <summary>
        /// 内容比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>比較結果</returns>
        public Boolean Equals(SeparateScanModeList obj)
        {
            if (obj != null)
            {
                if (obj != null) {
                    if ((this.m_SeparateScanMode == null && obj.SeparateScanMode != null) ||
                        (this.m_SeparateScanMode != null && obj.SeparateScanMode == null)) {
                        return false;
                    }
                    if (this.m_SeparateScanMode != null &&
                        obj.SeparateScanMode != null) {
                        // A length mismatch ends the comparison early. Note that a null array and
                        // a zero-length array are unequal because of the check above.
                        if (this.m_SeparateScanMode.Length != obj.SeparateScanMode.Length) {
                            return false;
                        }
                        for (int i = 0; i < this.m_SeparateScanMode.Length; ++i)
                        {
                            // Element-wise check in index order: [x, null] equals [x, null] but
                            // not [x, y].
                            if ((this.m_SeparateScanMode[i] == null && obj.SeparateScanMode[i] != null) ||
                                (this.m_SeparateScanMode[i] != null && obj.SeparateScanMode[i] == null))
                            {
                                return false;
                            }
                            if (this.m_SeparateScanMode[i] != null &&
                                obj.SeparateScanMode[i] != null && !obj.SeparateScanMode[i].Equals(this.m_SeparateScanMode[i]))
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
            if (this.m_SeparateScanMode == null)
            {
                // Null is treated as empty, so Add on a fresh list produces a one-element array.
                this.m_SeparateScanMode = new string[0];
            }

            string[] m_tempObj = new string[this.m_SeparateScanMode.Length + 1];

            for (int i = 0; i < this.m_SeparateScanMode.Length; ++i)
            {
                // Null elements are not copied, but the new array's slot is already null, so the
                // positions are preserved.
                if (this.m_SeparateScanMode[i] != null)
                {
                    m_tempObj[i] = this.m_SeparateScanMode[i];
                }
            }

            m_tempObj[this.m_SeparateScanMode.Length] = target;

            this.m_SeparateScanMode = m_tempObj;
            // Index of the new last element: after adding to an empty list it is 0, and after
            // adding a fourth item it is 3.
            return this.m_SeparateScanMode.Length - 1;
        }

        /// <summary>
        /// マルチプルインスタンスを持つプロパティからの同一インスタンス削除<br />
        /// 指定したインスタンスのインスタンスを削除<br />
        /// インデックス番号が不正な場合は削除を行わない<br />
        /// </summary>
        /// <param name="target">インデックス番号</param>
        public void RemoveAt(int target)
        {
            if (this.m_SeparateScanMode == null)
            {
                return;
            }

            // An invalid index such as -1, or an index equal to the length, leaves the array
            // untouched and reports nothing.
            if (target < 0 || target >= this.m_SeparateScanMode.Length)
            {
                return;
            }

            int tempIdx = 0;

            // Example: removing index 0 from [p, q] allocates one slot; i=0 is skipped and i=1
            // copies q into slot 0, leaving [q]. Removing the only item leaves an empty array, not
            // null.
            string[] m_tempObj = new string[this.m_SeparateScanMode.Length - 1];

            for (int i = 0; i < this.m_SeparateScanMode.Length; ++i)
            {
                if (target != i)
                {
                    if (this.m_SeparateScanMode[i] != null && tempIdx < m_tempObj.Length)
                    {
                        m_tempObj[tempIdx] = this.m_SeparateScanMode[i];
                    }
                    // Advancing for every kept position, null or not, keeps later elements aligned
                    // with their original order.
                    tempIdx = tempIdx + 1;
                }
            }

            this.m_SeparateScanMode = m_tempObj;
        }

        /// <summary>
        /// ArraySizeプロパティ
        /// </summary>
        public string ArraySize
        {
            // Assigned values are discarded; the getter always derives the count from the array.
            set { }
            get
            {
                // Null reports 0, the same text as an empty array.
                if (this.m_SeparateScanMode == null)
                {
                    return "0";
                }
                return this.m_SeparateScanMode.Length.ToString();
            }
        }
        /// <summary>
        /// セパレートスキャンモードプロパティ
        /// </summary>
        [XmlElement("SeparateScanMode")]
        public string[] SeparateScanMode
        {
            // The array is stored by reference; the getter returns the live array, so writing to
            // its elements changes this object.
            set { this.m_SeparateScanMode = value; }
            get { return this.m_SeparateScanMode; }
        }
    }
}
