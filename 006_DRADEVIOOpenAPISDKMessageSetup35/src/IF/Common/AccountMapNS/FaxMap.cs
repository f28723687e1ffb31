/*
 * Groups a FaxDocumentAccountList with two account strings and gives the group a deep copy and a
 * value comparison. Clone passes the list to the list's own Clone and copies the strings by
 * reference, which is enough because strings are immutable. Equals first requires each member to
 * be null on both sides or set on both sides, and only then compares the set members.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.AccountMapNS
{
    public class FaxMap
    {
        private FaxDocumentAccountList  m_FaxDocumentAccountList;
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
        /// このインスタンスのコピーを作ります
        /// </summary>
        /// <returns> 自己のコピー </returns>
        public FaxMap Clone()
        {
            // The new instance starts with all three fields null, so a member that is null here
            // stays null in the copy.
            FaxMap c = new FaxMap();
            // クラス型メンバをコピー
            if (this.m_FaxDocumentAccountList != null)
            {
                c.FaxDocumentAccountList = this.m_FaxDocumentAccountList.Clone();
            }
            // 文字列型メンバをコピー
            c.ConnectAccount = this.m_ConnectAccount;
            // 文字列型メンバをコピー
            c.CommunicationAccount = this.m_CommunicationAccount;
            return c;
        }

        /// <summary>
        /// 値が同じかを調べます。
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <returns>値が等しいか</returns>
        public  bool Equals(FaxMap obj)
        {
            // This overload is used only when the argument's static type is FaxMap. A call with an
            // object argument goes to object.Equals, which compares references.
            if (obj != null)
            {
                // This single check covers all three members. If any member is null on one side
                // and set on the other, the result is false before any value is compared.
                if (
                  ((this.m_FaxDocumentAccountList == null && obj.FaxDocumentAccountList != null) || (this.m_FaxDocumentAccountList != null && obj.FaxDocumentAccountList == null))
                ||  ((this.m_ConnectAccount == null && obj.ConnectAccount != null) || (this.m_ConnectAccount != null && obj.ConnectAccount == null))
                ||  ((this.m_CommunicationAccount == null && obj.CommunicationAccount != null) || (this.m_CommunicationAccount != null && obj.CommunicationAccount == null))
                ) {
                    // ヌル情報が異なる
                    return false;
                }
                // クラス型メンバの比較
                if( this.m_FaxDocumentAccountList != null && obj.FaxDocumentAccountList != null)
                {
                    // Uses FaxDocumentAccountList.Equals, which compares the two account arrays
                    // slot by slot.
                    if(!obj.FaxDocumentAccountList.Equals(this.m_FaxDocumentAccountList))
                    {
                        return false;
                    }
                }
                // 文字列型メンバの比較
                if(this.m_ConnectAccount != null && obj.ConnectAccount != null){
                    // String.Equals here is ordinal and case-sensitive, so "ABC" and "abc" count
                    // as different accounts.
                    if(!obj.ConnectAccount.Equals(this.m_ConnectAccount))
                    {
                        return false;
                    }
                }
                // 文字列型メンバの比較
                if(this.m_CommunicationAccount != null && obj.CommunicationAccount != null){
                    if(!obj.CommunicationAccount.Equals(this.m_CommunicationAccount))
                    {
                        return false;
                    }
                }
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// 属性FaxDocumentAccountList
        /// </summary>
        public FaxDocumentAccountList FaxDocumentAccountList
        {
            set
            {
                // Stores the reference as given. Use Clone on the list first if an independent
                // copy is needed.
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
