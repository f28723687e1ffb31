namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// リンクボタンリソース (the link button of an authentication or parameter input screen's
    /// language data): its ID and text.
    /// </summary>
    public class LinkButtonResource
    {
        private string m_ID;
        private string m_Name;

        /// <summary>コンストラクタです。</summary>
        public LinkButtonResource()
        {
            m_ID = string.Empty;
            m_Name = string.Empty;
        }

        /// <summary>【取得/設定可能】ボタンのID</summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>【取得/設定可能】ボタンの表示名</summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
    }
}
