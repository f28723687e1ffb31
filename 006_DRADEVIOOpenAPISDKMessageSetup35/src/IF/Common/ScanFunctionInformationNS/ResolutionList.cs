/*
 * Keeps resolution values in a string array that serializes as repeated Resolution elements, and
 * supports copying, comparison, appending and removal by position. Add and RemoveAt build a
 * replacement array and swap it into the field, while Clone and Equals walk the existing array
 * element by element. ArraySize exposes the element count as text, and its setter discards
 * whatever is assigned.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// 解像度リスト
    /// </summary>
    public class ResolutionList
    {
        /// <summary>
        /// 解像度
        /// </summary>
        private string[] m_Resolution;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ResolutionList()
        {
        }

        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns>クローンインスタンス</returns>
        public ResolutionList Clone()
        {
            ResolutionList instance = new ResolutionList();
            // A null array stays null in the copy. Otherwise the copy gets a new array of equal
            // length, filled through the Resolution property with the same strings.
            if (this.m_Resolution != null)
            {
                instance.Resolution = new string[this.m_Resolution.Length];
                for (int i = 0; i < this.m_Resolution.Length; i++)
                {
                    instance.Resolution[i] = this.m_Resolution[i];
                }
            }
            return instance;
        }

        /// <summary>
        /// 値比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>[true]イコール [false]イコールでない</returns>
        public bool Equals(ResolutionList obj)
        {
            // A null argument returns false before any field is read.
            if (obj == null)
            {
                return false;
            }
            if (obj != null)
            {
                // A null array against any array, even an empty one, is unequal.
                if (this.m_Resolution == null && obj.Resolution != null ||
                    this.m_Resolution != null && obj.Resolution == null)
                {
                    return false;
                }
                if (this.m_Resolution != null && obj.Resolution != null)
                {
                    // A length mismatch ends the comparison before any element is read. This also
                    // keeps the loop below within the bounds of obj's array.
                    if (this.m_Resolution.Length != obj.Resolution.Length)
                    {
                        return false;
                    }
                    // Elements are compared by position with ordinal string equality. For example,
                    // {"300","600"} against {"600","300"} returns false at index 0.
                    for (int i = 0; i < this.m_Resolution.Length; i++)
                    {
                        if (this.m_Resolution[i] == null && obj.Resolution[i] != null ||
                            this.m_Resolution[i] != null && obj.Resolution[i] == null)
                        {
                            return false;
                        }
                        if (this.m_Resolution[i] != null && obj.Resolution[i] != null &&
                            !obj.Resolution[i].Equals(this.m_Resolution[i]))
                        {
                            return false;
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

        /// <summary>
        /// 解像度を配列へ追加します。
        /// </summary>
        /// <param name="target">解像度</param>
        /// <returns>配列位置</returns>
        public int Add(string target)
        {
            // The first Add on a null list starts from an empty array, so it returns index 0.
            if (this.m_Resolution == null)
            {
                this.m_Resolution = new string[0];
            }
            // A new array one slot longer receives the existing entries. Skipped null entries stay
            // at the array's default null, so the result matches a full copy.
            string[] tmp = new string[this.m_Resolution.Length + 1];
            for (int i = 0; i < this.m_Resolution.Length; i++)
            {
                if (this.m_Resolution[i] != null)
                {
                    tmp[i] = this.m_Resolution[i];
                }
            }
            tmp[this.m_Resolution.Length] = target;
            this.m_Resolution = tmp;
            // The return value is the index of the new entry, which equals the former length.
            // Adding to a three-entry list returns 3.
            return this.m_Resolution.Length - 1;
        }

        /// <summary>
        /// 解像度から削除します。
        /// </summary>
        /// <param name="target">配列位置</param>
        public void RemoveAt(int target)
        {
            // A null array, a negative index and an index at or past the end all return without
            // change or exception.
            if (this.m_Resolution == null)
            {
                return;
            }
            if (target < 0 || target >= this.m_Resolution.Length)
            {
                return;
            }
            // pos counts kept elements only, so entries after the removed index shift down by one.
            // Removing index 0 from {x,y,z} leaves {y,z}.
            int pos = 0;
            string[] tmp = new string[this.m_Resolution.Length - 1];
            for (int i = 0; i < this.m_Resolution.Length; i++)
            {
                if (target != i)
                {
                    if (this.m_Resolution[i] != null && pos < tmp.Length)
                    {
                        tmp[pos] = this.m_Resolution[i];
                    }
                    pos++;
                }
            }
            // Removing the last remaining element leaves an empty array. ArraySize then reports
            // "0", just as it does for a null array.
            this.m_Resolution = tmp;
        }

        ///<summary>
        ///ResolutionList要素数
        ///</summary>
        public string ArraySize
        {
            get
            {
                // The count is derived from the array on every read, so it cannot drift from the
                // actual contents.
                if (this.m_Resolution == null)
                {
                    return "0";
                }
                return this.m_Resolution.Length.ToString();
            }
            // Assigned values are discarded, so the count always follows the array.
            set
            {
            }
        }

        ///<summary>
        ///ResolutionList実体
        ///</summary>
        [XmlElement("Resolution")]
        public string[] Resolution
        {
            // The getter returns the stored array reference, so changing its elements from outside
            // changes this list.
            get { return this.m_Resolution; }
            set { this.m_Resolution = value; }
        }
    }
}
