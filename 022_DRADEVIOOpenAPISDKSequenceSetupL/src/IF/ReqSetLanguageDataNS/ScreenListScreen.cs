using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS
{
/// <summary>
/// How to display function access screen.
/// </summary>
public class ScreenListScreen
    {
        #region Private members.

        /// <summary>
        /// ID of operation screen as source.
        /// </summary>
        private string m_ID;

        /// <summary>
        /// Message displayed on screen.
        /// </summary>
        private string m_Message;

        /// <summary>
        /// Display this when Message length is too long.
        /// </summary>
        private string m_ShortMessage;

        /// <summary>
        /// Display button at bottom of screen.
        /// </summary>
        private ScreenListLinkButtonList m_ScreenListLinkButtonList;

        #endregion

        #region Constructor.

        /// <summary>
        /// Constructor.
        /// </summary>
        public ScreenListScreen()
        {
            // Only the list is set explicitly, so the string fields start as null.
            m_ScreenListLinkButtonList = null;

        } // end of constructor.

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="id">an ID of operation screen as source.</param>
        /// <param name="message">a Message displayed on screen.</param>
        /// <param name="linkButtonList">a ScreenListLinkButtonList.</param>
        /// <param name="authentication">a Authentication.</param>
        public ScreenListScreen(
            string id,
            string message,
            ScreenListLinkButtonList linkButtonList,
            Authentication authentication)
        {
            // The authentication argument is not stored, and ShortMessage is left null. Set it
            // through the property afterwards.
            m_ID = id;
            m_Message = message;
            m_ScreenListLinkButtonList = linkButtonList;
        } // end of constructor.

        #endregion

        /// <summary>
        /// Clone the instance.
        /// </summary>
        public ScreenListScreen Clone()
        {
            // Strings are copied by reference, which is enough because they are immutable. The
            // button list is deep-cloned so that editing the copy leaves this instance unchanged.
            ScreenListScreen obj_ = new ScreenListScreen();

            obj_.ID = m_ID;
            obj_.Message = m_Message;
            obj_.ShortMessage = m_ShortMessage;
            // A null list stays null in the clone.
            if (m_ScreenListLinkButtonList != null)
            {
                obj_.ScreenListLinkButtonList = m_ScreenListLinkButtonList.Clone();
            }

            return obj_;
        } // end of Clone.

        /// <summary>
        /// Compare with an argument.
        /// </summary>
        /// <param name="obj">target instance.</param>
        public bool Equals(ScreenListScreen obj)
        {
            // Fields are compared in the order ID, Message, ShortMessage, then the button list,
            // and the method returns at the first difference. A null on exactly one side counts as
            // a difference, and nulls on both sides count as a match.
            if (obj != null)
            {
                if (m_ID == null && obj.ID != null ||
                    m_ID != null && obj.ID == null)
                {
                    return false;
                }
                if (m_ID != null && obj.ID != null && !obj.ID.Equals(m_ID))
                {
                    return false;
                }
                if (m_Message == null && obj.Message != null ||
                    m_Message != null && obj.Message == null)
                {
                    return false;
                }
                if (m_Message != null && obj.Message != null && !obj.Message.Equals(m_Message))
                {
                    return false;
                }
                if (m_ShortMessage == null && obj.ShortMessage != null ||
                    m_ShortMessage != null && obj.ShortMessage == null)
                {
                    return false;
                }
                if (m_ShortMessage != null && obj.ShortMessage != null && !obj.ShortMessage.Equals(m_ShortMessage))
                {
                    return false;
                }
                // An empty list and a null list are treated as different.
                if (m_ScreenListLinkButtonList == null && obj.ScreenListLinkButtonList != null ||
                    m_ScreenListLinkButtonList != null && obj.ScreenListLinkButtonList == null)
                {
                    return false;
                }
                if (m_ScreenListLinkButtonList != null && obj.ScreenListLinkButtonList != null && !obj.ScreenListLinkButtonList.Equals(m_ScreenListLinkButtonList))
                {
                    return false;
                }

                return true;
            }
            else
            {
                return false;
            }

        } // end of Equals.

        #region Property.
    
        /// <summary>
        /// ID of operation screen as source.Property.
        /// </summary>
        public string ID
        {
            get
            {
                return m_ID;
            }

            set
            {
                m_ID = value;
            }

        } // end of ID.

        /// <summary>
        /// Message displayed on screen.Property.
        /// </summary>
        /// <remarks>Null is not allowed.</remarks>
        public string Message
        {
            get
            {
                return m_Message;
            }

            set
            {
                m_Message = value;
            }

        } // end of Message.

        /// <summary>
        /// Display this when Message length is too long.Property.
        /// </summary>
        public string ShortMessage
        {
            get
            {
                return m_ShortMessage;
            }

            set
            {
                m_ShortMessage = value;
            }

        } // end of ShortMessage.

        /// <summary>
        /// Display button at bottom of screen.Property.
        /// </summary>
        public ScreenListLinkButtonList ScreenListLinkButtonList
        {
            get
            {
                return m_ScreenListLinkButtonList;
            }

            set
            {
                m_ScreenListLinkButtonList = value;
            }

        } // end of ScreenListLinkButtonList.

        #endregion

    } // end of ScreenListScreen Class.
}
