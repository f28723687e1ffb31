/*
 * Holds one screen's ID, full and short message texts, an optional LinkButtonList and an optional
 * Authentication, and provides deep copy and value comparison. Clone copies the strings and clones
 * each nested object through its own Clone, leaving absent ones null. Equals checks the five
 * fields in order and returns false at the first mismatch. It treats two nulls as equal and hands
 * nested comparisons to LinkButtonList.Equals and Authentication.Equals.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ControlNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetLanguageDataNS
{
    public class Screen
    {
        private string m_ID;
        private string m_Message;
        private string m_ShortMessage;
        private LinkButtonList m_LinkButtonList;
        private Authentication m_Authentication;

        /// <summary>
        /// Both reference members start null, and the string fields are null by default too, so a
        /// new Screen equals another new Screen.
        /// </summary>
        public Screen()
        {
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
            // Strings are immutable, so copying the reference is enough for a deep copy.
            my.ID = m_ID;
            my.Message = m_Message;
            my.ShortMessage = m_ShortMessage;
            // A null nested object stays null in the copy, which keeps the null-versus-present
            // distinction that Equals relies on.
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

        /// <summary>
        /// Screenのイコール比較を行います。
        /// </summary>
        /// <param name="obj">比較されるScreen。</param>
        /// <returns>等しいときTrue。そうでなければFalse。</returns>
        public bool Equals(Screen obj)
        {
            // This is an overload taking Screen, not an override of object.Equals, so it is
            // reached only when the argument's static type is Screen. A null argument gives false.
            if (obj != null)
            {
                if(this.m_ID == null && obj.ID != null || this.m_ID != null && obj.ID == null)
                {
                    return false;
                }
                if (this.m_ID != null && obj.ID != null)
                {
                    // string.Equals(string) is ordinal and case-sensitive, so "Home" and "home"
                    // differ.
                    if (obj.ID.Equals(this.m_ID) == false)
                    {
                        return false;
                    }
                }

                if(this.m_Message == null && obj.Message != null || this.m_Message != null && obj.Message == null)
                {
                    return false;
                }
                if (this.m_Message != null && obj.Message != null)
                {
                    if (obj.Message.Equals(this.m_Message) == false)
                    {
                        return false;
                    }
                }

                if(this.m_ShortMessage == null && obj.ShortMessage != null || this.m_ShortMessage != null && obj.ShortMessage == null)
                {
                    return false;
                }
                if (this.m_ShortMessage != null && obj.ShortMessage != null)
                {
                    if (obj.ShortMessage.Equals(this.m_ShortMessage) == false)
                    {
                        return false;
                    }
                }

                if(this.m_LinkButtonList == null && obj.LinkButtonList != null || this.m_LinkButtonList != null && obj.LinkButtonList == null)
                {
                    return false;
                }
                if (this.m_LinkButtonList != null && obj.LinkButtonList != null)
                {
                    // LinkButtonList.Equals compares its buttons slot by slot, so the same buttons
                    // in a different order make the screens unequal.
                    if (obj.LinkButtonList.Equals(this.m_LinkButtonList) == false)
                    {
                        return false;
                    }
                }

                if(this.m_Authentication == null && obj.Authentication != null || this.m_Authentication != null && obj.Authentication == null)
                {
                    return false;
                }
                if (this.m_Authentication != null && obj.Authentication != null)
                {
                    if (obj.Authentication.Equals(this.m_Authentication) == false)
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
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

        /// <summary>
        /// The setter stores the given list itself, not a copy. A caller that keeps the reference
        /// and edits it also changes this Screen; use Clone for an independent copy.
        /// </summary>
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
