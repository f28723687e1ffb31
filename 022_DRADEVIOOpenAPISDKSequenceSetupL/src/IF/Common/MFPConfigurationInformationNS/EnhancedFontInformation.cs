/*
 * Keeps a growable list of font type strings in a plain array, which XML serialization writes as
 * repeated FontType elements. Add and RemoveAt never resize in place: each builds a new array one
 * longer or one shorter and swaps it in, so a reference obtained earlier from FontType keeps the
 * old contents. ArraySize exposes the count as text, Clone copies the array, and Equals compares
 * it element by element.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS
{
    //中身がString型配列のクラスやintやdouble などはコレクションクラスを生成*******************************************************
    //  FontType用クラス******************************************************
    public class EnhancedFontInformation
    {
        /// <summary>
        /// Null means there is no list at all and is distinct from an empty array. RemoveAt on the
        /// last item leaves an empty array, which Equals treats as different from null.
        /// </summary>
        private String[] m_FontType;

        public EnhancedFontInformation()
        {
            //初期化の代入処理は必要ない為、削除
        }

        /// <summary>
        /// A fresh array of the same length is filled with the same string references; a null array
        /// stays null in the copy.
        /// </summary>
        public EnhancedFontInformation Clone()
        {
            EnhancedFontInformation ret = new EnhancedFontInformation();
            if (this.m_FontType != null)
            {
                ret.FontType = new String[this.m_FontType.Length];
                for (int i = 0; i < this.m_FontType.Length; i++)
                {
                    ret.FontType[i] = this.m_FontType[i];
                }
            }
            return ret;
        }

        /// <summary>
        /// Lengths must match, then entries are compared by position with ordinal string equality.
        /// The same fonts in another order are not equal, and null entries match only null entries.
        /// </summary>
        public bool Equals(EnhancedFontInformation obj)
        {
            if (obj != null)
            {
                // 自信のそれぞれのメンバをチェックし、値を返す
                if (obj != null)
                {
                    if ((this.m_FontType == null && obj.FontType != null)
                     || (this.m_FontType != null && obj.FontType == null))
                    {
                        return false;
                    }
                    if (this.m_FontType != null && obj.FontType != null)
                    {
                        if (this.m_FontType.Length != obj.FontType.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < this.m_FontType.Length; i++)
                        {
                            if ((this.m_FontType[i] == null && obj.FontType[i] != null)
                             || (this.m_FontType[i] != null && obj.FontType[i] == null))
                            {
                                return false;
                            }
                            if (this.m_FontType[i] != null && obj.FontType[i] != null)
                            {
                                if (obj.FontType[i].Equals(this.m_FontType[i]) == false)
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
        /// Example: with ["A","B"], a three-slot array receives A, B and then target at index 2,
        /// and 2 is returned. A null list starts as empty, so the first Add returns 0. A null
        /// target is stored as is.
        /// </summary>
        public int Add(String target)
        {
            if (this.m_FontType == null)
            {
                this.m_FontType = new String[0];
            }
            String[] temp1 = new String[this.m_FontType.Length + 1];
            for (int i = 0; i < this.m_FontType.Length; i++)
            {
                if (this.m_FontType[i] != null)
                {
                    temp1[i] = this.m_FontType[i];
                }
            }
            temp1[this.m_FontType.Length] = target;
            this.m_FontType = temp1;
            return this.m_FontType.Length - 1;
        }

        /// <summary>
        /// A null list, or an index below zero or past the end, is ignored without error. Example:
        /// removing index 1 from ["A","B","C"] copies A to slot 0, skips B and copies C to slot 1,
        /// giving ["A","C"].
        /// </summary>
        public void RemoveAt(int target)
        {
            if (this.m_FontType == null)
            {
                return;
            }
            if ((target < 0) || (target >= this.m_FontType.Length))
            {
                return;
            }
            int count = 0;
            String[] temp1 = new String[this.m_FontType.Length - 1];
            for (int i = 0; i < this.m_FontType.Length; i++)
            {
                if (target != i)
                {
                    if ((this.m_FontType[i] != null) && (count < temp1.Length))
                    {
                        temp1[count] = this.m_FontType[i];
                    }
                    count++;
                }
            }
            this.m_FontType = temp1;
        }

        /// <summary>
        /// Reports "0" for a null list. The setter discards any assigned value, so the count always
        /// follows the array.
        /// </summary>
        public String ArraySize
        {
            get
            {
                if (this.m_FontType == null)
                {
                    return "0";
                }
                return this.m_FontType.Length.ToString();
            }
            set
            {
                //配列サイズを設定する操作はサポートしない
            }
        }

        [XmlElement("FontType")]
        public String[] FontType
        {
            get { return this.m_FontType; }
            set { this.m_FontType = value; }
        }

    }
}
