/*
 * Plain holder for the authentication screen's language resources in one panel language. It keeps
 * the screen's identifying and display text, one link button, one custom button, the input control
 * resources and a list of additional parameter input screens. It has no conversion logic of its
 * own: every member is a field with a direct getter and setter. The constructor gives every field
 * a non-null starting value (English, empty strings and empty objects or collections), so a new
 * instance can be filled piece by piece without first creating the nested objects.
 */
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 認証画面リソース: the language data of the authentication screen in one panel language (the
    /// screen's ID, messages and title, its link and custom buttons, its input controls and the
    /// further parameter input screens), as GetAuthenticationScreenResourceRequest reads it and
    /// SetAuthenticationScreenResourceRequest writes it.
    /// </summary>
    public class AuthenticationScreenResource
    {
        private PanelLanguage m_Language;
        private string m_ID;
        private string m_Message;
        private string m_ShortMessage;
        private string m_Title;
        private LinkButtonResource m_LinkButton;
        private CustomButtonResource m_CustomButton;
        private InputControlResourceCollection m_InputControls;
        /// <summary>
        /// Each entry is an AnyParameterScreenResource, which converts itself to and from the
        /// language-data structures. This class only keeps the entries in list order.
        /// </summary>
        private List<AnyParameterScreenResource> m_AnyParameterInputScreens;

        /// <summary>コンストラクタです。</summary>
        public AuthenticationScreenResource()
        {
            m_Language = PanelLanguage.English;
            m_ID = string.Empty;
            m_Message = string.Empty;
            m_ShortMessage = string.Empty;
            m_Title = string.Empty;
            m_LinkButton = new LinkButtonResource();
            m_CustomButton = new CustomButtonResource();
            m_InputControls = new InputControlResourceCollection();
            // Starts empty, so a screen with no additional parameter screens needs no setup. The
            // property setter replaces the list object itself rather than its contents.
            m_AnyParameterInputScreens = new List<AnyParameterScreenResource>();
        }

        /// <summary>【取得/設定可能】言語</summary>
        public PanelLanguage Language
        {
            get { return m_Language; }
            set { m_Language = value; }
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

        /// <summary>【取得/設定可能】タイトル</summary>
        public string Title
        {
            get { return m_Title; }
            set { m_Title = value; }
        }

        /// <summary>【取得/設定可能】リンクボタン</summary>
        public LinkButtonResource LinkButton
        {
            get { return m_LinkButton; }
            set { m_LinkButton = value; }
        }

        /// <summary>【取得/設定可能】カスタムボタン</summary>
        public CustomButtonResource CustomButton
        {
            get { return m_CustomButton; }
            set { m_CustomButton = value; }
        }

        /// <summary>【取得/設定可能】入力コントロール</summary>
        public InputControlResourceCollection InputControls
        {
            get { return m_InputControls; }
            set { m_InputControls = value; }
        }

        /// <summary>【取得/設定可能】任意パラメーター入力画面</summary>
        public List<AnyParameterScreenResource> AnyParameterInputScreens
        {
            get { return m_AnyParameterInputScreens; }
            set { m_AnyParameterInputScreens = value; }
        }
    }
}
