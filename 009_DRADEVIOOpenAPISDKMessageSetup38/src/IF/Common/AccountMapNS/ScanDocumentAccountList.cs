/*
 * Wraps an optional array of ScanDocumentAccount entries and reports its length as the string
 * ArraySize; ScanMap holds one of these lists. The XmlElement attribute makes XmlSerializer write
 * each entry as its own ScanDocumentAccount element with no wrapping array element.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AccountMapNS
{
    /// <summary>
    /// SDK用AccountMap設定スキャン原稿情報のクラス
    /// </summary>
    public class ScanDocumentAccountList
    {
        #region Variable
        private ScanDocumentAccount[] m_ScanDocumentAccount;
        #endregion

        #region 属性プロパティ
        public ScanDocumentAccountList()
        {
            m_ScanDocumentAccount = null;
        }

        /// <summary>
        /// list の数を指定する
        /// </summary>
        public String ArraySize
        {
            get
            {
                // A null array reports "0" and two entries report "2". The empty setter discards
                // any value given, so the count always matches the array.
                if (m_ScanDocumentAccount == null)
                {
                    return "0";
                }
                return m_ScanDocumentAccount.Length.ToString();
            }
            set { }
        }

        /// <summary>
        /// Scan Document Account
        /// </summary>
        [XmlElement("ScanDocumentAccount")]
        public ScanDocumentAccount[] ScanDocumentAccount
        {
            get { return m_ScanDocumentAccount; }
            set { m_ScanDocumentAccount = value; }
        }
        #endregion
    }
}
