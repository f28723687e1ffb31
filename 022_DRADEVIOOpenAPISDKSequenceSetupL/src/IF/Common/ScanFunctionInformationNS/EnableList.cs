/*
 * Keeps a list of Enable strings in an array serialized as repeated Enable elements, with Add,
 * RemoveAt, Clone, Equals and a count reported as text. Each change swaps in a newly built array,
 * so an array obtained from the Enable property before a change keeps its old contents and length.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    //中身がString型配列のクラスやintやdouble などはコレクションクラスを生成*******************************************************
    //  Enable用クラス******************************************************
    public class EnableList
    {
        /// <summary>
        /// May be null, which Equals distinguishes from an empty array.
        /// </summary>
        private String[] m_Enable;

        public EnableList()
        {
            //初期化の代入処理は必要ない為、削除
        }

        /// <summary>
        /// Only the array is new; its string entries are shared, which is enough because strings
        /// cannot change.
        /// </summary>
        public EnableList Clone()
        {
            EnableList ret = new EnableList();
            if (this.m_Enable != null)
            {
                ret.Enable = new String[this.m_Enable.Length];
                for (int i = 0; i < this.m_Enable.Length; i++)
                {
                    ret.Enable[i] = this.m_Enable[i];
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns false on a null argument, on a null array against a non-null one, on differing
        /// lengths, or at the first index whose strings differ under ordinal comparison. Null
        /// entries equal only null entries.
        /// </summary>
        public bool Equals(EnableList obj)
        {
            if (obj != null)
            {
                // 自信のそれぞれのメンバをチェックし、値を返す
                if (obj != null)
                {
                    if ((this.m_Enable == null && obj.Enable != null)
                     || (this.m_Enable != null && obj.Enable == null))
                    {
                        return false;
                    }
                    if (this.m_Enable != null && obj.Enable != null)
                    {
                        if (this.m_Enable.Length != obj.Enable.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < this.m_Enable.Length; i++)
                        {
                            if ((this.m_Enable[i] == null && obj.Enable[i] != null)
                             || (this.m_Enable[i] != null && obj.Enable[i] == null))
                            {
                                return false;
                            }
                            if (this.m_Enable[i] != null && obj.Enable[i] != null)
                            {
                                if (obj.Enable[i].Equals(this.m_Enable[i]) == false)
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
        /// Appends target, which may be null, and returns its index; for example, a list of three
        /// entries grows to four and 3 is returned.
        /// </summary>
        public int Add(String target)
        {
            if (this.m_Enable == null)
            {
                this.m_Enable = new String[0];
            }
            String[] temp1 = new String[this.m_Enable.Length + 1];
            for (int i = 0; i < this.m_Enable.Length; i++)
            {
                if (this.m_Enable[i] != null)
                {
                    temp1[i] = this.m_Enable[i];
                }
            }
            temp1[this.m_Enable.Length] = target;
            this.m_Enable = temp1;
            return this.m_Enable.Length - 1;
        }

        /// <summary>
        /// Does nothing for a null list or for an index outside 0 to length minus one. Otherwise
        /// the kept entries close up the gap in their original order.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (this.m_Enable == null)
            {
                return;
            }
            if ((target < 0) || (target >= this.m_Enable.Length))
            {
                return;
            }
            int count = 0;
            String[] temp1 = new String[this.m_Enable.Length - 1];
            for (int i = 0; i < this.m_Enable.Length; i++)
            {
                if (target != i)
                {
                    if ((this.m_Enable[i] != null) && (count < temp1.Length))
                    {
                        temp1[count] = this.m_Enable[i];
                    }
                    count++;
                }
            }
            this.m_Enable = temp1;
        }

        /// <summary>
        /// Length as decimal text, "0" when the array is null; assigned values are dropped.
        /// </summary>
        public String ArraySize
        {
            get
            {
                if (this.m_Enable == null)
                {
                    return "0";
                }
                return this.m_Enable.Length.ToString();
            }
            set
            {
                //配列サイズを設定する操作はサポートしない
            }
        }

        /// <summary>
        /// With this attribute, XmlSerializer writes each entry as its own Enable element directly
        /// inside the parent, with no wrapping list element.
        /// </summary>
        [XmlElement("Enable")]
        public String[] Enable
        {
            get { return this.m_Enable; }
            set { this.m_Enable = value; }
        }

    }
}
