namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    /// <summary>
    /// ファクス送信データクレジット値セットのコレクションクラス
    /// (FaxMapSetting's document credits, in the form of ScanDocumentCreditCollection)
    /// </summary>
    public class FaxDocumentCreditCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FaxDocumentCreditCollection() : base()
        {
        }

        /// <summary>
        /// クレジット値セットをコレクションに追加する
        /// </summary>
        /// <param name="credit">クレジット値セット</param>
        /// <returns>追加した位置</returns>
        public int Add(FaxDocumentCreditSetting credit)
        {
            return List.Add(credit);
        }

        /// <summary>
        /// インデクサ
        /// </summary>
        /// <param name="documentSizeID">文書サイズID</param>
        /// <returns>指定した文書サイズIDのクレジット値セット(指定した文書サイズIDが存在しない場合はNULL)</returns>
        public FaxDocumentCreditSetting this[int documentSizeID]
        {
            get
            {
                foreach (FaxDocumentCreditSetting item in List)
                {
                    if (item.ID == documentSizeID)
                    {
                        return item;
                    }
                }
                return null;
            }
        }
    }
}
