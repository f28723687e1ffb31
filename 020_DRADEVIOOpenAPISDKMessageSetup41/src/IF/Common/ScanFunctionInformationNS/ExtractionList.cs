/*
 * Wraps a string array of extraction settings and adds list-style helpers on top of it. The
 * helpers never edit the array in place. Add and RemoveAt each allocate a replacement one element
 * longer or shorter and store it, so an array obtained earlier through the property keeps its old
 * contents. Clone copies the elements into a new array, Equals matches length and then each
 * element in order, and ArraySize returns the count as a string. With XmlSerializer, the
 * XmlElement attribute emits each entry as a repeated Extraction element with no enclosing
 * wrapper.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
        public class ExtractionList
        {
            /// <summary>
            /// 原稿抜き取り設定
            /// 値の範囲:
            ///   Trust
            /// </summary>
            private string[] m_Extraction;

            /// <summary>
            /// The array is left null. ArraySize shows "0" for it, yet Equals considers it unequal
            /// to an empty array.
            /// </summary>
            public ExtractionList()
	        {
	        }

            /// <summary>
            /// Copy this object
            /// </summary>
            /// <returns>A new ExtractionList object which is the exact copy of this object</returns>
            public ExtractionList Clone()
            {
                ExtractionList result = new ExtractionList();
                // Cloning a null array gives a null array, so null and empty remain
                // distinguishable after copying.
                if(m_Extraction != null)
                {
                    // A fresh array keeps the two objects from sharing storage for later element
                    // writes.
                    result.Extraction = new string[m_Extraction.Length];
                    for(int i = 0 ; i < m_Extraction.Length ; i++)
                    {
                        result.Extraction[i]=m_Extraction[i];
                    }
                }
                return result;
            }

            /// <summary>
            /// Compare two objects to see if their contents are equal or not
            /// </summary>
            /// <param name="obj">object to be checked for equal</param>
            /// <returns>true or false</returns>
            public bool Equals(ExtractionList obj)
            {
                if(obj != null)
                {
                    if (null == this.m_Extraction && null != obj.Extraction
                        || null != m_Extraction && null == obj.Extraction)
                    {
                        return false;
                    }
                    if (null != m_Extraction && null != obj.Extraction)
                    {
                        // A length mismatch returns false at once and also stops the loop from
                        // indexing past the shorter array.
                        if (m_Extraction.Length != obj.Extraction.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_Extraction.Length; i++)
                        {
                            // Entries may be null, and a null entry equals only a null entry at
                            // the same position.
                            if (null == m_Extraction[i] && null != obj.Extraction[i]
                                || null != m_Extraction[i] && null == obj.Extraction[i])
                            {
                                return false;
                            }
                            if (null != m_Extraction[i] && null != obj.Extraction[i])
                            {
                                // Entries are compared ordinally and case-sensitively.
                                if (!obj.Extraction[i].Equals(this.m_Extraction[i]))
                                {
                                    return false;
                                }
                            }
                        }
                    }

                    return true;
                }
                else
                {
                    return false;
                }
            }
            
            /// <summary>
            /// メソッド
            /// Add() 値を追加する
            /// 引数(about class value)
            ///   引数の型：   string      説明： 追加する値
            /// 戻り値(about return value)
            ///   戻り値の型： int         説明： 追加したインデックス
            /// </summary>
            public int Add(string target)
            {
                if (this.m_Extraction == null)
                {
                    // Adding to a null array behaves as adding to an empty one: the result has one
                    // element and the returned index is 0.
                    this.m_Extraction = new string[0];
                }
                // Example: with three entries, a four-slot array is built, target lands at index
                // 3, and 3 is returned.
                string[] buf = new string[this.m_Extraction.Length + 1];
                for (int i = 0; i < m_Extraction.Length; i++)
                {
                    if (m_Extraction[i] != null)
                    {
                        buf[i] = m_Extraction[i];
                    }
                }
                buf[this.m_Extraction.Length] = target;
                this.m_Extraction = buf;
                return this.m_Extraction.Length - 1;
            }

            /// <summary>
            /// メソッド
            /// RemoveAt() 指定した位置の値削除
            /// 引数(about class value)
            ///   引数の型：   int       説明： 値の位置
            ///   値の範囲：   0～ 
            /// </summary>
            /// <param name="target">int</param>
            public void RemoveAt(int target)
            {
                if (this.m_Extraction == null)
                {
                    return;
                }
                // Negative or too-large indexes return without any change or exception.
                if (target < 0 || target >= this.m_Extraction.Length)
                {
                    return;
                }
                int index = 0;
                // Example: ["x","y"] with target 0 becomes ["y"], and removing the last remaining
                // entry leaves an empty array rather than null.
                string[] buf = new string[this.m_Extraction.Length - 1];
                for (int i = 0; i < this.m_Extraction.Length; i++)
                {
                    if (target != i)
                    {
                        if (this.m_Extraction[i] != null && index < buf.Length)
                        {
                            buf[index] = m_Extraction[i];
                        }
                        // The write position moves for every kept entry, null or not, so the order
                        // of the survivors is preserved.
                        index++;
                    }
                }
                this.m_Extraction = buf;
            }

            /// <summary>
            /// プロパティ
            /// 配列要素数
            /// 値の範囲:
            ///  0～ 
            /// </summary>
            public string ArraySize
            {
                get
                {
                    if (this.m_Extraction == null)
                    {
                        // A null array is reported as "0", the same as an empty one.
                        return "0";
                    }
                    return this.m_Extraction.Length.ToString();
                }
                // Assigned values are dropped, so the reported size cannot drift from the array.
                // XmlSerializer writes only public read/write properties, so this setter lets the
                // count appear in output.
                set
                {
                }
            }

            /// <summary>
            /// 原稿抜き取り設定
            /// 値の範囲:
            ///   Trust
            /// </summary>
            [XmlElement("Extraction")]
            public string[] Extraction
            {
                get { return m_Extraction; }
                set { m_Extraction = value; }
            }
        }
}
