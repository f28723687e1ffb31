/*
 * Keeps a list of strings in an array that is replaced by a new, resized array on every Add and
 * RemoveAt. Clone copies the array slot by slot into a new array, Equals compares lengths and then
 * each position, and ArraySize reports the current length as text. The OriginalType property maps
 * each string to its own OriginalType XML element.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// 原稿種別リストクラス
    /// </summary>
    public class OriginalTypeList
    {
        /// <summary>
        /// 原稿種別の配列
        /// </summary>
        private string[] m_OriginalType;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OriginalTypeList()
        {
        }

        /// <summary>
        /// クローン作成メソッド
        /// </summary>
        /// <returns>コピーインスタンス</returns>
        public OriginalTypeList Clone()
        {
            OriginalTypeList ret = new OriginalTypeList();
            if (m_OriginalType != null)
            {
                // Making a new array of the same length means that adding to or removing from the
                // copy leaves the source alone; the strings themselves are shared, which is enough
                // because they are immutable.
                ret.OriginalType = new string[m_OriginalType.Length]; for (int i = 0; i < m_OriginalType.Length; i++)
                {
                    ret.OriginalType[i] = m_OriginalType[i];
                }
            }
            return ret;
        }

        /// <summary>
        /// 同一性判定メソッド
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>同一=true/非同一=false</returns>
        public bool Equals(OriginalTypeList obj)
        {
            // A null argument gives false. Different lengths never match, and equal lengths are
            // compared position by position with ordinal string equality, so ["A","B"] does not
            // equal ["B","A"] and a null array does not equal an empty one.
            if (obj != null)
            {
                if (obj != null)
                {
                    if (m_OriginalType == null && obj.OriginalType != null)
                    {
                        return false;
                    }
                    if (m_OriginalType != null && obj.OriginalType == null)
                    {
                        return false;
                    }
                    if (m_OriginalType != null && obj.OriginalType != null)
                    {
                        // Comparing lengths first keeps the loop from reading past the end of the
                        // shorter array.
                        if (m_OriginalType.Length != obj.OriginalType.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_OriginalType.Length; i++)
                        {
                            if (m_OriginalType[i] == null && obj.OriginalType[i] != null)
                            {
                                return false;
                            }
                            if (m_OriginalType[i] != null && obj.OriginalType[i] == null)
                            {
                                return false;
                            }
                            if (m_OriginalType[i] != null && obj.OriginalType[i] != null && !obj.OriginalType[i].Equals(m_OriginalType[i]))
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
            return false;
        }

        /// <summary>
        /// 配列への要素追加（配列領域拡張）
        /// </summary>
        /// <param name="target">追加対象インスタンス</param>
        /// <returns>追加した配列要素のインデックス番号</returns>
        public int Add(string target)
        {
            // A null array is treated as empty. A null target is allowed here and stored as a null
            // slot. Example: ["A"] plus "B" gives ["A","B"] and returns 1.
            if (m_OriginalType == null)
            {
                m_OriginalType = new string[0];
            }
            string[] tmp = new string[m_OriginalType.Length + 1];
            for (int i = 0; i < m_OriginalType.Length; i++)
            {
                // Null slots are skipped, but tmp already holds null there by default, so the
                // result matches a plain copy.
                if (m_OriginalType[i] != null)
                {
                    tmp[i] = m_OriginalType[i];
                }
            }
            tmp[m_OriginalType.Length] = target;
            m_OriginalType = tmp;
            return m_OriginalType.Length - 1;
        }

        /// <summary>
        /// 配列要素削除（配列要素削除、配列領域縮小）
        /// </summary>
        /// <param name="target">削除対象インデックス番号</param>
        public void RemoveAt(int target)
        {
            // A null array, or an index outside 0 to Length-1, is ignored without error.
            if (m_OriginalType == null)
            {
                return;
            }
            if (target < 0 || target >= m_OriginalType.Length)
            {
                return;
            }
            int count = 0;
            // Example: removing index 0 from ["A","B","C"] builds a length-2 array holding "B" and
            // "C".
            string[] tmp = new string[m_OriginalType.Length - 1];
            for (int i = 0; i < m_OriginalType.Length; i++)
            {
                if (target != i)
                {
                    // A null slot is left null in tmp but still advances count, so later strings
                    // keep their relative order.
                    if (m_OriginalType[i] != null && count < tmp.Length)
                    {
                        tmp[count] = m_OriginalType[i];
                    }
                    count++;
                }
            }
            m_OriginalType = tmp;
        }

        /// <summary>
        /// 原稿種別配列サイズプロパティ
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_OriginalType == null)
                {
                    return "0";
                }
                return m_OriginalType.Length.ToString();
            }
            // Any assigned value is discarded; the size always comes from the array length.
            set
            {
            }
        }
        /// <summary>
        /// 原稿種別クラスの配列プロパティ
        /// </summary>
        [System.Xml.Serialization.XmlElement("OriginalType")]
        public string[] OriginalType
        {
            get
            {
                // Returns the live array, so a caller writing into its slots changes the list
                // directly.
                return m_OriginalType;
            }
            set
            {
                m_OriginalType = value;
            }
        }
    }
}
