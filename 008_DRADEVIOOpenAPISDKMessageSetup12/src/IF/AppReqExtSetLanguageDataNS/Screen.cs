/*
 * Groups the data for one screen: an ID, a full message, a short message, an optional
 * LinkButtonList and an optional Authentication. Each property writes straight to its backing
 * field and reads it back, with no validation, copying or cross-checks between fields. The
 * constructor explicitly nulls only the two object references. The three strings are null by
 * default too, so a new instance has every member null until a caller assigns it.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetLanguageDataNS
{
    public class Screen
    {
        /// <summary>
        /// 画面ID
        /// </summary>
        private string m_ID;

        /// <summary>
        /// 画面に表示したいメッセージ
        /// </summary>
        private string m_Message;

        /// <summary>
        /// ビルド画面に表示したいメッセージ
        /// </summary>
        private string m_ShortMessage;

        /// <summary>
        /// 表示したいリンクボタン情報
        /// </summary>
        private LinkButtonList m_LinkButtonList;

        /// <summary>
        /// 認証情報
        /// </summary>
        private Authentication m_Authentication;

        /// <summary>
        /// Screenクラスのコンストラクタ。
        /// </summary>
        public Screen()
        {
            // Callers reading LinkButtonList or Authentication must expect null until these are
            // assigned, because nothing here creates an empty default.
            this.m_LinkButtonList = null;
            this.m_Authentication = null;
        }

        /// <summary>
        /// 画面ID
        /// </summary>
        public string ID
        {
            set { this.m_ID = value; }
            get { return this.m_ID; }
        }

        /// <summary>
        /// 画面に表示したいメッセージ
        /// </summary>
        public string Message
        {
            set { this.m_Message = value; }
            get { return this.m_Message; }
        }

        /// <summary>
        /// ビルド画面に表示したいメッセージ
        /// </summary>
        public string ShortMessage
        {
            set { this.m_ShortMessage = value; }
            get { return this.m_ShortMessage; }
        }

        /// <summary>
        /// 表示したいリンクボタン情報
        /// </summary>
        public LinkButtonList LinkButtonList
        {
            // The list is kept by reference, so changes made to it elsewhere show up here.
            set {
                this.m_LinkButtonList = value;
            }
            get {
                return this.m_LinkButtonList;
            }
        }

        /// <summary>
        /// 認証情報
        /// </summary>
        public Authentication Authentication
        {
            set {
                this.m_Authentication = value;
            }
            get {
                return this.m_Authentication;
            }
        }
    }
}
