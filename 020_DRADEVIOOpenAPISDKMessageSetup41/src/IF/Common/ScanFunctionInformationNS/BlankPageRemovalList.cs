/*
 * Wraps a string array of blank-page removal values and adds list-style helpers. The array is
 * never resized in place. Add and RemoveAt each build a new array one element longer or shorter
 * and swap it in, so a caller still holding the old array from the property keeps seeing the old
 * contents. Clone copies the elements into a fresh array, Equals compares the length and then each
 * element, and ArraySize reports the current count as text. The XmlElement attribute makes
 * XmlSerializer write each entry as its own repeated element with no wrapper.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
        public class BlankPageRemovalList
        {
            /// <summary>
            /// ファイル出力白紙削除
            /// 値の範囲:
            ///   Trust
            /// </summary>
            private string[] m_BlankPageRemoval;

            /// <summary>
            /// The array starts null rather than empty. ArraySize reports "0" for it, but Equals
            /// treats it as different from an empty array.
            /// </summary>
            public BlankPageRemovalList()
	        {
	        }

            /// <summary>
            /// Copy this object
            /// </summary>
            /// <returns>A new BlankPageRemovalList object which is the exact copy of this object</returns>
            public BlankPageRemovalList Clone()
            {
                BlankPageRemovalList result = new BlankPageRemovalList();
                // A null array stays null in the copy, which keeps the difference between null and
                // empty.
                if(m_BlankPageRemoval != null)
                {
                    // A separate array means element writes through one object's property do not
                    // appear in the other's.
                    result.BlankPageRemoval = new string[m_BlankPageRemoval.Length];
                    for(int i = 0 ; i < m_BlankPageRemoval.Length ; i++)
                    {
                        result.BlankPageRemoval[i]=m_BlankPageRemoval[i];
                    }
                }
                return result;
            }

            /// <summary>
            /// Compare two objects to see if their contents are equal or not
            /// </summary>
            /// <param name="obj">object to be checked for equal</param>
            /// <returns>true or false</returns>
            public bool Equals(BlankPageRemovalList obj)
            {
                if(obj != null)
                {
                    if (null == this.m_BlankPageRemoval && null != obj.BlankPageRemoval
                        || null != m_BlankPageRemoval && null == obj.BlankPageRemoval)
                    {
                        return false;
                    }
                    if (null != m_BlankPageRemoval && null != obj.BlankPageRemoval)
                    {
                        // Arrays of different lengths are unequal before any element is read,
                        // which also keeps the loop inside both arrays.
                        if (m_BlankPageRemoval.Length != obj.BlankPageRemoval.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_BlankPageRemoval.Length; i++)
                        {
                            // Null elements are allowed, and a null matches only a null at the
                            // same index.
                            if (null == m_BlankPageRemoval[i] && null != obj.BlankPageRemoval[i]
                                || null != m_BlankPageRemoval[i] && null == obj.BlankPageRemoval[i])
                            {
                                return false;
                            }
                            if (null != m_BlankPageRemoval[i] && null != obj.BlankPageRemoval[i])
                            {
                                if (!obj.BlankPageRemoval[i].Equals(this.m_BlankPageRemoval[i]))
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
                if (this.m_BlankPageRemoval == null)
                {
                    // A null array is treated as empty, so the first Add produces a one-element
                    // array and returns 0.
                    this.m_BlankPageRemoval = new string[0];
                }
                // Every call copies the whole array into one that is one slot larger. Example: an
                // array of length 2 becomes length 3, target goes to index 2, and 2 is returned.
                string[] buf = new string[this.m_BlankPageRemoval.Length + 1];
                for (int i = 0; i < m_BlankPageRemoval.Length; i++)
                {
                    if (m_BlankPageRemoval[i] != null)
                    {
                        buf[i] = m_BlankPageRemoval[i];
                    }
                }
                // target is stored as given, even when it is null.
                buf[this.m_BlankPageRemoval.Length] = target;
                this.m_BlankPageRemoval = buf;
                return this.m_BlankPageRemoval.Length - 1;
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
                // Removing from a null array does nothing.
                if (this.m_BlankPageRemoval == null)
                {
                    return;
                }
                // An out-of-range index is ignored silently instead of throwing.
                if (target < 0 || target >= this.m_BlankPageRemoval.Length)
                {
                    return;
                }
                int index = 0;
                // Example: ["a","b","c"] with target 1 becomes ["a","c"]. Removing the only
                // element leaves an empty array, not null.
                string[] buf = new string[this.m_BlankPageRemoval.Length - 1];
                for (int i = 0; i < this.m_BlankPageRemoval.Length; i++)
                {
                    if (target != i)
                    {
                        if (this.m_BlankPageRemoval[i] != null && index < buf.Length)
                        {
                            buf[index] = m_BlankPageRemoval[i];
                        }
                        // index advances for every kept slot, including null ones, so the
                        // remaining elements keep their order and shift down by one past the
                        // removed position.
                        index++;
                    }
                }
                this.m_BlankPageRemoval = buf;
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
                    if (this.m_BlankPageRemoval == null)
                    {
                        // Both a null array and an empty array report "0".
                        return "0";
                    }
                    return this.m_BlankPageRemoval.Length.ToString();
                }
                // Incoming values are discarded, so the count always follows the array. A public
                // setter lets XmlSerializer write the property out, while anything read back has
                // no effect.
                set
                {
                }
            }

            /// <summary>
            /// ファイル出力白紙削除
            /// 値の範囲:
            ///   Trust
            /// </summary>
            [XmlElement("BlankPageRemoval")]
            public string[] BlankPageRemoval
            {
                get { return m_BlankPageRemoval; }
                set { m_BlankPageRemoval = value; }
            }
        }
}
