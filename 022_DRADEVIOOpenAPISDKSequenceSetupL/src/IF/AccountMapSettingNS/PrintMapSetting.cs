/*
 * Holds the print function's account map: an Enable flag, collections of document,
 * general-document and special-address credit settings, and a finish-up credit setting. ToPrintMap
 * turns the collections into the common list types, creating each list only when its collection
 * has entries, and converts the finish-up part whenever it is non-null. Parse builds a new child
 * setting for each entry in the common lists and appends it to the matching collection. It sets
 * Enable when document or general-document entries are present. ToPrintMap itself ignores Enable;
 * AccountMapSetting uses it to decide whether the map is sent.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using CommonIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    /// <summary>
    /// プリント機能アカウントマップ設定クラス
    /// </summary>
    public class PrintMapSetting
    {
        #region フィールド
        private bool m_Enable;
        private DocumentCreditCollection m_DocumentCredits;
        private GeneralDocumentCreditCollection m_GeneralDocumentCredits;
        private SpecialAddressCreditCollection m_SpecialAddressCredits;
        private FinishUpCreditSetting m_FinishUpCredit;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PrintMapSetting()
        {
            // Starts disabled with empty collections. A fresh map therefore yields no lists and is
            // not sent by AccountMapSetting until Enable is set or Parse finds document entries.
            m_Enable = false;
            m_DocumentCredits = new DocumentCreditCollection();
            m_GeneralDocumentCredits = new GeneralDocumentCreditCollection();
            m_SpecialAddressCredits = new SpecialAddressCreditCollection();
            m_FinishUpCredit = new FinishUpCreditSetting();
        }
        #endregion

        #region パブリックメソッド
        /// <summary>
        /// プリント機能アカウントマップ設定変換
        /// </summary>
        /// <returns>共通系プリント機能アカウントマップ設定</returns>
        public CommonIF.PrintMap ToPrintMap()
        {
            CommonIF.PrintMap ret = new CommonIF.PrintMap();
            // A null or empty collection leaves DocumentAccountList null on the result, not an
            // empty list. Children are converted in the order the collection enumerates them.
            if ((m_DocumentCredits != null) && (m_DocumentCredits.Count > 0))
            {
                ret.DocumentAccountList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccountList();
                foreach (DocumentCreditSetting child in m_DocumentCredits)
                {
                    ret.DocumentAccountList.Add(child.ToDocumentAccount());
                }
            }
            // Same rule as the document list: the general-document list exists on the result only
            // when there is at least one entry.
            if ((m_GeneralDocumentCredits != null) && (m_GeneralDocumentCredits.Count > 0))
            {
                ret.GeneralDocumentAccountList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccountList();
                foreach (GeneralDocumentCreditSetting child in m_GeneralDocumentCredits)
                {
                    ret.GeneralDocumentAccountList.Add(child.ToGeneralDocumentAccount());
                }
            }
            if ((m_SpecialAddressCredits != null) && (m_SpecialAddressCredits.Count > 0))
            {
                ret.SpecialAddressAccountList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccountList();
                foreach (SpecialAddressCreditSetting child in m_SpecialAddressCredits)
                {
                    ret.SpecialAddressAccountList.Add(child.ToSpecialAddressAccount());
                }
            }
            // Unlike the lists, the finish-up part is converted whenever the object exists, even
            // if it holds only default values.
            if (m_FinishUpCredit != null)
            {
                ret.FinishUpAccount = m_FinishUpCredit.ToFinishUpAccount();
            }

            return ret;
        }

        /// <summary>
        /// 共通系プリント機能アカウントマップから
        /// </summary>
        /// <param name="source">共通系プリント機能アカウントマップ</param>
        public void Parse(CommonIF.PrintMap source)
        {
            #region 引数チェック
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
            }
            #endregion

            #region パース
            // Both the list and its inner array must be non-null. Enable is then set even when
            // that array has zero entries.
            if ((source.DocumentAccountList != null) && (source.DocumentAccountList.DocumentAccount != null))
            {
                m_Enable = true;
                DocumentCreditSetting child;
                foreach (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount thisObject in source.DocumentAccountList.DocumentAccount)
                {
                    // Each entry gets a new child that is appended. Calling Parse twice on the
                    // same instance therefore adds the entries again after the first set instead
                    // of replacing them.
                    child = new DocumentCreditSetting();
                    child.Parse(thisObject);
                    m_DocumentCredits.Add(child);
                }
            }
            if ((source.GeneralDocumentAccountList != null) && (source.GeneralDocumentAccountList.GeneralDocumentAccount != null))
            {
                m_Enable = true;
                GeneralDocumentCreditSetting child;
                foreach (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount thisObject in source.GeneralDocumentAccountList.GeneralDocumentAccount)
                {
                    child = new GeneralDocumentCreditSetting();
                    child.Parse(thisObject);
                    m_GeneralDocumentCredits.Add(child);
                }
            }
            // Special-address entries are appended like the others but do not set Enable. A print
            // map holding only these, or only a finish-up part, stays disabled after Parse.
            if ((source.SpecialAddressAccountList != null) && (source.SpecialAddressAccountList.SpecialAddressAccount != null))
            {
                SpecialAddressCreditSetting child;
                foreach (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount thisObject in source.SpecialAddressAccountList.SpecialAddressAccount)
                {
                    child = new SpecialAddressCreditSetting();
                    child.Parse(thisObject);
                    m_SpecialAddressCredits.Add(child);
                }
            }
            if (source.FinishUpAccount != null)
            {
                // The finish-up part is filled in place; when the source has none, its current
                // values stay.
                m_FinishUpCredit.Parse(source.FinishUpAccount);
            }
            #endregion

        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 有効
        /// </summary>
        public bool Enable
        {
            // Setting this to true is what makes AccountMapSetting include the print map in its
            // request.
            get{ return m_Enable; }
            set{ m_Enable = value; }
        }

        /// <summary>
        /// ドキュメント単位課金機能設定
        /// </summary>
        public DocumentCreditCollection DocumentCredits
        {
            get{ return m_DocumentCredits; }
            set{ m_DocumentCredits = value; }
        }

        /// <summary>
        /// 一般ドキュメント単位課金機能設定
        /// </summary>
        public GeneralDocumentCreditCollection GeneralDocumentCredits
        {
            get{ return m_GeneralDocumentCredits; }
            set{ m_GeneralDocumentCredits = value; }
        }

        /// <summary>
        /// 直パス単位課金機能設定
        /// </summary>
        public SpecialAddressCreditCollection SpecialAddressCredits
        {
            get{ return m_SpecialAddressCredits; }
            set{ m_SpecialAddressCredits = value; }
        }

        /// <summary>
        /// 仕上げ面数機能
        /// </summary>
        public FinishUpCreditSetting FinishUp
        {
            get{ return m_FinishUpCredit; }
            set{ m_FinishUpCredit = value; }
        }
        #endregion
    }
}
