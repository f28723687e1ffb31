/*
 * Holds an ordered array of ScanDocumentAccount entries, which may be null, that XmlSerializer
 * writes as repeated ScanDocumentAccount elements. Clone and Equals walk the array slot by slot
 * through each entry's own Clone and Equals. Add and RemoveAt build a resized array of cloned
 * entries and then replace the field, so the stored array is never edited in place. ArraySize
 * gives the entry count as text.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.AccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.AccountMapNS
{
    /// <summary>
    /// SDK用AccountMap設定スキャン原稿情報のクラス
    /// </summary>
    public class ScanDocumentAccountList
    {
        #region Variable
        /// <summary>
        /// Null means no entries and differs from an empty array. Equals tells them apart, and
        /// RemoveAt can leave an empty array behind.
        /// </summary>
        private ScanDocumentAccount[] m_ScanDocumentAccount;
        #endregion

        #region 属性プロパティ
        public ScanDocumentAccountList()
        {
            m_ScanDocumentAccount = null;
        }

        /// <summary>
        /// スキャン原稿情報のクラスをバッグアップ
        /// </summary>
        /// <returns>バッグアップするスキャン原稿情報のクラス</returns>
        public ScanDocumentAccountList Clone()
        {
            // The copy keeps the source length and leaves null slots null, so the result compares
            // equal to the source.
            ScanDocumentAccountList ret = new ScanDocumentAccountList();

            if (m_ScanDocumentAccount != null)
            {
                // Filling slots through the property getter works because the setter above stored
                // this same new array.
                ret.ScanDocumentAccount = new ScanDocumentAccount[m_ScanDocumentAccount.Length];
                for (int i = 0; i < m_ScanDocumentAccount.Length; i++)
                {
                    if (m_ScanDocumentAccount[i] != null)
                    {
                        ret.ScanDocumentAccount[i] = m_ScanDocumentAccount[i].Clone();
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// スキャン原稿情報のクラスを比較する
        /// </summary>
        /// <param name="obj">比較するスキャン原稿情報のクラス</param>
        /// <returns>一致した場合、true を返します</returns>
        public bool Equals(ScanDocumentAccountList obj)
        {
            if (null != obj)
            {
                if (obj != null)
                {
                    // These two checks reject a null array compared with a non-null one, including
                    // an empty one.
                    if (m_ScanDocumentAccount == null && obj.ScanDocumentAccount != null)
                    {
                        return false;
                    }
                    if (m_ScanDocumentAccount != null && obj.ScanDocumentAccount == null)
                    {
                        return false;
                    }
                    if (m_ScanDocumentAccount != null && obj.ScanDocumentAccount != null)
                    {
                        // With equal lengths, each slot pair must be both null, or both set and
                        // equal. For example, [s, null] against [s2, t] fails at slot 1.
                        if (m_ScanDocumentAccount.Length != obj.ScanDocumentAccount.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_ScanDocumentAccount.Length; i++)
                        {
                            if (m_ScanDocumentAccount[i] == null && obj.ScanDocumentAccount[i] != null)
                            {
                                return false;
                            }
                            if (m_ScanDocumentAccount[i] != null && obj.ScanDocumentAccount[i] == null)
                            {
                                return false;
                            }
                            if (m_ScanDocumentAccount[i] != null && obj.ScanDocumentAccount[i] != null && !obj.ScanDocumentAccount[i].Equals(m_ScanDocumentAccount[i]))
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
        /// 追加する
        /// </summary>
        /// <param name="target">追加の情報</param>
        /// <returns>追加した位置</returns>
        public int Add(ScanDocumentAccount target)
        {
            // Starting from an empty array gives the first Add index 0 through the same grow path.
            if(null == m_ScanDocumentAccount)
            {
                m_ScanDocumentAccount = new ScanDocumentAccount[0];
            }

            // Despite its name, this is the new, larger array, one slot longer than the current
            // one. Existing entries are cloned into it, so references taken from the old array are
            // detached after Add.
            ScanDocumentAccount[] old = new ScanDocumentAccount[m_ScanDocumentAccount.Length + 1];
            
            for ( int i = 0; i < m_ScanDocumentAccount.Length; i++ )
            {
                if(null != m_ScanDocumentAccount[i])
                {
                    old[i] = m_ScanDocumentAccount[i].Clone();
                }
            }
            // The target is cloned, so later changes to the caller's object do not reach the list.
            // The target must not be null, because its Clone is called.
            old[m_ScanDocumentAccount.Length] = target.Clone();
            m_ScanDocumentAccount = old;

            // Returns the index of the added entry. For example, with 3 entries before the call it
            // returns 3.
            return m_ScanDocumentAccount.Length - 1;
        }

        /// <summary>
        /// 指定削除する
        /// </summary>
        /// <param name="target">削除位置</param>
        public void RemoveAt( int target )
        {
            if(null == m_ScanDocumentAccount)
            {
                return;
            }

            // An out-of-range index, including a negative one, leaves the list as it was without
            // an exception.
            if(target < 0 || target >= m_ScanDocumentAccount.Length)
            {
                return;
            }

            // 指定の要素を削除
            int outputIndex = 0;
            // Example: removing index 2 from [a, b, c] writes clones of a and b to slots 0 and 1
            // of a new 2-slot array.
            ScanDocumentAccount[] newScanDocumentAccount = new ScanDocumentAccount[(m_ScanDocumentAccount.Length - 1)];
            for (int i = 0; i < m_ScanDocumentAccount.Length; i++)
            {
                if (target != i)
                {
                    if (m_ScanDocumentAccount[i] != null && outputIndex < newScanDocumentAccount.Length)
                    {
                        newScanDocumentAccount[outputIndex] = m_ScanDocumentAccount[i].Clone();
                    }
                    // The write position advances for kept null slots too, so nulls keep their
                    // relative position after the removal.
                    outputIndex++;
                }
            }

            m_ScanDocumentAccount = newScanDocumentAccount;
        }

        /// <summary>
        /// list の数を指定する
        /// </summary>
        public String ArraySize
        {
            get
            {
                // Returns "0" for a null array, otherwise the length as decimal text.
                if (m_ScanDocumentAccount == null)
                {
                    return "0";
                }
                return m_ScanDocumentAccount.Length.ToString();
            }
            // This property has no XmlIgnore attribute, so XmlSerializer can read and write it.
            // This empty setter ignores incoming values, and the count always comes from the
            // array.
            set { }
        }

        /// <summary>
        /// Scan Document Account
        /// </summary>
        [XmlElement("ScanDocumentAccount")]
        public ScanDocumentAccount[] ScanDocumentAccount
        {
            get { return m_ScanDocumentAccount; }
            // Assigns the caller's array without copying, so the list and the caller share the
            // same array until the next Add or RemoveAt replaces it.
            set { m_ScanDocumentAccount = value; }
        }
        #endregion
    }
}
