/*
 * Defines two scan-capability holders: Bottom, a pair of MIN and MAX strings, and
 * BlankPageRemovalList, a growable string list serialized as repeated BlankPageRemoval elements.
 * Both offer Clone for an independent copy and Equals for value comparison, and both treat null as
 * a distinct value. The list replaces its backing array on every Add or RemoveAt instead of
 * resizing it in place.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    //単一要素**********************************************************
    //  Bottom用クラス*********************************************************
    public class Bottom
    {
        /// <summary>
        /// MIN and MAX are kept as text without parsing, and nothing checks that MIN is not above
        /// MAX.
        /// </summary>
        private String m_MIN;
        private String m_MAX;

        public Bottom()
        {
        }

        /// <summary>
        /// Strings are immutable, so copying the references yields an independent copy.
        /// </summary>
        public Bottom Clone()
        {
            Bottom ret = new Bottom();
            ret.MIN = this.m_MIN;
            ret.MAX = this.m_MAX;
            return ret;
        }

        /// <summary>
        /// Compares MIN, then MAX, as text rather than numbers, so "5" and "05" are different. Null
        /// matches only null, and a null argument returns false.
        /// </summary>
        public bool Equals(Bottom obj)
        {
            if (obj != null)
            {
                // 自信のそれぞれのメンバをチェックし、値を返す
                if ((this.m_MIN == null && obj.MIN != null)
                 || (this.m_MIN != null && obj.MIN == null))
                {
                    return false;
                }
                if (this.m_MIN != null && obj.MIN != null)
                {
                    if (obj.MIN.Equals(this.m_MIN) == false)
                    {
                        return false;
                    }
                }
                if ((this.m_MAX == null && obj.MAX != null)
                 || (this.m_MAX != null && obj.MAX == null))
                {
                    return false;
                }
                if (this.m_MAX != null && obj.MAX != null)
                {
                    if (obj.MAX.Equals(this.m_MAX) == false)
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }


        public String MIN 
        {
            get { return m_MIN; }
            set { m_MIN = value; }
        }
        public String MAX 
        {
            get { return m_MAX; }
            set { m_MAX = value; }
        }
    }

    //中身がString型配列のクラスやintやdouble などはコレクションクラスを生成*******************************************************
    //  BlankPageRemoval用クラス******************************************************
    public class BlankPageRemovalList
    {
        /// <summary>
        /// Null means the list was never set. An empty array, which RemoveAt leaves after removing
        /// the last item, is a different state for Equals, even though ArraySize reports "0" for
        /// both.
        /// </summary>
        private String[] m_BlankPageRemoval;

        public BlankPageRemovalList()
        {
            //初期化の代入処理は必要ない為、削除
        }

        /// <summary>
        /// Copies the string references into a new array of the same length, so later Add or
        /// RemoveAt calls on either instance do not affect the other.
        /// </summary>
        public BlankPageRemovalList Clone()
        {
            BlankPageRemovalList ret = new BlankPageRemovalList();
            if (this.m_BlankPageRemoval != null)
            {
                ret.BlankPageRemoval = new String[this.m_BlankPageRemoval.Length];
                for (int i = 0; i < this.m_BlankPageRemoval.Length; i++)
                {
                    ret.BlankPageRemoval[i] = this.m_BlankPageRemoval[i];
                }
            }
            return ret;
        }

        /// <summary>
        /// Requires equal lengths and equal strings at every index, using ordinal comparison; the
        /// same values in another order do not match.
        /// </summary>
        public bool Equals(BlankPageRemovalList obj)
        {
            if (obj != null)
            {
                // 自信のそれぞれのメンバをチェックし、値を返す
                if (obj != null)
                {
                    if ((this.m_BlankPageRemoval == null && obj.BlankPageRemoval != null)
                     || (this.m_BlankPageRemoval != null && obj.BlankPageRemoval == null))
                    {
                        return false;
                    }
                    if (this.m_BlankPageRemoval != null && obj.BlankPageRemoval != null)
                    {
                        if (this.m_BlankPageRemoval.Length != obj.BlankPageRemoval.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < this.m_BlankPageRemoval.Length; i++)
                        {
                            if ((this.m_BlankPageRemoval[i] == null && obj.BlankPageRemoval[i] != null)
                             || (this.m_BlankPageRemoval[i] != null && obj.BlankPageRemoval[i] == null))
                            {
                                return false;
                            }
                            if (this.m_BlankPageRemoval[i] != null && obj.BlankPageRemoval[i] != null)
                            {
                                if (obj.BlankPageRemoval[i].Equals(this.m_BlankPageRemoval[i]) == false)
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
        /// Builds an array one slot longer, copies the current entries across and puts target last.
        /// Example: on a list of two entries, the target lands at index 2 and 2 is returned; on a
        /// null list the result is index 0.
        /// </summary>
        public int Add(String target)
        {
            if (this.m_BlankPageRemoval == null)
            {
                this.m_BlankPageRemoval = new String[0];
            }
            String[] temp1 = new String[this.m_BlankPageRemoval.Length + 1];
            for (int i = 0; i < this.m_BlankPageRemoval.Length; i++)
            {
                if (this.m_BlankPageRemoval[i] != null)
                {
                    temp1[i] = this.m_BlankPageRemoval[i];
                }
            }
            temp1[this.m_BlankPageRemoval.Length] = target;
            this.m_BlankPageRemoval = temp1;
            return this.m_BlankPageRemoval.Length - 1;
        }

        /// <summary>
        /// A negative or too-large index, or a null list, leaves the list unchanged. Otherwise the
        /// entries after the removed one shift down by one; for example, removing index 0 from
        /// ["x","y"] gives ["y"].
        /// </summary>
        public void RemoveAt(int target)
        {
            if (this.m_BlankPageRemoval == null)
            {
                return;
            }
            if ((target < 0) || (target >= this.m_BlankPageRemoval.Length))
            {
                return;
            }
            // count tracks the next free slot in the shorter array and advances only for entries
            // that are kept.
            int count = 0;
            String[] temp1 = new String[this.m_BlankPageRemoval.Length - 1];
            for (int i = 0; i < this.m_BlankPageRemoval.Length; i++)
            {
                if (target != i)
                {
                    if ((this.m_BlankPageRemoval[i] != null) && (count < temp1.Length))
                    {
                        temp1[count] = this.m_BlankPageRemoval[i];
                    }
                    count++;
                }
            }
            this.m_BlankPageRemoval = temp1;
        }

        /// <summary>
        /// The setter ignores its value, so the reported count cannot drift from the array length.
        /// </summary>
        public String ArraySize
        {
            get
            {
                if (this.m_BlankPageRemoval == null)
                {
                    return "0";
                }
                return this.m_BlankPageRemoval.Length.ToString();
            }
            set
            {
                //配列サイズを設定する操作はサポートしない
            }
        }

        [System.Xml.Serialization.XmlElement("BlankPageRemoval")]
        public String[] BlankPageRemoval
        {
            get { return this.m_BlankPageRemoval; }
            set { this.m_BlankPageRemoval = value; }
        }

    }
}
