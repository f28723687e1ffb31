/*
 * Describes one screen in a language data request: an ID, a message, a short message, an optional
 * link button list, and optional authentication data. Instances are built empty or from the
 * four-argument constructor. Clone produces an independent copy, with nested objects cloned
 * through their own Clone and strings shared. Equals compares all five members in declaration
 * order and stops at the first difference.
 */
using System;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS 
{
    public class Screen {
       // パラメータを定義する
        #region Parameters
        private string  m_ID;
        private string  m_Message;
        /// <summary>
        /// The short message has no constructor parameter and can only be set through its property.
        /// </summary>
        private string  m_ShortMessage;
        /// <summary>
        /// Nested objects below have their own Clone and Equals, which this class calls.
        /// </summary>
        private LinkButtonList m_LinkButtonList;
        private Authentication m_Authentication;
        #endregion
        // コンストラクタ
        #region Constructor
        public Screen() {
            // The three strings are not assigned here and keep the default null.
            m_LinkButtonList = null;
            m_Authentication = null;
        }
        
        /// <summary>
        /// The nested list and authentication objects are stored by reference, so the screen and
        /// the caller share them until Clone is used. ShortMessage stays null.
        /// </summary>
        public Screen(string id, string message, LinkButtonList linkButtonList, Authentication authentication) {
            m_ID = id;
            m_Message = message;
            m_LinkButtonList = linkButtonList;
            m_Authentication = authentication;
        }
        #endregion

        /// <summary>
        /// Strings are assigned directly, while the two nested objects are cloned when present and
        /// otherwise left null by the new instance's constructor.
        /// </summary>
        public Screen Clone() {
            Screen val = new Screen();
            val.ID = m_ID;
            val.Message = m_Message;
            val.ShortMessage = m_ShortMessage;
            if( this.m_LinkButtonList != null) {
                val.LinkButtonList = this.m_LinkButtonList.Clone();        
            }
            if (this.m_Authentication != null) {
                val.Authentication = this.m_Authentication.Clone();                                
            }

            return val;

        }

        /// <summary>
        /// All five members take part in the comparison, ShortMessage included. For example, two
        /// screens with equal ID and Message but ShortMessage "OK" versus null are unequal at the
        /// ShortMessage check.
        /// </summary>
        public bool Equals(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen obj) {
            if (obj != null) {
                // A string that is null on one side only fails. Strings present on both sides are
                // compared ordinally and case-sensitively.
                if (m_ID == null && obj.ID != null) { return false; }
                if (m_ID != null && obj.ID == null) { return false; }
                if (m_ID != null && obj.ID != null) { if (!obj.ID.Equals(m_ID)) { return false; } }
                if (m_Message == null && obj.Message != null) { return false; }
                if (m_Message != null && obj.Message == null) { return false; }
                if (m_Message != null && obj.Message != null) { if (!obj.Message.Equals(m_Message)) { return false; } }
                if (m_ShortMessage == null && obj.ShortMessage != null) { return false; }
                if (m_ShortMessage != null && obj.ShortMessage == null) { return false; }
                if (m_ShortMessage != null && obj.ShortMessage != null) { if (!obj.ShortMessage.Equals(m_ShortMessage)) { return false; } }
                if (m_LinkButtonList == null && obj.LinkButtonList != null) { return false; }
                if (m_LinkButtonList != null && obj.LinkButtonList == null) { return false; }
                if (m_LinkButtonList != null && obj.LinkButtonList != null) { if (!obj.LinkButtonList.Equals(m_LinkButtonList)) { return false; } }
                if (m_Authentication == null && obj.Authentication != null) { return false; }
                if (m_Authentication != null && obj.Authentication == null) { return false; }
                if (m_Authentication != null && obj.Authentication != null) { if (!obj.Authentication.Equals(m_Authentication)) { return false; } }

                return true;
            }
            else {
                // A null argument is unequal even to a screen whose members are all null.
                return false;
            }
        }

        #region Setter/Getter
        public string ID { get { return m_ID; } set { m_ID = value; } }        
        public string Message { get { return m_Message; } set { m_Message = value; } }        
        public string ShortMessage { get { return m_ShortMessage; } set { m_ShortMessage = value; } }        
        public LinkButtonList LinkButtonList { get { return m_LinkButtonList; } set { m_LinkButtonList = value; } }        
        public Authentication Authentication { get { return m_Authentication; } set { m_Authentication = value; } }        
        #endregion
    }
}
