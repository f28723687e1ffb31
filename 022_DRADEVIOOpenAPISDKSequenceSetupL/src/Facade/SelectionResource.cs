using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 選択肢リソース (an entry of a selection control's resource): the choice's ID and its text,
    /// written as the language data request's Selection and read from the reply's Selection.
    /// </summary>
    public class SelectionResource
    {
        private string m_ID;

        private string m_Name;

        /// <summary>コンストラクタです。</summary>
        public SelectionResource()
        {
            m_ID = string.Empty;
            m_Name = string.Empty;
        }

        /// <summary>
        /// 言語データ設定要求のSelectionに変換します。
        /// </summary>
        public IF.ReqSetLanguageDataNS.Selection ToSelection()
        {
            return new IF.ReqSetLanguageDataNS.Selection(m_ID, m_Name);
        }

        /// <summary>
        /// 言語データ取得応答のSelectionから読み込みます; a missing value keeps the current one.
        /// </summary>
        public void ToSelection(IF.ResGetLanguageDataNS.Selection source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            if (source.ID != null)
            {
                m_ID = source.ID;
            }
            if (source.Name != null)
            {
                m_Name = source.Name;
            }
        }

        /// <summary>【取得/設定可能】選択肢のID</summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>【取得/設定可能】選択肢の表示名</summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
    }
}
