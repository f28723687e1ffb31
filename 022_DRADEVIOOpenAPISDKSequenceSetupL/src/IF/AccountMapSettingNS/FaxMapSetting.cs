/*
 * Holds fax charges (an enable flag, a list of per-document credit entries, and connect and
 * communication charges as decimals) and converts them to and from the Common.AccountMapNS.FaxMap
 * transfer object. ToFaxMap builds the document list from each entry's ToFaxDocumentAccount and
 * writes the two charges as invariant-culture strings. Parse reads those strings back with
 * Decimal.Parse in the same culture and adds to the existing collection without clearing it, so a
 * second call on one instance accumulates entries. Enable is never written by ToFaxMap; only Parse
 * changes it, setting it true when the source carries a document list.
 */
using System;
using System.Globalization;

using DRADEVIO.OpenAPISDK.CommonLibrary;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    /// <summary>
    /// Faxアカウントを扱うクラスです。
    /// </summary>
    public class FaxMapSetting
    {
        /// <summary>
        /// Set true by Parse only when the source has a document account list; ToFaxMap does not
        /// read it.
        /// </summary>
        private Boolean m_Enable;

        private FaxDocumentCreditCollection m_DocumentCredits;

        private Decimal m_Connect;

        private Decimal m_Communication;

        /// <summary>
        /// <see cref="FaxMapSetting" /> クラスのインスタンスを生成します。
        /// </summary>
        public FaxMapSetting()
        {
            m_Enable = false;
            // Starts as an empty collection, so ToFaxMap produces an empty document list rather
            // than skipping it.
            m_DocumentCredits = new FaxDocumentCreditCollection();
            m_Connect = 0;
            m_Communication = 0;
        }

        /// <summary>
        /// 現在のオブジェクト情報を<see cref="Common.AccountMapNS.FaxMap"/>クラスに変換します。
        /// </summary>
        /// <returns><see cref="Common.AccountMapNS.FaxMap"/>オブジェクト。</returns>
        public Common.AccountMapNS.FaxMap ToFaxMap()
        {
            Common.AccountMapNS.FaxMap result = new Common.AccountMapNS.FaxMap();
            // The list is created before the loop, so the result carries it even when there are no
            // credit entries.
            result.FaxDocumentAccountList = new Common.AccountMapNS.FaxDocumentAccountList();

            foreach (FaxDocumentCreditSetting credit in m_DocumentCredits)
            {
                result.FaxDocumentAccountList.Add(credit.ToFaxDocumentAccount());
            }

            // Invariant culture keeps "." as the decimal separator whatever the thread culture,
            // e.g. 12.5 becomes "12.5", not "12,5"; Parse reads it back with the same culture.
            result.ConnectAccount = m_Connect.ToString(CultureInfo.InvariantCulture);
            result.CommunicationAccount = m_Communication.ToString(CultureInfo.InvariantCulture);

            return result;
        }

        /// <summary>
        /// 引き数で指定したオブジェクト情報を現在のオブジェクトに反映します。
        /// </summary>
        /// <param name="source"><see cref="Common.AccountMapNS.FaxMap"/>オブジェクト。</param>
        public void Parse(Common.AccountMapNS.FaxMap source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // Both the list and its inner array must be non-null; otherwise Enable and the
            // collection keep their current values.
            if (source.FaxDocumentAccountList != null && source.FaxDocumentAccountList.FaxDocumentAccount != null)
            {
                m_Enable = true;

                FaxDocumentCreditSetting credit;
                foreach (Common.AccountMapNS.FaxDocumentAccount account in source.FaxDocumentAccountList.FaxDocumentAccount)
                {
                    credit = new FaxDocumentCreditSetting();
                    credit.Parse(account);

                    m_DocumentCredits.Add(credit);
                }
            }

            // A null charge leaves the current value (0 for a new instance) in place; a
            // non-numeric string makes Decimal.Parse throw FormatException.
            if (source.ConnectAccount != null)
            {
                m_Connect = Decimal.Parse(source.ConnectAccount, System.Globalization.CultureInfo.InvariantCulture);
            }

            if (source.CommunicationAccount != null)
            {
                m_Communication = Decimal.Parse(source.CommunicationAccount, System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// 要約設定。
        /// </summary>
        public Boolean Enable
        {
            get
            {
                return m_Enable;
            }
            set
            {
                this.m_Enable = value;
            }
        }

        /// <summary>
        /// ドキュメント料金リストを取得または設定します。
        /// </summary>
        /// <value>ドキュメント料金リスト。</value>
        public FaxDocumentCreditCollection DocumentCredits
        {
            get
            {
                return m_DocumentCredits;
            }
            set
            {
                this.m_DocumentCredits = value;
            }
        }

        /// <summary>
        /// 接続料金を取得または設定します。
        /// </summary>
        /// <value>接続料金。</value>
        public Decimal Connect
        {
            get
            {
                return m_Connect;
            }
            set
            {
                this.m_Connect = value;
            }
        }

        /// <summary>
        /// 通信料金を取得または設定します。
        /// </summary>
        /// <value>通信料金。</value>
        public Decimal Communication
        {
            get
            {
                return m_Communication;
            }
            set
            {
                this.m_Communication = value;
            }
        }
    }
}
