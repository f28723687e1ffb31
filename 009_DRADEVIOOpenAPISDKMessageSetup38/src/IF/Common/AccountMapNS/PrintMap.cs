/*
 * Groups four optional parts of a print account mapping: a DocumentAccountList, a
 * GeneralDocumentAccountList, a SpecialAddressAccountList and a FinishUpAccount. It shares the
 * first two and FinishUpAccount with CopyMap, and the SpecialAddressAccountList with ScanMap, so
 * the same types describe those parts across maps. The constructor sets all four to null, and
 * AccountMap refers to one instance through its PrintMap property.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DocumentAccountListNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.GeneralDocumentAccountListNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.SpecialAddressAccountListNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FinishUpAccountNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AccountMapNS
{
    public class PrintMap
    {
        private DocumentAccountList  m_DocumentAccountList;
        private GeneralDocumentAccountList  m_GeneralDocumentAccountList;
        private SpecialAddressAccountList  m_SpecialAddressAccountList;
        private FinishUpAccount  m_FinishUpAccount;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PrintMap()
        {
            // メンバ変数初期化
            m_DocumentAccountList = null;
            // The remaining three parts start null as well, so a new map has no part set until a
            // caller or deserialization fills it.
            m_GeneralDocumentAccountList = null;
            m_SpecialAddressAccountList = null;
            m_FinishUpAccount = null;
        }

        /// <summary>
        /// 属性DocumentAccountList
        /// </summary>
        public DocumentAccountList DocumentAccountList
        {
            // Every property here stores and returns its value with no null check, so any part may
            // be set back to null at any time.
            set
            {
                this.m_DocumentAccountList = value;
            }
            get
            {
                return this.m_DocumentAccountList;
            }
        }

        /// <summary>
        /// 属性GeneralDocumentAccountList
        /// </summary>
        public GeneralDocumentAccountList GeneralDocumentAccountList
        {
            set
            {
                this.m_GeneralDocumentAccountList = value;
            }
            get
            {
                return this.m_GeneralDocumentAccountList;
            }
        }

        /// <summary>
        /// 属性SpecialAddressAccountList
        /// </summary>
        public SpecialAddressAccountList SpecialAddressAccountList
        {
            set
            {
                this.m_SpecialAddressAccountList = value;
            }
            get
            {
                return this.m_SpecialAddressAccountList;
            }
        }

        /// <summary>
        /// 属性FinishUpAccount
        /// </summary>
        public FinishUpAccount FinishUpAccount
        {
            set
            {
                this.m_FinishUpAccount = value;
            }
            get
            {
                return this.m_FinishUpAccount;
            }
        }

    }
}
