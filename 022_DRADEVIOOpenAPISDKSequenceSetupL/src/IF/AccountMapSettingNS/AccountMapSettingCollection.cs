/*
 * Holds an account-map configuration and moves it between two forms: the request object sent with
 * SetAccountMapConfiguration, and the response read from ResGetAccountMapConfiguration.
 * AccountMapConfigurationSetting keeps the application number and ID, the currency unit, the unit
 * size and the scan-send credit type. It also owns three collections: document sizes, print
 * special addresses and scan special addresses. ToReqSetAccountMapConfiguration flattens them into
 * a new request, and Parse fills them from a response. The two credit collections are typed lists
 * whose indexer looks an entry up by its document size ID rather than by its position.
 */
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    /// <summary>
    /// スキャン/送信データクレジット値セットのコレクションクラス
    /// </summary>
    public class ScanDocumentCreditCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScanDocumentCreditCollection() : base()
        {
        }

        /// <summary>
        /// クレジット値セットをコレクションに追加する
        /// </summary>
        /// <param name="credit">クレジット値セット</param>
        /// <returns>追加した位置</returns>
        public int Add(ScanDocumentCreditSetting credit)
        {
            // CollectionBase returns the index where the entry was placed. IDs are not checked, so
            // two entries with the same document size ID can both be stored.
            return List.Add(credit);
        }

        /// <summary>
        /// インデクサ
        /// </summary>
        /// <param name="documentSizeID">文書サイズID</param>
        /// <returns>指定した文書サイズIDのクレジット値セット(指定した文書サイズIDが存在しない場合はNULL)</returns>
        public ScanDocumentCreditSetting this[int documentSizeID]
        {
            get
            {
                // The indexer takes a document size ID, not a position. It scans the entries in
                // insertion order and returns the first one whose ID matches. For example, with
                // stored IDs 5, 7, 5, this[5] returns the entry at index 0, and the later
                // duplicate is never reached through the indexer.
                foreach (ScanDocumentCreditSetting item in List)
                {
                    if (item.ID == documentSizeID)
                    {
                        return item;
                    }
                }
                // Returned both when no entry matches and when the collection is empty, so callers
                // must check for null.
                return null;
            }
        }
    }

    /// <summary>
    /// プリント/コピー/ボックス/上記以外データクレジット値セットのコレクションクラス
    /// </summary>
    public class GeneralDocumentCreditCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GeneralDocumentCreditCollection() : base()
        {
        }

        /// <summary>
        /// クレジット値セットをコレクションに追加する
        /// </summary>
        /// <param name="GeneralDocumentAccount">クレジット値セット</param>
        /// <returns>追加した位置</returns>
        public int Add(GeneralDocumentCreditSetting GeneralDocumentAccount)
        {
            // Stores any entry, including one whose ID is already present; the indexer below will
            // then only ever find the first of them.
            return List.Add(GeneralDocumentAccount);
        }

        /// <summary>
        /// インデクサ
        /// </summary>
        /// <param name="DocumentSizeID">文書サイズID</param>
        /// <returns>指定した文書サイズIDのクレジット値セット(指定した文書サイズIDが存在しない場合はNULL)</returns>
        public GeneralDocumentCreditSetting this[int DocumentSizeID]
        {
            get
            {
                // Same linear search as the scan collection: the first entry with a matching ID
                // wins, and the cost grows with the number of entries.
                foreach (GeneralDocumentCreditSetting item in List)
                {
                    if (item.ID == DocumentSizeID)
                    {
                        return item;
                    }
                }
                // No match, or an empty collection, gives null rather than an exception.
                return null;
            }
        }
    }

    /// <summary>
    /// 集計装置集計区分設定設定
    /// </summary>
    public class AccountMapConfigurationSetting
    {
        #region メンバフィールド
        // デフォルト通貨単位
        private const string DEFAULT_CURRENCYUNIT = "YEN";
        // アプリケーション番号
        private int m_ApplicationNo;
        /// <summary>
        /// アプリケーション番号
        /// </summary>
        public int ApplicationNo
        {
            get { return m_ApplicationNo; }
            set { m_ApplicationNo = value; }
        }
        // アプリケーションID
        private string m_ApplicationID;
        /// <summary>
        /// アプリケーションID
        /// </summary>
        public string ApplicationID
        {
            get { return m_ApplicationID; }
            set { m_ApplicationID = value; }
        }
        // 通貨単位
        private string m_CurrencyUnit;
        /// <summary>
        /// 通貨単位
        /// </summary>
        public string CurrencyUnit
        {
            get { return m_CurrencyUnit; }
            set { m_CurrencyUnit = value; }
        }
        // 単位サイズ
        private UnitSizeType m_UnitSizeType;
        /// <summary>
        /// 単位サイズ
        /// </summary>
        public UnitSizeType UnitSizeType
        {
            get { return m_UnitSizeType; }
            set { m_UnitSizeType = value; }
        }
        // スキャン送信データ時のクレジット決済単位
        private ScanSendCreditType m_ScanSendCreditType;
        /// <summary>
        /// スキャン送信データ時のクレジット決済単位
        /// </summary>
        public ScanSendCreditType ScanSendCreditType
        {
            get { return m_ScanSendCreditType; }
            set { m_ScanSendCreditType = value; }
        }
        // 文書サイズ番号リスト
        private DocumentSizeSortedCollection m_DocumentSizes;
        /// <summary>
        /// 文書サイズ番号リストに設定するプロパティ
        /// </summary>
        public DocumentSizeSortedCollection DocumentSizes
        {
            // The setter accepts null. A null collection makes the foreach loops in
            // ToReqSetAccountMapConfiguration and Parse throw NullReferenceException. The same
            // holds for the two special-address properties.
            get { return m_DocumentSizes; }
            set { m_DocumentSizes = value; }
        }
        // 特別アドレスのプリント関連情報リスト
        private SpecialAddressCollection m_PrintSpecialAddresses;
        /// <summary>
        /// 特別アドレスのプリント関連情報リストに設定するプロパティ
        /// </summary>
        public SpecialAddressCollection PrintSpecialAddresses
        {
            get { return m_PrintSpecialAddresses; }
            set { m_PrintSpecialAddresses = value; }
        }
        // 特別アドレスのスキャン関連情報リスト
        private SpecialAddressCollection m_ScanSpecialAddresses;
        /// <summary>
        /// 特別アドレスのスキャン関連情報リストリストに設定するプロパティ
        /// </summary>
        public SpecialAddressCollection ScanSpecialAddresses
        {
            get { return m_ScanSpecialAddresses; }
            set { m_ScanSpecialAddresses = value; }
        }
        #endregion
        #region コンストラクタ
        /// <summary>
        /// アプリケーション番号、アプリケーションID、通貨単位、単位サイズ、スキャン送信データ時のクレジット決済単位指定のコンストラクタ
        /// </summary>
        /// <param name="applicationNo">アプリケーション番号</param>
        /// <param name="applicationID">アプリケーションID</param>
        /// <param name="currencyUnit">通貨単位</param>
        /// <param name="unitSizeType">単位サイズ</param>
        /// <param name="scanSendCreditType">スキャン送信データ時のクレジット決済単位</param>
        public AccountMapConfigurationSetting(int applicationNo, string applicationID, string currencyUnit, UnitSizeType unitSizeType, ScanSendCreditType scanSendCreditType)
        {
            // All three collections are created empty here. The two shorter constructors chain to
            // this one, so every new instance can be iterated and appended to without null checks.
            m_ApplicationNo = applicationNo;
            m_ApplicationID = applicationID;
            m_CurrencyUnit = currencyUnit;
            m_UnitSizeType = unitSizeType;
            m_ScanSendCreditType = scanSendCreditType;
            m_DocumentSizes = new DocumentSizeSortedCollection();
            m_PrintSpecialAddresses = new SpecialAddressCollection();
            m_ScanSpecialAddresses = new SpecialAddressCollection();
        }

        /// <summary>
        /// アプリケーション番号、アプリケーションID指定のコンストラクタ
        /// </summary>
        /// <param name="applicationNo">アプリケーション番号</param>
        /// <param name="applicationID">アプリケーションID</param>
        public AccountMapConfigurationSetting(int applicationNo, string applicationID)
            : this(applicationNo, applicationID, DEFAULT_CURRENCYUNIT, UnitSizeType.Inch, ScanSendCreditType.EachSession)
        {
        }

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public AccountMapConfigurationSetting()
            : this(0, string.Empty)
        {
        }
        #endregion
        #region 変換メソッド
        /// <summary>
        /// SetAccountMapConfigurationクエリに含まれるReqSetAccountMapConfigurationクラスへ、CollectionBaseが保持する文書サイズ番号リストと特別アドレスのプリント/スキャンの関連情報リストを変換する
        /// </summary>
        /// <returns>SetAccountMapConfigurationクエリに含まれるReqSetAccountMapConfigurationクラス</returns>
        public ReqSetAccountMapConfiguration ToReqSetAccountMapConfiguration()
        {
            // Builds a new request on each call from the current field values. Numbers are sent as
            // decimal text, so an ApplicationNo of 12 becomes "12".
            ReqSetAccountMapConfiguration req = new ReqSetAccountMapConfiguration();
            req.ApplicationRegistration = new ApplicationRegistration();
            req.ApplicationRegistration.No = m_ApplicationNo.ToString();
            req.ApplicationRegistration.ID = m_ApplicationID;
            // Both enum fields are sent as their underlying integer written as text, not as their
            // member names.
            req.ScanAccountForm = ((int)m_ScanSendCreditType).ToString();
            req.CurrencyUnit = m_CurrencyUnit;
            req.UnitSize = ((int)m_UnitSizeType).ToString();
            // The document size list is always created, even when m_DocumentSizes is empty, so the
            // request carries an empty list rather than a missing one.
            req.DocumentSizeList = new DocumentSizeList();
            foreach (DocumentSizeSetting item in m_DocumentSizes)
            {
                req.DocumentSizeList.Add(item.ToDocumentSize());
            }
            // The print and scan sides each get their own configuration and their own
            // special-address list. Like the document size list, these are present even when
            // empty.
            req.Configuration = new AccountMapConfiguration();
            req.Configuration.PrintConfiguration = new PrintConfiguration();
            req.Configuration.PrintConfiguration.SpecialAddressList = new SpecialAddressList();
            foreach (SpecialAddressSetting item in m_PrintSpecialAddresses)
            {
                req.Configuration.PrintConfiguration.SpecialAddressList.Add(item.ToSpecialAddress());
            }
            req.Configuration.ScanConfiguration = new ScanConfiguration();
            req.Configuration.ScanConfiguration.SpecialAddressList = new SpecialAddressList();
            foreach (SpecialAddressSetting item in m_ScanSpecialAddresses)
            {
                req.Configuration.ScanConfiguration.SpecialAddressList.Add(item.ToSpecialAddress());
            }
            return req;
        }

        /// <summary>
        /// 引数ResGetAccountMapConfigurationクラスからメンバ変数へ設定する
        /// </summary>
        /// <param name="source">ResGetAccountMapConfigurationクラス</param>
        public void Parse(ResGetAccountMapConfiguration source)
        {
            // Only a null source is rejected up front. The nested members are checked one by one
            // below.
            if ((object)source == null) throw new CommonLibrary.SDKLibraryArgumentNullException("source");

            // The currency unit is copied as it stands, even if null. ApplicationNo and
            // ApplicationID are not read from the response and keep their current values.
            m_CurrencyUnit = source.CurrencyUnit;
            if (source.UnitSize != null)
            {
                // int.Parse throws FormatException for non-numeric text. Any number that parses is
                // cast to the enum without checking that it names a defined member.
                m_UnitSizeType = (UnitSizeType)int.Parse(source.UnitSize);
            }
            // ArraySize is compared as text. The list is skipped when it is null or its size reads
            // exactly "0"; any other text, such as "00", falls through to the loop.
            if (source.DocumentSizeList != null &&
                source.DocumentSizeList.ArraySize != "0")
            {
                foreach (DocumentSize item in source.DocumentSizeList.DocumentSize)
                {
                    DocumentSizeSetting document = new DocumentSizeSetting();
                    document.Parse(item);
                    // Parsed entries are appended to whatever m_DocumentSizes already holds.
                    // Calling Parse twice, or after adding entries by hand, therefore accumulates
                    // entries.
                    m_DocumentSizes.Add(document);
                }
            }
            if (source.ScanAccountForm != null)
            {
                m_ScanSendCreditType = (ScanSendCreditType)int.Parse(source.ScanAccountForm);
            }
            // When Configuration is absent, both special-address collections keep their previous
            // contents.
            if (source.Configuration != null)
            {
                if (source.Configuration.PrintConfiguration != null &&
                    source.Configuration.PrintConfiguration.SpecialAddressList != null &&
                    source.Configuration.PrintConfiguration.SpecialAddressList.ArraySize != "0")
                {
                    foreach (SpecialAddress item in source.Configuration.PrintConfiguration.SpecialAddressList.SpecialAddress)
                    {
                        SpecialAddressSetting address = new SpecialAddressSetting();
                        address.Parse(item);
                        // Appended like the document sizes: print entries from an earlier Parse
                        // are kept.
                        m_PrintSpecialAddresses.Add(address);
                    }
                }
                if (source.Configuration.ScanConfiguration != null &&
                    source.Configuration.ScanConfiguration.SpecialAddressList != null &&
                    source.Configuration.ScanConfiguration.SpecialAddressList.ArraySize != "0")
                {
                    foreach (SpecialAddress item in source.Configuration.ScanConfiguration.SpecialAddressList.SpecialAddress)
                    {
                        SpecialAddressSetting address = new SpecialAddressSetting();
                        address.Parse(item);
                        // Scan special addresses accumulate the same way, in a collection separate
                        // from the print ones.
                        m_ScanSpecialAddresses.Add(address);
                    }
                }
            }
        }
        #endregion
    }
}
