/*
 * Describes one fax mapping entry: a FaxDocumentAccountList plus two strings, ConnectAccount and
 * CommunicationAccount. FaxMapList holds an array of these entries. The properties store and
 * return values with no checks.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AccountMapNS
{
    public class FaxMap
    {
        private FaxDocumentAccountList  m_FaxDocumentAccountList;
        /// <summary>
        /// The constructor nulls only the list, but these two strings also start null because null
        /// is the default for an unassigned string field, so a new FaxMap has all three parts
        /// unset.
        /// </summary>
        private String  m_ConnectAccount;
        private String  m_CommunicationAccount;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FaxMap()
        {
            // メンバ変数初期化
            m_FaxDocumentAccountList = null;
        }

        /// <summary>
        /// 属性FaxDocumentAccountList
        /// </summary>
        public FaxDocumentAccountList FaxDocumentAccountList
        {
            set
            {
                this.m_FaxDocumentAccountList = value;
            }
            get
            {
                return this.m_FaxDocumentAccountList;
            }
        }

        /// <summary>
        /// 属性ConnectAccount
        /// </summary>
        public String ConnectAccount
        {
            set
            {
                this.m_ConnectAccount = value;
            }
            get
            {
                return this.m_ConnectAccount;
            }
        }

        /// <summary>
        /// 属性CommunicationAccount
        /// </summary>
        public String CommunicationAccount
        {
            set
            {
                this.m_CommunicationAccount = value;
            }
            get
            {
                return this.m_CommunicationAccount;
            }
        }

    }
}
