/*
 * Holds the printing-allowed levels as an ordered array of strings, which XML serialization writes
 * as repeated PrintingAllowedLevel elements. Callers grow and shrink it through Add and RemoveAt,
 * each of which builds a new array and replaces the old one, and read its size as text through
 * ArraySize. Clone gives a copy and Equals gives a comparison by position.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    //中身がString型配列のクラスやintやdouble などはコレクションクラスを生成*******************************************************
    //  PrintingAllowedLevel用クラス******************************************************
    public class PrintingAllowedLevelList
    {
        /// <summary>
        /// Starts as null because the constructor assigns nothing; the first Add turns null into a
        /// one-entry array.
        /// </summary>
        private String[] m_PrintingAllowedLevel;

        public PrintingAllowedLevelList()
        {
            //初期化の代入処理は必要ない為、削除
        }

        /// <summary>
        /// The copy gets its own array of the same length holding the same string references, so
        /// adding to or removing from one instance leaves the other alone.
        /// </summary>
        public PrintingAllowedLevelList Clone()
        {
            PrintingAllowedLevelList ret = new PrintingAllowedLevelList();
            if (this.m_PrintingAllowedLevel != null)
            {
                ret.PrintingAllowedLevel = new String[this.m_PrintingAllowedLevel.Length];
                for (int i = 0; i < this.m_PrintingAllowedLevel.Length; i++)
                {
                    ret.PrintingAllowedLevel[i] = this.m_PrintingAllowedLevel[i];
                }
            }
            return ret;
        }

        /// <summary>
        /// Compares position by position: equal lengths are required, then each pair must be both
        /// null or equal under ordinal string comparison, so case and order both count.
        /// </summary>
        public bool Equals(PrintingAllowedLevelList obj)
        {
            if (obj != null)
            {
                // 自信のそれぞれのメンバをチェックし、値を返す
                if (obj != null)
                {
                    if ((this.m_PrintingAllowedLevel == null && obj.PrintingAllowedLevel != null)
                     || (this.m_PrintingAllowedLevel != null && obj.PrintingAllowedLevel == null))
                    {
                        return false;
                    }
                    if (this.m_PrintingAllowedLevel != null && obj.PrintingAllowedLevel != null)
                    {
                        if (this.m_PrintingAllowedLevel.Length != obj.PrintingAllowedLevel.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < this.m_PrintingAllowedLevel.Length; i++)
                        {
                            if ((this.m_PrintingAllowedLevel[i] == null && obj.PrintingAllowedLevel[i] != null)
                             || (this.m_PrintingAllowedLevel[i] != null && obj.PrintingAllowedLevel[i] == null))
                            {
                                return false;
                            }
                            if (this.m_PrintingAllowedLevel[i] != null && obj.PrintingAllowedLevel[i] != null)
                            {
                                if (obj.PrintingAllowedLevel[i].Equals(this.m_PrintingAllowedLevel[i]) == false)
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
        /// Example: with ["a"], the new array is ["a", target] and 1 is returned. The return value
        /// is the index of the appended entry, and it stays valid until a RemoveAt at or below that
        /// index.
        /// </summary>
        public int Add(String target)
        {
            if (this.m_PrintingAllowedLevel == null)
            {
                this.m_PrintingAllowedLevel = new String[0];
            }
            String[] temp1 = new String[this.m_PrintingAllowedLevel.Length + 1];
            for (int i = 0; i < this.m_PrintingAllowedLevel.Length; i++)
            {
                if (this.m_PrintingAllowedLevel[i] != null)
                {
                    temp1[i] = this.m_PrintingAllowedLevel[i];
                }
            }
            temp1[this.m_PrintingAllowedLevel.Length] = target;
            this.m_PrintingAllowedLevel = temp1;
            return this.m_PrintingAllowedLevel.Length - 1;
        }

        /// <summary>
        /// Bounds are checked first, so an invalid index or a null list changes nothing and throws
        /// nothing. Example: removing index 2 from ["a","b","c"] keeps a and b in slots 0 and 1.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (this.m_PrintingAllowedLevel == null)
            {
                return;
            }
            if ((target < 0) || (target >= this.m_PrintingAllowedLevel.Length))
            {
                return;
            }
            // count is the write position in the shorter array and falls one behind i once the
            // removed index has been passed.
            int count = 0;
            String[] temp1 = new String[this.m_PrintingAllowedLevel.Length - 1];
            for (int i = 0; i < this.m_PrintingAllowedLevel.Length; i++)
            {
                if (target != i)
                {
                    if ((this.m_PrintingAllowedLevel[i] != null) && (count < temp1.Length))
                    {
                        temp1[count] = this.m_PrintingAllowedLevel[i];
                    }
                    count++;
                }
            }
            this.m_PrintingAllowedLevel = temp1;
        }

        /// <summary>
        /// Derived from the array, "0" for null; the setter has no effect.
        /// </summary>
        public String ArraySize
        {
            get
            {
                if (this.m_PrintingAllowedLevel == null)
                {
                    return "0";
                }
                return this.m_PrintingAllowedLevel.Length.ToString();
            }
            set
            {
                //配列サイズを設定する操作はサポートしない
            }
        }

        /// <summary>
        /// Each entry is written as its own PrintingAllowedLevel element, with no wrapper element
        /// around the list.
        /// </summary>
        [XmlElement("PrintingAllowedLevel")]
        public String[] PrintingAllowedLevel
        {
            get { return this.m_PrintingAllowedLevel; }
            set { this.m_PrintingAllowedLevel = value; }
        }

    }
}
