/*
 * Groups four parts from other namespaces: DocumentAccountList, GeneralDocumentAccountList,
 * SpecialAddressAccountList and FinishUpAccount, each of which may be null independently. Clone
 * gives the copy the result of each non-null part's own Clone. Equals requires matching null
 * states for all four parts before asking each non-null pair to compare itself, returning false at
 * the first difference.
 */
using System;
using System.Xml.Serialization;
// 値定義をインポート
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DocumentAccountListNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.GeneralDocumentAccountListNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.SpecialAddressAccountListNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FinishUpAccountNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AccountMapNS
{
    public class PrintMap
    {
        /// <summary>
        /// The four part fields start null and are exposed through properties that store the given
        /// reference as is.
        /// </summary>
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
            m_GeneralDocumentAccountList = null;
            m_SpecialAddressAccountList = null;
            m_FinishUpAccount = null;
        }

        /// <summary>
        /// このインスタンスのコピーを作ります
        /// </summary>
        /// <returns> 自己のコピー </returns>
        public PrintMap Clone()
        {
            // The new instance begins with every part null, so only the parts present here need
            // copying.
            PrintMap c = new PrintMap();
            // クラス型メンバをコピー
            if (this.m_DocumentAccountList != null)
            {
                // Copies through DocumentAccountList's own Clone, so the depth of the copy is
                // decided by that type.
                c.DocumentAccountList = this.m_DocumentAccountList.Clone();
            }
            // クラス型メンバをコピー
            if (this.m_GeneralDocumentAccountList != null)
            {
                c.GeneralDocumentAccountList = this.m_GeneralDocumentAccountList.Clone();
            }
            // クラス型メンバをコピー
            if (this.m_SpecialAddressAccountList != null)
            {
                c.SpecialAddressAccountList = this.m_SpecialAddressAccountList.Clone();
            }
            // クラス型メンバをコピー
            if (this.m_FinishUpAccount != null)
            {
                c.FinishUpAccount = this.m_FinishUpAccount.Clone();
            }
            // The returned copy is a new PrintMap; this instance is left unchanged.
            return c;
        }

        /// <summary>
        /// 値が同じかを調べます。
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <returns>値が等しいか</returns>
        public  bool Equals(PrintMap obj)
        {
            if (obj != null)
            {
                // This combined test rejects any part that is null on one side only, for example a
                // FinishUpAccount present here but null in obj, before any part's Equals is
                // called.
                if (
                  ((this.m_DocumentAccountList == null && obj.DocumentAccountList != null) || (this.m_DocumentAccountList != null && obj.DocumentAccountList == null))
                ||  ((this.m_GeneralDocumentAccountList == null && obj.GeneralDocumentAccountList != null) || (this.m_GeneralDocumentAccountList != null && obj.GeneralDocumentAccountList == null))
                ||  ((this.m_SpecialAddressAccountList == null && obj.SpecialAddressAccountList != null) || (this.m_SpecialAddressAccountList != null && obj.SpecialAddressAccountList == null))
                ||  ((this.m_FinishUpAccount == null && obj.FinishUpAccount != null) || (this.m_FinishUpAccount != null && obj.FinishUpAccount == null))
                ) {
                    // ヌル情報が異なる
                    return false;
                }
                // クラス型メンバの比較
                if( this.m_DocumentAccountList != null && obj.DocumentAccountList != null)
                {
                    // Content checks run in field order and call the argument's part Equals with
                    // this object's part.
                    if(!obj.DocumentAccountList.Equals(this.m_DocumentAccountList))
                    {
                        return false;
                    }
                }
                // クラス型メンバの比較
                if( this.m_GeneralDocumentAccountList != null && obj.GeneralDocumentAccountList != null)
                {
                    // GeneralDocumentAccountList is compared only when both sides hold one; the
                    // null case was already settled above.
                    if(!obj.GeneralDocumentAccountList.Equals(this.m_GeneralDocumentAccountList))
                    {
                        return false;
                    }
                }
                // クラス型メンバの比較
                if( this.m_SpecialAddressAccountList != null && obj.SpecialAddressAccountList != null)
                {
                    if(!obj.SpecialAddressAccountList.Equals(this.m_SpecialAddressAccountList))
                    {
                        return false;
                    }
                }
                // クラス型メンバの比較
                if( this.m_FinishUpAccount != null && obj.FinishUpAccount != null)
                {
                    if(!obj.FinishUpAccount.Equals(this.m_FinishUpAccount))
                    {
                        return false;
                    }
                }
                // Reached when each part is null on both sides or reports equality; two newly
                // constructed maps therefore compare equal.
                return true;
            } else {
                // A null argument is never equal.
                return false;
            }
        }

        /// <summary>
        /// 属性DocumentAccountList
        /// </summary>
        public DocumentAccountList DocumentAccountList
        {
            set
            {
                // Storing the reference directly means the caller and this map share the same part
                // object; Clone gives a map whose parts come from each part's own Clone.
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
