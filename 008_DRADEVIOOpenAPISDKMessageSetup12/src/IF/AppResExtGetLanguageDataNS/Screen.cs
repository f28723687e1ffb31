/*
 * Carries one screen entry: an ID, a full and a short message text, plus an optional
 * LinkButtonList and Authentication; every property is a plain get and set over its field.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetLanguageDataNS
{
    public class Screen
    {
        private string m_ID;
        private string m_Message;
        private string m_ShortMessage;
        /// <summary>
        /// This is null until assigned, so check it before reading its ArraySize, which itself
        /// reports "0" only when the inner array is null.
        /// </summary>
        private LinkButtonList m_LinkButtonList;
        private Authentication m_Authentication;

        public Screen()
        {
            m_LinkButtonList = null;
            m_Authentication = null;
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
