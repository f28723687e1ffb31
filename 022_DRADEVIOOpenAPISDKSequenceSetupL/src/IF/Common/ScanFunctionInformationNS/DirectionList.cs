/*
 * Keeps a list of position codes in a string array, which XmlSerializer writes as repeated
 * Direction elements next to an ArraySize count. Add and RemoveAt never edit the array in place:
 * each builds a new array one item longer or shorter and swaps it in. As a result, a copy taken by
 * Clone or an array read earlier through the Direction property keeps its old content. A null
 * array means no list, and Add turns it into a one-item array. Removing the last item leaves an
 * empty array that is not null. Equals compares two lists item by item in order.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// とじしろ位置リスト
    /// </summary>
    public class DirectionList
    {
        /// <summary>
        /// とじしろ位置
        /// </summary>
        private string[] m_Direction;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DirectionList()
        {
        }

        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns>クローンインスタンス</returns>
        public DirectionList Clone()
        {
            DirectionList instance = new DirectionList();
            if (this.m_Direction != null)
            {
                // Makes a fresh array of the same length, so a later Add or RemoveAt on either
                // list leaves the other untouched. A null array stays null, and an empty one
                // becomes a new empty array.
                instance.Direction = new string[this.m_Direction.Length];
                for (int i = 0; i < this.m_Direction.Length; i++)
                {
                    instance.Direction[i] = this.m_Direction[i];
                }
            }
            return instance;
        }

        /// <summary>
        /// 値比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>[true]イコール [false]イコールでない</returns>
        public bool Equals(DirectionList obj)
        {
            // A null argument is never equal.
            if (obj == null)
            {
                return false;
            }
            if (obj != null)
            {
                // If exactly one side is null, the lists are unequal. If both are null, the lists
                // count as equal.
                if (this.m_Direction == null && obj.Direction != null ||
                    this.m_Direction != null && obj.Direction == null)
                {
                    return false;
                }
                if (this.m_Direction != null && obj.Direction != null)
                {
                    // The same items in a different order count as unequal, for example {"1","2"}
                    // against {"2","1"}.
                    if (this.m_Direction.Length != obj.Direction.Length)
                    {
                        return false;
                    }
                    for (int i = 0; i < this.m_Direction.Length; i++)
                    {
                        if (this.m_Direction[i] == null && obj.Direction[i] != null ||
                            this.m_Direction[i] != null && obj.Direction[i] == null)
                        {
                            return false;
                        }
                        // Each pair of non-null items is compared with ordinal, case-sensitive
                        // string equality.
                        if (this.m_Direction[i] != null && obj.Direction[i] != null &&
                            !obj.Direction[i].Equals(this.m_Direction[i]))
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
        /// とじしろ位置を配列へ追加します。
        /// </summary>
        /// <param name="target">とじしろ位置</param>
        /// <returns>配列位置</returns>
        public int Add(string target)
        {
            // A null array is treated as empty, so the first Add returns 0.
            if (this.m_Direction == null)
            {
                this.m_Direction = new string[0];
            }
            string[] tmp = new string[this.m_Direction.Length + 1];
            for (int i = 0; i < this.m_Direction.Length; i++)
            {
                if (this.m_Direction[i] != null)
                {
                    tmp[i] = this.m_Direction[i];
                }
            }
            // Example: starting from {"1","3"}, the new array has length 3, target goes to index
            // 2, and 2 is returned.
            tmp[this.m_Direction.Length] = target;
            this.m_Direction = tmp;
            return this.m_Direction.Length - 1;
        }

        /// <summary>
        /// とじしろ位置から削除します。
        /// </summary>
        /// <param name="target">配列位置</param>
        public void RemoveAt(int target)
        {
            if (this.m_Direction == null)
            {
                return;
            }
            // A null array or an index outside 0..Length-1 is ignored without an exception.
            // Callers can only tell a removal from a no-op by checking ArraySize.
            if (target < 0 || target >= this.m_Direction.Length)
            {
                return;
            }
            // pos is the write position in the new array. It advances for every kept slot, null or
            // not, so order is kept: removing index 1 from {"1","3","4"} gives {"1","4"}.
            int pos = 0;
            string[] tmp = new string[this.m_Direction.Length - 1];
            for (int i = 0; i < this.m_Direction.Length; i++)
            {
                if (target != i)
                {
                    if (this.m_Direction[i] != null && pos < tmp.Length)
                    {
                        tmp[pos] = this.m_Direction[i];
                    }
                    pos++;
                }
            }
            // Removing the only item leaves a zero-length array rather than null, and ArraySize
            // then reads "0".
            this.m_Direction = tmp;
        }

        ///<summary>
        ///DirectionList要素数
        ///</summary>
        public string ArraySize
        {
            get
            {
                if (this.m_Direction == null)
                {
                    return "0";
                }
                return this.m_Direction.Length.ToString();
            }
            // The empty setter lets XmlSerializer treat ArraySize as read/write and write it out.
            // Any value read back is dropped, so the count always follows the array.
            set
            {
            }
        }

        ///<summary>
        ///DirectionList実体
        ///</summary>
        [XmlElement("Direction")]
        public string[] Direction
        {
            get { return this.m_Direction; }
            set { this.m_Direction = value; }
        }
    }
}
