using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetLanguageDataNS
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
            // The copy keeps the same length and the same null slots as the source, so Equals on
            // the copy returns true.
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
        /// <summary>
        /// Compare whether this.value and ScreenListLinkButtonList.value are the same. 
        /// </summary>
        public bool Equals(ScreenListLinkButtonList obj)
        {
            // A null argument is never equal, even when this list itself holds no array.
            if (obj == null) return false;
            
            if (obj != null)
            {
                // A null array and an empty array count as different, so only two null arrays or
                // two arrays of equal length and content match.
                if ((m_ScreenListLinkButton == null && obj.ScreenListLinkButton != null) || (m_ScreenListLinkButton != null && obj.ScreenListLinkButton == null)) return false;
                if (m_ScreenListLinkButton != null && obj.ScreenListLinkButton != null)
                {
                    if (m_ScreenListLinkButton.Length != obj.ScreenListLinkButton.Length) return false;
                    for (int i = 0; i < m_ScreenListLinkButton.Length; i++)
                    {
                        // Elements are compared by position, so the same buttons in another order
                        // are not equal.
                        if ((m_ScreenListLinkButton[i] == null && obj.ScreenListLinkButton[i] != null) || (m_ScreenListLinkButton[i] != null && obj.ScreenListLinkButton[i] == null)) return false;
                        if (m_ScreenListLinkButton[i] != null && obj.ScreenListLinkButton[i] != null && !obj.ScreenListLinkButton[i].Equals(m_ScreenListLinkButton[i])) return false;
                    }
                }
            }
            else return false;
        
            return true;
        }
        /// <summary>
        /// It adds in ScreenListLinkButton type array elements specified.
        /// </summary>
        public int Add(ScreenListLinkButton target)
        {
            // A null array is treated as empty, so the first Add returns index 0.
            if (m_ScreenListLinkButton == null) m_ScreenListLinkButton = new ScreenListLinkButton[0];

            ScreenListLinkButton[] buff = new ScreenListLinkButton[m_ScreenListLinkButton.Length + 1];
            for (int i = 0; i < m_ScreenListLinkButton.Length; i++)
            {
                // Every Add rebuilds the array and clones the old elements again, so references
                // held from before an Add no longer point into the list.
                if (m_ScreenListLinkButton[i] != null) buff[i] = m_ScreenListLinkButton[i].Clone();
            }
            // Throws NullReferenceException when target is null, because Clone is called on it;
            // the stored element is a copy, not the argument.
            buff[m_ScreenListLinkButton.Length] = target.Clone();
            m_ScreenListLinkButton = buff;
            // Returns the index of the new element, for example 3 when the list held 3 elements.
            return m_ScreenListLinkButton.Length -1;
        }
        
        /// <summary>
        /// It deletes the element, which index specified in ScreenListLinkButton type array. 
        /// </summary>
        public void RemoveAt(int target)
        {
            if (m_ScreenListLinkButton == null) return;
            // An index out of range is ignored without an error, and so is a call on a null array.
            if (target < 0 || target >= m_ScreenListLinkButton.Length) return;
            
            int ptr = 0;
            // Removing the only element leaves an empty array, not null, so ArraySize then reports
            // "0".
            ScreenListLinkButton[] buff = new ScreenListLinkButton[m_ScreenListLinkButton.Length - 1];
            for (int i = 0; i < m_ScreenListLinkButton.Length; i++)
            {
                if (target == i) continue;
                else
                {
                    // ptr advances even for null slots, so those stay null at their shifted
                    // position and the order is kept.
                    if (m_ScreenListLinkButton[i] != null && ptr < buff.Length) buff[ptr] = m_ScreenListLinkButton[i].Clone();
                    ptr++;    
                }
            }
            m_ScreenListLinkButton = buff;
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
