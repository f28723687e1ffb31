/*
 * Holds one additional parameter input screen's text resources (ID, message, short message and a
 * single link button) and moves them between the language-data request and reply structures.
 * ToScreenListScreen builds the request form. The two Parse overloads read the request form or the
 * reply form through the shared Read helper, which only overwrites fields whose incoming value is
 * non-null. Only one link button is carried in either direction: the first one in a list is read
 * and the rest are ignored. Fields start as empty strings and an empty LinkButtonResource, so a
 * new instance holds no null until a setter assigns one.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 任意パラメーター入力画面リソース (a further screen of the authentication screen's language
    /// data): its ID, messages and link button, written as the language data request's
    /// ScreenListScreen and read from it or from the reply's Screen.
    /// </summary>
    public class AnyParameterScreenResource
    {
        private string m_ID;
        private string m_Message;
        private string m_ShortMessage;
        /// <summary>
        /// Parse writes into this object in place rather than replacing it, so a LinkButtonResource
        /// taken earlier from the LinkButton property sees the new ID and Name.
        /// </summary>
        private LinkButtonResource m_LinkButton;

        /// <summary>コンストラクタです。</summary>
        public AnyParameterScreenResource()
        {
            m_ID = string.Empty;
            m_Message = string.Empty;
            m_ShortMessage = string.Empty;
            m_LinkButton = new LinkButtonResource();
        }

        /// <summary>
        /// 言語データ設定要求のScreenListScreenに変換します (one link button).
        /// </summary>
        public IF.ReqSetLanguageDataNS.ScreenListScreen ToScreenListScreen()
        {
            IF.ReqSetLanguageDataNS.ScreenListScreen screen = new IF.ReqSetLanguageDataNS.ScreenListScreen();
            screen.ID = m_ID;
            screen.Message = m_Message;
            screen.ShortMessage = m_ShortMessage;
            // A new list is created on every call, so the screen carries its link button even when
            // m_LinkButton's ID and Name are still empty strings.
            screen.ScreenListLinkButtonList = new IF.ReqSetLanguageDataNS.ScreenListLinkButtonList();
            IF.ReqSetLanguageDataNS.ScreenListLinkButton linkButton = new IF.ReqSetLanguageDataNS.ScreenListLinkButton();
            linkButton.ID = m_LinkButton.ID;
            linkButton.Name = m_LinkButton.Name;
            screen.ScreenListLinkButtonList.Add(linkButton);
            return screen;
        }

        /// <summary>
        /// 言語データ設定要求のScreenListScreenから読み込みます; a missing value keeps the current one.
        /// </summary>
        public void Parse(IF.ReqSetLanguageDataNS.ScreenListScreen source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            // Text fields go through Read, so a null element in the source keeps the current
            // value, while an empty string still overwrites it.
            Read(source.ID, source.Message, source.ShortMessage);
            // All three checks are needed before indexing [0]: a missing list, a missing array or
            // an empty array each leave the current link button untouched.
            if (source.ScreenListLinkButtonList != null && source.ScreenListLinkButtonList.ScreenListLinkButton != null
                && source.ScreenListLinkButtonList.ScreenListLinkButton.Length > 0)
            {
                m_LinkButton.ID = source.ScreenListLinkButtonList.ScreenListLinkButton[0].ID;
                m_LinkButton.Name = source.ScreenListLinkButtonList.ScreenListLinkButton[0].Name;
            }
        }

        /// <summary>
        /// 言語データ取得応答のScreenから読み込みます; a missing value keeps the current one.
        /// </summary>
        public void Parse(IF.ResGetLanguageDataNS.Screen source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            // The reply form names its lists differently (LinkButtonList/LinkButton) but is read
            // the same way as the request form.
            Read(source.ID, source.Message, source.ShortMessage);
            if (source.LinkButtonList != null && source.LinkButtonList.LinkButton != null
                && source.LinkButtonList.LinkButton.Length > 0)
            {
                m_LinkButton.ID = source.LinkButtonList.LinkButton[0].ID;
                m_LinkButton.Name = source.LinkButtonList.LinkButton[0].Name;
            }
        }

        /// <summary>
        /// Shared by both Parse overloads. Each argument is applied on its own, so a source that
        /// carries only a message changes only m_Message.
        /// </summary>
        private void Read(string id, string message, string shortMessage)
        {
            if (id != null)
            {
                m_ID = id;
            }
            if (message != null)
            {
                m_Message = message;
            }
            if (shortMessage != null)
            {
                m_ShortMessage = shortMessage;
            }
        }

        /// <summary>【取得/設定可能】画面のID</summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>【取得/設定可能】メッセージ</summary>
        public string Message
        {
            get { return m_Message; }
            set { m_Message = value; }
        }

        /// <summary>【取得/設定可能】短いメッセージ</summary>
        public string ShortMessage
        {
            get { return m_ShortMessage; }
            set { m_ShortMessage = value; }
        }

        /// <summary>【取得/設定可能】リンクボタン</summary>
        public LinkButtonResource LinkButton
        {
            get { return m_LinkButton; }
            set { m_LinkButton = value; }
        }
    }
}
