/*
 * Wraps a string array of file output resolutions and adds list-style helpers. The array is
 * replaced rather than edited: Add and RemoveAt each build a new array one slot longer or shorter
 * and swap it in, so a reference taken earlier from the property still shows the old values. Clone
 * copies the elements into a new array, Equals checks length and then each position, and ArraySize
 * returns the element count as text. The XmlElement attribute makes XmlSerializer write each
 * resolution as a separate repeated element without a wrapper.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanSettingNS
{
        public class ResolutionList
        {
            /// <summary>
            /// ファイル出力解像度
            /// 値の範囲:
            ///  TRUST
            /// </summary>
            private string[] m_Resolution;

            /// <summary>
            /// The array is null at first. ArraySize gives "0", but Equals treats null as different
            /// from an empty array.
            /// </summary>
            public ResolutionList()
	        {
	        }

            /// <summary>
            /// Copy this object
            /// </summary>
            /// <returns>A new ResolutionList object which is the exact copy of this object</returns>
            public ResolutionList Clone()
            {
                ResolutionList result = new ResolutionList();
                // A null array is copied as null, so the null-versus-empty distinction survives
                // the copy.
                if(m_Resolution != null)
                {
                    // A separate array keeps the copy and the source from sharing storage.
                    result.Resolution = new string[m_Resolution.Length];
                    for(int i = 0 ; i < m_Resolution.Length ; i++)
                    {
                        result.Resolution[i]=m_Resolution[i];
                    }
                }
                return result;
            }

            /// <summary>
            /// Compare two objects to see if their contents are equal or not
            /// </summary>
            /// <param name="obj">object to be checked for equal</param>
            /// <returns>true or false</returns>
            public bool Equals(ResolutionList obj)
            {
                if(obj != null)
                {
                    if (null == this.m_Resolution && null != obj.Resolution
                        || null != m_Resolution && null == obj.Resolution)
                    {
                        return false;
                    }
                    if (null != m_Resolution && null != obj.Resolution)
                    {
                        // Different lengths end the comparison with false before any element is
                        // read, which also keeps the loop within bounds.
                        if (m_Resolution.Length != obj.Resolution.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_Resolution.Length; i++)
                        {
                            // Null entries are allowed and match only a null at the same index.
                            if (null == m_Resolution[i] && null != obj.Resolution[i]
                                || null != m_Resolution[i] && null == obj.Resolution[i])
                            {
                                return false;
                            }
                            if (null != m_Resolution[i] && null != obj.Resolution[i])
                            {
                                // Resolutions are compared as text, so "300" and "0300" are
                                // unequal.
                                if (!obj.Resolution[i].Equals(this.m_Resolution[i]))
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
                if (this.m_Resolution == null)
                {
                    // A null array is handled as empty, so the first Add yields one element at
                    // index 0.
                    this.m_Resolution = new string[0];
                }
                // Each Add copies all current entries. Example: length 1 grows to length 2, target
                // is placed at index 1, and 1 is returned.
                string[] buf = new string[this.m_Resolution.Length + 1];
                for (int i = 0; i < m_Resolution.Length; i++)
                {
                    if (m_Resolution[i] != null)
                    {
                        buf[i] = m_Resolution[i];
                    }
                }
                buf[this.m_Resolution.Length] = target;
                this.m_Resolution = buf;
                return this.m_Resolution.Length - 1;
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
                if (this.m_Resolution == null)
                {
                    return;
                }
                // An index outside 0 to length minus 1 leaves the array unchanged and raises no
                // error.
                if (target < 0 || target >= this.m_Resolution.Length)
                {
                    return;
                }
                int index = 0;
                // Example: ["200","300","600"] with target 2 becomes ["200","300"]. Removing the
                // sole entry leaves an empty array, not null.
                string[] buf = new string[this.m_Resolution.Length - 1];
                for (int i = 0; i < this.m_Resolution.Length; i++)
                {
                    if (target != i)
                    {
                        if (this.m_Resolution[i] != null && index < buf.Length)
                        {
                            buf[index] = m_Resolution[i];
                        }
                        // The destination position advances for every entry kept, including nulls,
                        // so the survivors stay in order.
                        index++;
                    }
                }
                this.m_Resolution = buf;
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
                    if (this.m_Resolution == null)
                    {
                        // A null array reports "0", just like an empty one.
                        return "0";
                    }
                    return this.m_Resolution.Length.ToString();
                }
                // Values assigned here are ignored, so the count always reflects the array. Having
                // a setter lets XmlSerializer include the property when writing.
                set
                {
                }
            }

            /// <summary>
            /// ファイル出力解像度
            /// 値の範囲:
            ///  TRUST
            /// </summary>
            [XmlElement("Resolution")]
            public string[] Resolution
            {
                get { return m_Resolution; }
                set { m_Resolution = value; }
            }
        }
}
