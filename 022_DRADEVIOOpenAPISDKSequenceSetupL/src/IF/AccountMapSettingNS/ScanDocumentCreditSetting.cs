/*
 * Pairs an integer ID with a ScanColorTypeCreditSetting and converts them to and from the common
 * ScanDocumentAccount, with the ID carried as decimal text. Parse fills the existing fields in
 * place and skips parts the source leaves null.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using CommonIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    /// <summary>
    /// ドキュメント単位課金設定クラス
    /// </summary>
    public class ScanDocumentCreditSetting
    {
        #region フィールド
        private int m_ID;
        private ScanColorTypeCreditSetting m_ColorTypeCredit;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScanDocumentCreditSetting()
        {
            // Created here because ToScanDocumentAccount and Parse both call into it with no null
            // check, so it must stay non-null.
            m_ColorTypeCredit = new ScanColorTypeCreditSetting();
        }
        #endregion

        #region パブリックメソッド
        /// <summary>
        /// ドキュメント単位課金設定変換
        /// </summary>
        /// <returns>共通系ドキュメント単位課金設定</returns>
        public CommonIF.ScanDocumentAccount ToScanDocumentAccount()
        {
            CommonIF.ScanDocumentAccount ret = new CommonIF.ScanDocumentAccount();
            // An ID that was never set is written as "0", and 7 becomes "7".
            ret.ID = m_ID.ToString();
            ret.ScanColorTypeAccount = m_ColorTypeCredit.ToScanColorTypeAccount();

            return ret;
        }

        /// <summary>
        /// 共通系ドキュメント単位課金設定から
        /// </summary>
        /// <param name="source">共通系ドキュメント単位課金設定</param>
        public void Parse(CommonIF.ScanDocumentAccount source)
        {
            #region 引数チェック
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
            }
            #endregion

            #region パース
            if (source.ID != null)
            {
                // A null ID leaves the current value. Text that is not a whole number within the
                // int range makes int.Parse throw.
                m_ID = int.Parse(source.ID);
            }
            if (source.ScanColorTypeAccount != null)
            {
                // The color part is filled in place, so references handed out by ColorTypeCredit
                // keep pointing at the updated object.
                m_ColorTypeCredit.Parse(source.ScanColorTypeAccount);
            }
            #endregion
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// アプリケーションタイプ
        /// </summary>
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// カラータイプ課金機能設定
        /// </summary>
        public ScanColorTypeCreditSetting ColorTypeCredit
        {
            get { return m_ColorTypeCredit; }
            set { m_ColorTypeCredit = value; }
        }
        #endregion
    }
}
