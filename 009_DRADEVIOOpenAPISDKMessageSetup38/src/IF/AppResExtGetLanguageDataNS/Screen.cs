/*
 * Holds one screen of the language data: ID, Message and ShortMessage strings, plus an optional
 * LinkButtonList and Authentication. Clone builds a copy that shares no mutable object with the
 * original. It does this by chaining into LinkButtonList.Clone and Authentication.Clone, which in
 * turn clone each LinkButton and the CustomSetting.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ControlNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetLanguageDataNS
{
    public class Screen
    {
        private string m_ID;
        private string m_Message;
        private string m_ShortMessage;
        private LinkButtonList m_LinkButtonList;
        private Authentication m_Authentication;

        public Screen()
        {
            // Both object references start as null, so readers must check them before following
            // them into buttons or authentication.
            m_LinkButtonList = null;
            m_Authentication = null;
        }

        //++++++++++++++++++++ V4.11 Func.M.P.1 Start
        /// <summary>
        /// Screenのディープコピーを行います。
        /// </summary>
        /// <returns>コピーされた情報。</returns>
        public Screen Clone()
        {
            Screen my = new Screen();
            // The three strings are copied by reference, which is enough because strings cannot
            // change.
            my.ID = m_ID;
            my.Message = m_Message;
            my.ShortMessage = m_ShortMessage;
            // A null LinkButtonList or Authentication stays null in the copy, because the new
            // Screen's constructor already set both to null.
            if (m_LinkButtonList != null)
            {
                my.LinkButtonList = m_LinkButtonList.Clone();
            }
            if (m_Authentication != null)
            {
                my.Authentication = m_Authentication.Clone();
            }
            return my; 
        }

        //-------------------- V4.11 Func.M.P.1 End

        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        public string Message
        {
            get { return m_Message; }
            set { m_Message = value; }
        }

        public string ShortMessage
        {
            get { return m_ShortMessage; }
            set { m_ShortMessage = value; }
        }

        public LinkButtonList LinkButtonList
        {
            get { return m_LinkButtonList; }
            set { m_LinkButtonList = value; }
        }

        public Authentication Authentication
        {
            get { return m_Authentication; }
            set { m_Authentication = value; }
        }
    }
}
