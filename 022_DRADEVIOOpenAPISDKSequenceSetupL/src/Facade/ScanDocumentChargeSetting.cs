/*
 * Represents one scan document's charge entry, an integer ID plus a ScanColorChargeSetting, and
 * converts it to and from the common ScanDocumentAccount. ToScanDocumentAccount writes the ID as
 * decimal text and adds the color part when there is one. Parse reads both back into the existing
 * fields.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using Hybrid = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS;
using CommonIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// ドキュメント単位課金設定クラス
    /// </summary>
    public class ScanDocumentChargeSetting
    {
        #region フィールド
        /// <summary>
        /// アプリケーションタイプ
        /// </summary>
        private int m_ID;

        /// <summary>
        /// カラータイプ課金機能設定
        /// </summary>
        private ScanColorChargeSetting m_ColorType;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScanDocumentChargeSetting()
        {
            // The color part starts non-null. Parse depends on that, while ToScanDocumentAccount
            // also copes with a null assigned through ColorType.
            m_ColorType = new ScanColorChargeSetting();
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
            // An ID that was never set goes out as "0", and an ID of 12 becomes "12".
            ret.ID = m_ID.ToString();
            // If ColorType was set to null, ScanColorTypeAccount is simply not assigned on the
            // result.
            if (m_ColorType != null)
            {
                ret.ScanColorTypeAccount = m_ColorType.ToScanColorTypeAccount();
            }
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
                // A null ID keeps the current value. Text that is not an integer makes int.Parse
                // throw FormatException, and a number outside the int range throws
                // OverflowException.
                m_ID = int.Parse(source.ID);
            }
            if (source.ScanColorTypeAccount != null)
            {
                // Fills the existing color setting in place, with no null check on it.
                m_ColorType.Parse(source.ScanColorTypeAccount);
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
        public ScanColorChargeSetting ColorType
        {
            get { return m_ColorType; }
            set { m_ColorType = value; }
        }
        #endregion
    }
}
