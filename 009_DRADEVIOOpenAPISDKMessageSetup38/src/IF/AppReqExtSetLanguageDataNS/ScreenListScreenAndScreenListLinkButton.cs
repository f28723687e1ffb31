using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetLanguageDataNS
{
    /// <summary>
    /// ScreenListScreen
    /// </summary>
    /// <remarks>
    /// Request screen information.
    /// </remarks>
    public class ScreenListScreen
    {
        /// <summary>
        /// m_ID
        /// </summary>
        /// <remarks>
        /// Screen ID.
        /// </remarks>
        private string m_ID;

        /// <summary>
        /// m_Message
        /// </summary>
        /// <remarks>
        /// Screen Message.
        /// </remarks>
        private string m_Message;

        /// <summary>
        /// m_ShortMessage
        /// </summary>
        /// <remarks>
        /// Screen Short Message.
        /// </remarks>
        private string m_ShortMessage;

        /// <summary>
        /// m_ScreenListLinkButtonList
        /// </summary>
        /// <remarks>
        /// LinkButtonList.
        /// </remarks>
        private ScreenListLinkButtonList m_ScreenListLinkButtonList;

        /// <summary>
        /// ScreenListScreen
        /// </summary>
        /// <remarks>
        /// Constructor.
        /// </remarks>
        public ScreenListScreen()
        {
            // ID, Message and ShortMessage start as null as well.
            this.m_ScreenListLinkButtonList = null;
        }

        /// <summary>
        /// ScreenListScreen
        /// </summary>
        /// <remarks>
        /// Constructor.
        /// </remarks>
        /// <param name="id" type="String">
        /// <para>
        /// Screen ID.
        /// </para>
        /// </param>
        /// <param name="message" type="String">
        /// <para>
        /// Screen Message
        /// </para>
        /// </param>
        /// <param name="linkButtonList" type="ScreenListLinkButtonList">
        /// <para>
        /// LinkButtonList
        /// </para>
        /// </param>
        /// <param name="authentication" type="Authentication">
        /// <para>
        /// Authentication
        /// </para>
        /// </param>
        public ScreenListScreen(string id, string message, ScreenListLinkButtonList linkButtonList, Authentication authentication)
        {
            // The authentication argument is not stored, and ShortMessage stays null with this
            // constructor.
            this.m_ID = id;
            this.m_Message = message;
            // The link button list is kept by reference, not cloned.
            this.m_ScreenListLinkButtonList = linkButtonList;
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <remarks>
        /// Clone method.
        /// <remarks>
        /// <returns>
        /// ScreenListScreen
        /// </returns>
        public ScreenListScreen Clone()
        {
            ScreenListScreen p_ScreenListScreen = new ScreenListScreen();
            // Strings are immutable, so copying the references is enough.
            p_ScreenListScreen.ID = this.m_ID;
            p_ScreenListScreen.Message = this.m_Message;
            p_ScreenListScreen.ShortMessage = this.m_ShortMessage;
            if (this.m_ScreenListLinkButtonList != null)
            {
                // The link button list is deep-copied through its own Clone; a null list stays
                // null.
                p_ScreenListScreen.ScreenListLinkButtonList = this.m_ScreenListLinkButtonList.Clone();
            }
            return p_ScreenListScreen;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <remarks>
        /// Equals method.
        /// </remarks>
        /// <param name="obj" type="Object">
        /// <para>
        /// Comparison Object
        /// </para>
        /// </param>
        /// <returns>
        /// Result of the comparison(true:agreement,false:not agreement)
        /// </returns>
        public bool Equals(ScreenListScreen obj)
        {
            // A null argument is never equal; every field must match, with null only matching
            // null.
            if (obj != null)
            {
                // ID
                if ((this.m_ID == null && obj.ID != null)
                    || (this.m_ID != null && obj.ID == null))
                {
                    return false;
                }
                if (this.m_ID != null && obj.ID != null)
                {
                    // Ordinal, case-sensitive string comparison: "Abc" and "abc" differ.
                    if (!obj.ID.Equals(this.m_ID))
                    {
                        return false;
                    }
                }
                // Message
                if ((this.m_Message == null && obj.Message != null)
                    || (this.m_Message != null && obj.Message == null))
                {
                    return false;
                }
                if (this.m_Message != null && obj.Message != null)
                {
                    if (!obj.Message.Equals(this.m_Message))
                    {
                        return false;
                    }
                }
                // ShortMessage
                if ((this.m_ShortMessage == null && obj.ShortMessage != null)
                    || (this.m_ShortMessage != null && obj.ShortMessage == null))
                {
                    return false;
                }
                if (this.m_ShortMessage != null && obj.ShortMessage != null)
                {
                    if (!obj.ShortMessage.Equals(this.m_ShortMessage))
                    {
                        return false;
                    }
                }
                // ScreenListLinkButtonList
                if ((this.m_ScreenListLinkButtonList == null && obj.ScreenListLinkButtonList != null)
                    || (this.m_ScreenListLinkButtonList != null && obj.ScreenListLinkButtonList == null))
                {
                    return false;
                }
                if (this.m_ScreenListLinkButtonList != null && obj.ScreenListLinkButtonList != null)
                {
                    // List equality is delegated to ScreenListLinkButtonList.Equals.
                    if (!obj.ScreenListLinkButtonList.Equals(this.m_ScreenListLinkButtonList))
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

        /// <summary>
        /// ID
        /// </summary>
        /// <remarks>
        /// Getter or Setter m_ID.
        /// </remarks>
        public string ID
        {
            set { this.m_ID = value; }
            get { return this.m_ID; }
        }

        /// <summary>
        /// Message
        /// </summary>
        /// <remarks>
        /// Getter or Setter m_Message.
        /// </remarks>
        public string Message
        {
            set { this.m_Message = value; }
            get { return this.m_Message; }
        }

        /// <summary>
        /// ShortMessage
        /// </summary>
        /// <remarks>
        /// Getter or Setter m_ShortMessage.
        /// </remarks>
        public string ShortMessage
        {
            set { this.m_ShortMessage = value; }
            get { return this.m_ShortMessage; }
        }

        /// <summary>
        /// ScreenListLinkButtonList
        /// </summary>
        /// <remarks>
        /// Getter or Setter m_ScreenListLinkButtonList.
        /// </remarks>
        public ScreenListLinkButtonList ScreenListLinkButtonList
        {
            set { this.m_ScreenListLinkButtonList = value; }
            get { return this.m_ScreenListLinkButtonList; }
        }

    }

    /// <summary>
    /// ScreenListLinkButton
    /// </summary>
    /// <remarks>
    /// Request LinkButton information.
    /// </remarks>
    public class ScreenListLinkButton
    {
        /// <summary>
        /// m_ID
        /// </summary>
        /// <remarks>
        /// Screen ID.
        /// </remarks>
        private string m_ID;

        /// <summary>
        /// m_Name
        /// </summary>
        /// <remarks>
        /// Screen Message ID.
        /// </remarks>
        private string m_Name;

        /// <summary>
        /// ScreenListLinkButton
        /// </summary>
        /// <remarks>
        /// Constructor.
        /// </remarks>
        public ScreenListLinkButton()
        {
        }

        /// <summary>
        /// ScreenListLinkButton
        /// </summary>
        /// <remarks>
        /// Constructor.
        /// </remarks>
        /// <param name="id" type="String">
        /// <para>
        /// Screen ID.
        /// </para>
        /// </param>
        /// <param name="name" type="String">
        /// <para>
        /// Screen Message ID.
        /// </para>
        /// </param>
        public ScreenListLinkButton(string id, string name)
        {
            this.m_ID = id;
            this.m_Name = name;
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <remarks>
        /// Clone method.
        /// <remarks>
        /// <returns>
        /// ScreenListLinkButton
        /// </returns>
        public ScreenListLinkButton Clone()
        {
            // Both fields are strings, so a field copy gives an independent clone.
            ScreenListLinkButton p_ScreenListLinkButton = new ScreenListLinkButton();
            p_ScreenListLinkButton.ID = this.m_ID;
            p_ScreenListLinkButton.Name = this.m_Name;
            return p_ScreenListLinkButton;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <remarks>
        /// Equals method.
        /// </remarks>
        /// <param name="obj" type="Object">
        /// <para>
        /// Comparison Object
        /// </para>
        /// </param>
        /// <returns>
        /// Result of the comparison(true:agreement,false:not agreement)
        /// </returns>
        public bool Equals(ScreenListLinkButton obj)
        {
            // Null never matches; ID and Name must both match exactly, null only equal to null.
            if (obj != null)
            {
                // ID
                if ((this.m_ID == null && obj.ID != null)
                    || (this.m_ID != null && obj.ID == null))
                {
                    return false;
                }
                if (this.m_ID != null && obj.ID != null)
                {
                    if (!obj.ID.Equals(this.m_ID))
                    {
                        return false;
                    }
                }

                // Name
                if ((this.m_Name == null && obj.Name != null)
                    || (this.m_Name != null && obj.Name == null))
                {
                    return false;
                }
                if (this.m_Name != null && obj.Name != null)
                {
                    if (!obj.Name.Equals(this.m_Name))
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

        /// <summary>
        /// ID
        /// </summary>
        /// <remarks>
        /// Getter or Setter m_ID.
        /// </remarks>
        public string ID
        {
            set { this.m_ID = value; }
            get { return this.m_ID; }
        }

        /// <summary>
        /// Name
        /// </summary>
        /// <remarks>
        /// Getter or Setter m_Name.
        /// </remarks>
        public string Name
        {
            set { this.m_Name = value; }
            get { return this.m_Name; }
        }

    }
}
