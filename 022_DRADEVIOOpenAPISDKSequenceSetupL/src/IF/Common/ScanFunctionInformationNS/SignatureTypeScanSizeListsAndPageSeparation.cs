/*
 * Holds three serializable containers for scan capability data: two string-array wrappers,
 * SignatureTypeList and ScanSizeList, and a MIN/MAX string pair in PageSeparation. The two list
 * classes follow one pattern. The backing array may be null, Add and RemoveAt replace it with a
 * newly sized array instead of resizing in place, and ArraySize reports the count as text. Clone
 * copies arrays element by element into a new array, while Equals walks the fields in order and
 * returns false at the first null mismatch or unequal value. Each Equals is an overload on the
 * concrete type, so calls through an object-typed reference use the inherited object.Equals
 * instead.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// 署名種類リスト
    /// </summary>
    public class SignatureTypeList
    {
        /// <summary>
        /// Null until Add or the SignatureType setter assigns it. Clone keeps it null, ArraySize
        /// reports "0" for it, and Equals treats null and a zero-length array as different.
        /// </summary>
        private string[] m_SignatureType;

        public SignatureTypeList()
        {
        }

        /** 指定したObject配列のClone */
        public SignatureTypeList Clone()
        {
            // The clone gets a new array filled with the same string references, and strings are
            // immutable, so editing the clone's array leaves this one unchanged. A null array
            // stays null in the clone.
            SignatureTypeList _comp = new SignatureTypeList();
            if ( m_SignatureType != null)
            {
                _comp.SignatureType = new string[m_SignatureType.Length];
                for (int i = 0; i < m_SignatureType.Length; ++i)
                {
                    _comp.SignatureType[i] = m_SignatureType[i];
                }
            }
            return _comp;
        }

        /** 指定したObject配列のEquals */
        public bool Equals( SignatureTypeList obj)
        {
            // A null argument is never equal, even when this instance's array is also null.
            if (obj == null)
            {
                return false;
            }
            if ( obj != null)
            {
                // A null array against any non-null array, including a zero-length one, counts as
                // unequal.
                if ( (m_SignatureType == null && obj.SignatureType != null) || (m_SignatureType != null && obj.SignatureType == null) )
                {
                    return false;
                }
                if ( m_SignatureType != null && obj.SignatureType != null)
                {
                    if ( m_SignatureType.Length != obj.SignatureType.Length)
                    {
                        return false;
                    }
                    for ( int i = 0; i < m_SignatureType.Length; ++i)
                    {
                        // Elements compare by position with ordinal string equality, so case
                        // differences count. Two nulls at the same index match, so [null, "a"]
                        // equals [null, "a"].
                        if ((m_SignatureType[i] == null && obj.SignatureType[i] != null) || (m_SignatureType[i] != null && obj.SignatureType[i] == null))
                        {
                            return false;
                        }
                        if ( m_SignatureType[i] != null && obj.SignatureType[i] != null)
                        {
                            if ( ! obj.SignatureType[i].Equals(m_SignatureType[i]))
                            {
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }
        /**
         * コレクションの末尾に要素を追加
         *
         * 引数:追加する要素
         * 戻り値:要素の追加された位置（0から）
         */
        public int Add(string target)
        {
            // A null array starts at length zero, so the first Add returns index 0.
            if (this.m_SignatureType == null)
            {
                this.m_SignatureType = new string[0];
            }
            // Each call allocates an array one longer and copies the old entries into it. Example:
            // adding "x" to ["a","b"] gives ["a","b","x"] and returns 2.
            string[] temp = new string[this.m_SignatureType.Length + 1];
            for (int i = 0; i < this.m_SignatureType.Length; ++i)
            {
                // Null entries are not copied but stay at the new array's default null, so they
                // survive unchanged.
                if (this.m_SignatureType[i] != null)
                {
                    temp[i] = this.m_SignatureType[i];
                }
            }
            temp[this.m_SignatureType.Length] = target;
            this.m_SignatureType = temp;
            return this.m_SignatureType.Length-1;
        }
        /**
         * コレクションの指定した位置にある要素を削除
         *
         * 引数:削除する要素の位置(0から)
         */
        public void RemoveAt(int target)
        {
            // A null array or an index outside 0..Length-1 leaves the list untouched without
            // throwing.
            if (this.m_SignatureType == null )
            {
                return;
            }

            if ( target < 0 || target >= this.m_SignatureType.Length)
            {
                return;
            }

            // count is the write position in the shorter array and advances for every kept
            // element, nulls included, so positions stay aligned. Removing index 1 from
            // ["a","b","c"] yields ["a","c"]. Removing the only element leaves a zero-length
            // array, not null.
            int count = 0;
            string[] temp = new string[this.m_SignatureType.Length - 1];
            for (int x = 0; x < this.m_SignatureType.Length; ++x)
            {
                if ( target != x)
                {
                    if (this.m_SignatureType[x] != null && count < temp.Length)
                    {
                        temp[count] = this.m_SignatureType[x];
                    }
                    ++count;
                }
            }
            this.m_SignatureType = temp;
        }
        
        /**
         * 配列要素数をStringで返却
         *
         * @return 配列要素数
         */
        public String ArraySize
        {
            // Assignments are discarded. The getter derives the value from the array, for example
            // "3" for three entries and "0" when the array is null.
            set{}
            get{
                if ( this.m_SignatureType == null )
                {
                    return "0";
                }
                return m_SignatureType.Length.ToString();
            }
        }

        /** 署名種類 */
        [XmlElement("SignatureType")]
        public string[] SignatureType
        {
            // With XmlElement on an array property, XmlSerializer writes each entry as its own
            // SignatureType element, with no wrapper element around the list.
            get
            {
                return m_SignatureType;
            }
            set
            {
                // Stores the caller's array itself, so later changes to that array show through
                // this list until Add or RemoveAt replaces it.
                m_SignatureType = value;
            }
        }
    }

    /// <summary>
    /// 対応するサイズ
    /// </summary>
    public class ScanSizeList
    {
        /// <summary>
        /// Same null-versus-empty rules as the signature type list: Clone keeps null, ArraySize
        /// gives "0", and Equals treats null and zero-length as different.
        /// </summary>
        private string[] m_ScanSize;

        public ScanSizeList()
        {
        }

        /** 指定したObject配列のClone */
        public ScanSizeList Clone()
        {
            ScanSizeList _comp = new ScanSizeList();
            if ( m_ScanSize != null)
            {
                // Copies the element references into a new array, so editing the clone's array
                // leaves this instance's array unchanged.
                _comp.ScanSize = new string[m_ScanSize.Length];
                for (int i = 0; i < m_ScanSize.Length; ++i)
                {
                    _comp.ScanSize[i] = m_ScanSize[i];
                }
            }
            return _comp;
        }

        /** 指定したObject配列のEquals */
        public bool Equals( ScanSizeList obj)
        {
            if (obj == null)
            {
                return false;
            }
            if ( obj != null)
            {
                if ( (m_ScanSize == null && obj.ScanSize != null) || (m_ScanSize != null && obj.ScanSize == null) )
                {
                    return false;
                }
                if ( m_ScanSize != null && obj.ScanSize != null)
                {
                    if ( m_ScanSize.Length != obj.ScanSize.Length)
                    {
                        return false;
                    }
                    for ( int i = 0; i < m_ScanSize.Length; ++i)
                    {
                        // Lengths already match here, so entries compare position by position.
                        // Matching nulls count as equal, and set values use ordinal string
                        // equality.
                        if ((m_ScanSize[i] == null && obj.ScanSize[i] != null) || (m_ScanSize[i] != null && obj.ScanSize[i] == null))
                        {
                            return false;
                        }
                        if ( m_ScanSize[i] != null && obj.ScanSize[i] != null)
                        {
                            if ( ! obj.ScanSize[i].Equals(m_ScanSize[i]))
                            {
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }
        /**
         * コレクションの末尾に要素を追加
         *
         * 引数:追加する要素
         * 戻り値:要素の追加された位置（0から）
         */
        public int Add(string target)
        {
            if (this.m_ScanSize == null)
            {
                // The first Add on a null list returns 0.
                this.m_ScanSize = new string[0];
            }
            string[] temp = new string[this.m_ScanSize.Length + 1];
            for (int i = 0; i < this.m_ScanSize.Length; ++i)
            {
                if (this.m_ScanSize[i] != null)
                {
                    temp[i] = this.m_ScanSize[i];
                }
            }
            // The new item always lands at the old length, which is also the returned index.
            temp[this.m_ScanSize.Length] = target;
            this.m_ScanSize = temp;
            return this.m_ScanSize.Length-1;
        }
        /**
         * コレクションの指定した位置にある要素を削除
         *
         * 引数:削除する要素の位置(0から)
         */
        public void RemoveAt(int target)
        {
            if (this.m_ScanSize == null )
            {
                return;
            }

            // An invalid index or a null array makes this a silent no-op.
            if ( target < 0 || target >= this.m_ScanSize.Length)
            {
                return;
            }

            // Example: RemoveAt(0) on ["x","y"] builds a length-1 array and writes "y" at count 0.
            int count = 0;
            string[] temp = new string[this.m_ScanSize.Length - 1];
            for (int x = 0; x < this.m_ScanSize.Length; ++x)
            {
                if ( target != x)
                {
                    if (this.m_ScanSize[x] != null && count < temp.Length )
                    {
                        temp[count] = this.m_ScanSize[x];
                    }
                    ++count;
                }
            }
            this.m_ScanSize = temp;
        }
        
        /**
         * 配列要素数をStringで返却
         *
         * @return 配列要素数
         */
        public String ArraySize
        {
            // The setter discards its value; the count always comes from the array.
            set{}
            get{
                if ( this.m_ScanSize == null )
                {
                    return "0";
                }
                return m_ScanSize.Length.ToString();
            }
        }

        /** 対応するサイズ */
        [XmlElement("ScanSize")]
        public string[] ScanSize
        {
            // Serialized as repeated ScanSize elements with no wrapper element.
            get
            {
                return m_ScanSize;
            }
            set
            {
                // Stores the given array reference without copying it.
                m_ScanSize = value;
            }
        }
    }

    /// <summary>
    /// ページ割付可能な原稿の枚数
    /// </summary>
    public class PageSeparation
    {
        /// <summary>
        /// MIN and MAX are kept as strings. Nothing here parses them or checks that MIN is not
        /// above MAX.
        /// </summary>
        private string m_MIN;
        private string m_MAX;

        /** コンストラクタ */
        public PageSeparation()
        {
        }

        /**
         * 指定したObjectのClone
         *
         * @return Cloneされたインスタンスを返却
         */
        public PageSeparation Clone()
        {
            // Both fields are immutable strings, so copying the references gives an independent
            // copy.
            PageSeparation _comp = new PageSeparation();
            _comp.MIN = m_MIN;
            _comp.MAX = m_MAX;
            
            return _comp;
        }

        /** 指定したObjectのEquals */
        public bool Equals( PageSeparation obj)
        {
            if ( obj == null )
            {
                return false;
            }

            // Fields are compared MIN first and then MAX. Two nulls match, null against a value
            // does not, and set values compare with ordinal string equality.
            if ( m_MIN == null && obj.MIN != null)
            {
                return false;
            }
            if ( m_MIN != null && obj.MIN == null)
            {
                return false;
            }
            if ( m_MIN != null && obj.MIN != null )
            {
                if ( ! obj.MIN.Equals(m_MIN))
                {
                    return false;
                }
            }
            
            if ( m_MAX == null && obj.MAX != null)
            {
                return false;
            }
            if ( m_MAX != null && obj.MAX == null)
            {
                return false;
            }
            if ( m_MAX != null && obj.MAX != null )
            {
                if ( ! obj.MAX.Equals(m_MAX))
                {
                    return false;
                }
            }
            
            return true;
        }

        /** 最小枚数 */
		public string MIN
        {
            get{
				return m_MIN;
			}
            set{
				m_MIN = value;
			}
		}

        /** 最大枚数 */
		public string MAX
        {
            get{
				return m_MAX;
			}
            set{
				m_MAX = value;
			}
		}
    }
}
