/*
 * Keeps BrowserCertificateDetails items in an array that is replaced, never resized, whenever an
 * item is added or removed. Add and RemoveAt rebuild the array from Clone copies, and Clone copies
 * the array slot by slot. Equals compares the lengths and then each slot in order through the item
 * type's own Equals. ArraySize reports the count as a string for XML output.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.BrowserCertificateDetailsNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetBrowserCertificateListNS
{
    /// <summary>
    /// Class BrowserCertificateDetailsList
    /// </summary>
    public class BrowserCertificateDetailsList
    {
        /// <summary>
        /// Null stands for an empty list; Add replaces it with a real array on first use.
        /// </summary>
        private BrowserCertificateDetails[] m_BrowserCertificateDetails;

        public BrowserCertificateDetailsList()
        {
            m_BrowserCertificateDetails = null;
        }

        //++++++++++++++++++++ V4.11 Func.M.P.1 Start
        /// <summary>
        /// BrowserCertificateDetailsListのディープコピーを行います。
        /// </summary>
        /// <returns>コピーされた情報。</returns>
        public BrowserCertificateDetailsList Clone()
        {
            BrowserCertificateDetailsList my = new BrowserCertificateDetailsList();
            if (m_BrowserCertificateDetails != null)
            {
                // Only the array is new here. Each non-null element is copied through its own
                // Clone, and null slots are left null.
                my.BrowserCertificateDetails = new BrowserCertificateDetails[m_BrowserCertificateDetails.Length];
                for (int i = 0; i < m_BrowserCertificateDetails.Length; i++)
                {
                    if (m_BrowserCertificateDetails[i] != null)
                    {
                        my.BrowserCertificateDetails[i] = m_BrowserCertificateDetails[i].Clone();
                    }
                }
            }
            return my;
        }

        /// <summary>
        /// BrowserCertificateDetailsListのイコール比較を行います。
        /// </summary>
        /// <param name="obj">比較されるBrowserCertificateDetailsList。</param>
        /// <returns>等しいときTrue。そうでなければFalse。</returns>
        public bool Equals(BrowserCertificateDetailsList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if(this.m_BrowserCertificateDetails == null && obj.BrowserCertificateDetails != null || this.m_BrowserCertificateDetails != null && obj.BrowserCertificateDetails == null)
                    {
                        return false;
                    }
                    if (this.m_BrowserCertificateDetails != null && obj.BrowserCertificateDetails != null)
                    {
                        // A length mismatch returns false before any element is examined.
                        if(this.m_BrowserCertificateDetails.Length != obj.BrowserCertificateDetails.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_BrowserCertificateDetails.Length; i++)
                        {
                            // Slots are compared pairwise by position, and a null slot matches
                            // only a null slot at the same index.
                            if(this.m_BrowserCertificateDetails[i] == null && obj.BrowserCertificateDetails[i] != null || this.m_BrowserCertificateDetails[i] != null && obj.BrowserCertificateDetails[i] == null)
                            {
                                return false;
                            }
                            if (this.m_BrowserCertificateDetails[i] != null && obj.BrowserCertificateDetails[i] != null)
                            {
                                if (obj.BrowserCertificateDetails[i].Equals(this.m_BrowserCertificateDetails[i]) == false)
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
            }

            else
            {
                return false;
            }
            return true;
        }
        //-------------------- V4.11 Func.M.P.1 End


        /// <summary>
        /// 配列にデータを追加する
        /// </summary>
        /// <param name="target">追加するデータ</param>
        /// <returns>配列に追加されたデータのインデックス</returns>
        public int Add(BrowserCertificateDetails target)
        {
            if (m_BrowserCertificateDetails == null)
            {
                // Starting from an empty array lets the copy loop below run zero times on the
                // first Add.
                m_BrowserCertificateDetails = new BrowserCertificateDetails[ 0 ];
            }

            BrowserCertificateDetails[] mappingTmpArray = new BrowserCertificateDetails[m_BrowserCertificateDetails.Length + 1];

            for (int i = 0; i < m_BrowserCertificateDetails.Length; i++)
            {
                if (m_BrowserCertificateDetails[ i ] != null) 
                {
                    // Existing items are cloned again on every Add. Objects read earlier from the
                    // BrowserCertificateDetails property are therefore no longer the ones stored
                    // in the list afterwards.
                    mappingTmpArray[ i ] = m_BrowserCertificateDetails[ i ].Clone();
                }
            }

            // The new item goes into the final slot as a clone. A null target fails here with
            // NullReferenceException, and the old array stays in place.
            mappingTmpArray[ m_BrowserCertificateDetails.Length ] = target.Clone();
            m_BrowserCertificateDetails = mappingTmpArray;

            // For a list of four items, the new length is 5 and the returned index is 4.
            return m_BrowserCertificateDetails.Length - 1;
        }

        /// <summary>
        /// 配列からデータを削除する
        /// </summary>
        /// <param name="target">削除するデータのインデックス</param>
        public void RemoveAt(int target)
        {
            if (m_BrowserCertificateDetails == null)
            {
                return;
            }

            // With a zero-length array, any target falls outside the range, so nothing changes.
            if (target < 0 || target >= m_BrowserCertificateDetails.Length)
            {
                return;
            }

            int index = 0;
            // The new array is one slot shorter. Removing the only item leaves a zero-length
            // array, not null.
            BrowserCertificateDetails[] mappingTmpArray = new BrowserCertificateDetails[m_BrowserCertificateDetails.Length - 1];
            for (int i = 0; i < m_BrowserCertificateDetails.Length; i++)
            {
                if(target != i)
                {
                    // index advances only for kept positions, which closes the gap left by target.
                    // A kept null slot still advances it, so later items keep their order.
                    if (m_BrowserCertificateDetails[ i ] != null && index < mappingTmpArray.Length) 
                    {
                        mappingTmpArray[index] = m_BrowserCertificateDetails[i].Clone();
                    }
                    index++;
                }
            }

            m_BrowserCertificateDetails = mappingTmpArray;
        }

        /// <summary>
        /// 配列のサイズを取得する
        /// </summary>
        public string ArraySize
        {
            // The count is rendered with ToString, so a list of 12 items yields "12" and a null
            // array yields "0".
            get { return m_BrowserCertificateDetails == null ? "0" : m_BrowserCertificateDetails.Length.ToString(); }
            set { }
        }

        /// <summary>
        /// Each item is written as its own BrowserCertificateDetails element, repeated under the
        /// parent, rather than nested in an array wrapper.
        /// </summary>
        [XmlElement("BrowserCertificateDetails")]
        public BrowserCertificateDetails[] BrowserCertificateDetails
        {
            get { return m_BrowserCertificateDetails; }
            set { m_BrowserCertificateDetails = value; }
        }
    }
}
