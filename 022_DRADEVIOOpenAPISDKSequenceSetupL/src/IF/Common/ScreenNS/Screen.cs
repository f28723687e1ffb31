using System;
using System.Linq;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS
{
    /// <summary>
    /// Screen details: ID, messages, type, and nested link button, authentication and icon objects.
    /// </summary>
    public class Screen
    {
        private string m_ID;
        private string m_Message;
        private string m_ShortMessage;
        private string m_Type;
        private LinkButtonList m_LinkButtonList;
        private ScreenAuthentication m_ScreenAuthentication;
        private Icon m_Icon;

        /// <summary>
        /// </summary>
        public Screen()
        {
            // Nested objects start as null, so callers must check for null before reading their
            // members.
            m_LinkButtonList = null;
            m_ScreenAuthentication = null;
            m_Icon = null;
        }

        /// <summary>
        /// </summary>
        /// <param name="id">ID is exist in http://localhost/wsdl/IAccessWS/Screen/screenInfoResult/screen/@id</param>
        /// <param name="message">Message is exist in http://localhost/wsdl/IAccessWS/Screen/screenInfoResult/screen/@message</param>
        /// <param name="type">Type is exist in http://localhost/wsdl/IAccessWS/Screen/screenInfoResult/screen/@type</param>
        /// <param name="linkButtonList">LinkButtonList is exist in http://localhost/wsdl/IAccessWS/Screen/screenInfoResult/screen/linkButtonList</param>
        /// <param name="screenAuthentication">ScreenAuthentication is exist in http://localhost/wsdl/IAccessWS/Screen/screenInfoResult/screen/screenAuthentication</param>
        public Screen(string id, string message, string type, LinkButtonList linkButtonList, ScreenAuthentication screenAuthentication)
        {
            // The short message and the icon are not taken by this constructor and stay null until
            // their setters are called.
            this.m_ID = id;
            this.m_Message = message;
            this.m_Type = type;
            // The list and authentication objects passed in are stored by reference, not copied,
            // so later changes by the caller show up here.
            this.m_LinkButtonList = linkButtonList;
            this.m_ScreenAuthentication = screenAuthentication;
        }

        /// <summary>
        /// 複製を生成します。
        /// </summary>
        public Screen Clone()
        {
            // Clone gives a deep copy: strings are shared, and each non-null nested object is
            // copied through its own Clone.
            Screen obj = new Screen();
            obj.ID = this.m_ID;
            obj.Message = this.m_Message;
            obj.ShortMessage = this.m_ShortMessage;
            obj.Type = this.m_Type;
            // A null nested object stays null in the copy instead of becoming an empty object, so
            // Equals still treats the two as equal.
            if (this.m_LinkButtonList != null)
            {
                obj.LinkButtonList = this.m_LinkButtonList.Clone();
            }
            if (this.m_ScreenAuthentication != null)
            {
                obj.ScreenAuthentication = this.m_ScreenAuthentication.Clone();
            }
            if (this.m_Icon != null)
            {
                obj.Icon = this.m_Icon.Clone();
            }
            return obj;
        }

        /// <summary>
        /// 対象オブジェクトと等価性を比較します。
        /// 主キープロパティが等価な場合は、等価と判定します。
        /// 主キープロパティが設定されていない場合は等価性の判定が行えません。
        /// この場合はReferenceEqualsを使用して判定して下さい。
        /// </summary>
        public bool Equals(Screen obj)
        {
            // Every field, nested objects included, must match for the screens to be equal, and
            // null equals only null; a null argument returns false.
            if (obj != null)
            {
                if (m_ID == null && obj.ID != null || m_ID != null && obj.ID == null)
                {
                    return false;
                }
                if (m_ID != null && obj.ID != null && !obj.ID.Equals(m_ID))
                {
                    return false;
                }
                if (m_Message == null && obj.Message != null || m_Message != null && obj.Message == null)
                {
                    return false;
                }
                if (m_Message != null && obj.Message != null && !obj.Message.Equals(m_Message))
                {
                    return false;
                }
                if (m_ShortMessage == null && obj.ShortMessage != null || m_ShortMessage != null && obj.ShortMessage == null)
                {
                    return false;
                }
                if (m_ShortMessage != null && obj.ShortMessage != null && !obj.ShortMessage.Equals(m_ShortMessage))
                {
                    return false;
                }
                if (m_Type == null && obj.Type != null || m_Type != null && obj.Type == null)
                {
                    return false;
                }
                if (m_Type != null && obj.Type != null && !obj.Type.Equals(m_Type))
                {
                    return false;
                }
                if (m_LinkButtonList == null && obj.LinkButtonList != null || m_LinkButtonList != null && obj.LinkButtonList == null)
                {
                    return false;
                }
                // Nested objects are compared with their own Equals, so the list is compared
                // element by element rather than by reference.
                if (m_LinkButtonList != null && obj.LinkButtonList != null && !obj.LinkButtonList.Equals(m_LinkButtonList))
                {
                    return false;
                }
                if (m_ScreenAuthentication == null && obj.ScreenAuthentication != null || m_ScreenAuthentication != null && obj.ScreenAuthentication == null)
                {
                    return false;
                }
                if (m_ScreenAuthentication != null && obj.ScreenAuthentication != null && !obj.ScreenAuthentication.Equals(m_ScreenAuthentication))
                {
                    return false;
                }
                if (m_Icon == null && obj.Icon != null || m_Icon != null && obj.Icon == null)
                {
                    return false;
                }
                if (m_Icon != null && obj.Icon != null && !obj.Icon.Equals(m_Icon))
                {
                    return false;
                }

                return true;
            }
            return false;
        }

        /// <summary>
        ///
        ///http://localhost/wsdl/IAccessWS/Screen/screenInfoResult/screen/@id
        ///  画面のID
        /// Generated from element 'id' whose base type is {http://www.w3.org/2001/XMLSchema}string
        ///
        /// Get
        ///返却値: string
        /// Set
        ///Parameters[value]: string
        /// </summary>
        public string ID
        {
            get { return this.m_ID; }
            set { this.m_ID = value; }
        }

        /// <summary>
        ///
        ///http://localhost/wsdl/IAccessWS/Screen/screenInfoResult/screen/@message
        ///  メッセージ
        /// Generated from element 'message' whose base type is {http://www.w3.org/2001/XMLSchema}string
        ///
        /// Get
        ///返却値: string
        /// Set
        ///Parameters[value]: string
        /// </summary>
        public string Message
        {
            get { return this.m_Message; }
            set { this.m_Message = value; }
        }

        /// <summary>
        ///
        ///http://localhost/wsdl/IAccessWS/Screen/screenInfoResult/screen/@shortMessage
        ///  短縮メッセージ
        /// Generated from element 'shortMessage' whose base type is {http://www.w3.org/2001/XMLSchema}string
        ///
        /// Get
        ///返却値: string
        /// Set
        ///Parameters[value]: string
        /// </summary>
        public string ShortMessage
        {
            get { return this.m_ShortMessage; }
            set { this.m_ShortMessage = value; }
        }

        /// <summary>
        ///
        ///http://localhost/wsdl/IAccessWS/Screen/screenInfoResult/screen/@type
        ///  種別
        /// Generated from element 'type' whose base type is {http://www.w3.org/2001/XMLSchema}string
        ///
        /// Get
        ///返却値: string
        /// Set
        ///Parameters[value]: string
        /// </summary>
        public string Type
        {
            get { return this.m_Type; }
            set { this.m_Type = value; }
        }

        /// <summary>
        ///
        ///http://localhost/wsdl/IAccessWS/Screen/screenInfoResult/screen/linkButtonList
        ///  リンクボタン情報
        /// Generated from element 'linkButtonList'
        ///
        /// Get
        ///返却値: LinkButtonList
        /// Set
        ///Parameters[value]: LinkButtonList
        /// </summary>
        public LinkButtonList LinkButtonList
        {
            get { return this.m_LinkButtonList; }
            set { this.m_LinkButtonList = value; }
        }

        /// <summary>
        ///
        ///http://localhost/wsdl/IAccessWS/Screen/screenInfoResult/screen/screenAuthentication
        ///  認証情報
        /// Generated from element 'screenAuthentication'
        ///
        /// Get
        ///返却値: ScreenAuthentication
        /// Set
        ///Parameters[value]: ScreenAuthentication
        /// </summary>
        public ScreenAuthentication ScreenAuthentication
        {
            get { return this.m_ScreenAuthentication; }
            set { this.m_ScreenAuthentication = value; }
        }

        /// <summary>
        ///
        ///http://localhost/wsdl/IAccessWS/Screen/screenInfoResult/screen/icon
        ///  アイコン情報
        /// Generated from element 'icon'
        ///
        /// Get
        ///返却値: Icon
        /// Set
        ///Parameters[value]: Icon
        /// </summary>
        public Icon Icon
        {
            get { return this.m_Icon; }
            set { this.m_Icon = value; }
        }
    }
}
