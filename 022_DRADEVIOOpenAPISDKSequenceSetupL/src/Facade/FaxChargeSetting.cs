/*
 * Holds the fax charge settings, a per-document charge collection plus two amounts, and converts
 * them to and from the FaxMap interface object. ToFaxMap writes the amounts as invariant-culture
 * text and turns each document entry into its interface form through ToFaxDocumentAccount. Parse
 * reads that text back with decimal.Parse and builds document entries through their own Parse.
 * Both directions work on the m_Documents field, which the Documents property can replace,
 * including with null.
 */
using System.Globalization;

using System.Xml.Serialization;
using System.Net.Sockets;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// FAX送信の課金設定情報を保持するクラスです。
    /// </summary>
    /// <exclude/>
    public class FaxChargeSetting
    {

        #region 内部変数

        /// <summary>
        /// ドキュメント毎の課金設定コレクションを保持する内部変数です。
        /// </summary>
        private FaxDocumentChargeSettingCollection m_Documents;

        /// <summary>
        /// 1ブロックあたりの固定課金額を保持する内部変数です。
        /// </summary>
        private decimal m_Connect;

        /// <summary>
        /// "通信料/ブロック：円" 値を保持する内部変数です。
        /// </summary>
        private decimal m_Communication;

        #endregion

        /// <summary>
        /// 初期化します。
        /// </summary>
        public FaxChargeSetting()
        {

            // Starting with an empty collection lets Parse add entries directly, and both amounts
            // start at zero.
            this.m_Documents = new FaxDocumentChargeSettingCollection();

            // 0.0M keeps one decimal place, so ToFaxMap writes an untouched setting as "0.0"
            // rather than "0".
            this.m_Connect = 0.0M;

            this.m_Communication = 0.0M;
        }

        /// <summary>
        /// SDKライブラリで提供しているAccountMapNSの<see cref="AccountMapNS.FaxMap"/>型オブジェクトに変換します。
        /// </summary>
        /// <returns><see cref="AccountMapNS.FaxMap"/>型オブジェクト</returns>
        public FaxMap ToFaxMap()
        {
            FaxMap info = new FaxMap();

            // The document list is created only when there is at least one entry, so a null or
            // empty collection leaves FaxDocumentAccountList unassigned on the result.
            if (this.m_Documents != null && this.m_Documents.Count > 0)
            {
                info.FaxDocumentAccountList = new FaxDocumentAccountList();
                foreach (FaxDocumentChargeSetting doc in this.m_Documents)
                {
                    info.FaxDocumentAccountList.Add(doc.ToFaxDocumentAccount());
                }
            }

            // The invariant culture keeps the decimal point as "." whatever the thread culture is;
            // for example 12.50M becomes "12.50", which Parse reads back with the same culture.
            info.ConnectAccount = this.m_Connect.ToString(CultureInfo.InvariantCulture);
            info.CommunicationAccount = this.m_Communication.ToString(CultureInfo.InvariantCulture);
                                    
            return info;
        }

        /// <summary>
        /// SDKライブラリで提供しているAccountMapNSの<see cref="AccountMapNS.FaxMap"/>型オブジェクトを解析して
        /// 自身に保持させます。
        /// </summary>
        /// <param name="source"><see cref="AccountMapNS.FaxMap"/>型オブジェクト</param>
        public void Parse(FaxMap source)
        {

            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // Documents are appended to whatever m_Documents already holds, so parsing the same
            // source twice leaves each document in the collection twice.
            if (source.FaxDocumentAccountList != null && source.FaxDocumentAccountList.FaxDocumentAccount != null)
            {
                FaxDocumentChargeSetting item;
                foreach (FaxDocumentAccount doc in source.FaxDocumentAccountList.FaxDocumentAccount)
                {
                    item = new FaxDocumentChargeSetting();

                    item.Parse(doc);

                    this.m_Documents.Add(item);
                }
            }
                        
            //---Connect
            if (source.ConnectAccount != null)
            {
                // A null amount keeps the current value; a non-null string that is not a valid
                // invariant-culture number makes decimal.Parse throw, after the documents above
                // have already been added.
                this.m_Connect = decimal.Parse(source.ConnectAccount, CultureInfo.InvariantCulture);
            }

            //---Communication
            if (source.CommunicationAccount != null)
            {
                this.m_Communication = decimal.Parse(source.CommunicationAccount, CultureInfo.InvariantCulture);
            }
        }

        #region プロパティ

        /// <summary>
        /// ドキュメント毎の課金設定コレクションを取得、または設定します。
        /// </summary>
        public FaxDocumentChargeSettingCollection Documents
        {
            get
            {
                return this.m_Documents;
            }
            set
            {
                this.m_Documents = value;
            }
        }

        /// <summary>
        /// 1ブロックあたりの固定課金額を取得、または設定します。
        /// </summary>
        public decimal Connect
        {
            get
            {
                return this.m_Connect;
            }
            set
            {
                this.m_Connect = value;
            }
        }

        /// <summary>
        /// "通信料/ブロック：円" 値を取得、または設定します。
        /// </summary>
        public decimal Communication
        {
            get
            {
                return this.m_Communication;
            }
            set
            {
                this.m_Communication = value;
            }
        }

        #endregion
    }
}
