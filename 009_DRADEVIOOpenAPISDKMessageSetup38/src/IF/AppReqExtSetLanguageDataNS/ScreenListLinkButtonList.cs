using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetLanguageDataNS
{
    /// <summary>
    /// Use this for storing screen data when you need to display multiple buttons on one screen downloaded from the MFP.
    /// </summary>
    public class ScreenListLinkButtonList
    {
        ///<xsd:element name="ScreenListLinkButton" type="ScreenListLinkButtonType" minOccurs="1" maxOccurs="200" />
        private ScreenListLinkButton[] m_ScreenListLinkButton;


        /// <summary>
        /// Starts with no array, so ArraySize reports "0" and the XML has no ScreenListLinkButton
        /// elements until Add or the setter supplies some.
        /// </summary>
        public ScreenListLinkButtonList()
        {
            m_ScreenListLinkButton = null;
        }
        /// <summary>
        /// Use this for storing screen data when you need to display multiple buttons on one screen downloaded from the MFP.
        /// </summary>
        public ScreenListLinkButtonList(ScreenListLinkButton[] linkButton)
        {
            // Keeps the caller's array itself, not a copy, so later changes to that array show
            // through this object.
            m_ScreenListLinkButton = linkButton;
        }


        #region Methods
        /// <summary>
        /// Deep copy of ScreenListLinkButtonList class.
        /// </summary>
        public ScreenListLinkButtonList Clone()
        {
            ScreenListLinkButtonList c = new ScreenListLinkButtonList();
            if (m_ScreenListLinkButton != null) c.ScreenListLinkButton = new ScreenListLinkButton[m_ScreenListLinkButton.Length];
            for (int i = 0; m_ScreenListLinkButton != null && i < m_ScreenListLinkButton.Length; i++)
            {
                // Null slots stay null; each non-null button is cloned so the copy shares no
                // element with the source.
                if (m_ScreenListLinkButton[i] != null) c.ScreenListLinkButton[i] = m_ScreenListLinkButton[i].Clone();
            }
            return c;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Use this for storing screen data when you need to display multiple buttons on one screen downloaded from the MFP.
        /// </summary>
        [XmlElement("ScreenListLinkButton")]
        public ScreenListLinkButton[] ScreenListLinkButton
        {
            get { return m_ScreenListLinkButton; }
            set { m_ScreenListLinkButton = value; }
        }
        /// <summary>
        /// Get the number of array ScreenListLinkButton elements.
        /// </summary>
        public string ArraySize
        {
            get
            {
                // The count is a string; a null array gives "0".
                if (m_ScreenListLinkButton == null) return "0";
                else return m_ScreenListLinkButton.Length.ToString();
            }
            // The setter discards its value, so the count always follows the array.
            set { }
        }
        #endregion
    }
}
