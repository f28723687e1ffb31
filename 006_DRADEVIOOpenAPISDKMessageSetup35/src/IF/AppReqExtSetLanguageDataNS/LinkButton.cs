using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetLanguageDataNS
{
    /// <summary>
    /// When storing screen data downloaded from the MFP, use this for next operation (link) button.
    /// </summary>
    public class LinkButton
    {
        ///<xsd:attribute name="ID" type="IDType" use="required" />
        private string m_ID;
        ///<xsd:attribute name="Name" type="LinkButtonNameType" use="required" />
        private string m_Name;


        public LinkButton()
        {
            // ID and Name start as null; a clone or comparison treats null as its own value.
            return;
        }

        #region Methods
        /// <summary>
        /// Deep copy of LinkButton class.
        /// </summary>
        public LinkButton Clone()
        {
            LinkButton c = new LinkButton();
            c.ID = m_ID;
            // Strings are immutable, so copying the references is enough for a deep copy.
            c.Name = m_Name;
            return c;
        }
        /// <summary>
        /// Compare whether this.value and LinkButton.value are the same. 
        /// </summary>
        public bool Equals(LinkButton obj)
        {
            if (obj == null) return false;
            if ((m_ID == null && obj.ID != null) || (m_ID != null && obj.ID == null)) return false;
            // Comparison is ordinal and case-sensitive.
            if (m_ID != null && obj.ID != null && !obj.ID.Equals(m_ID)) return false;
            if ((m_Name == null && obj.Name != null) || (m_Name != null && obj.Name == null)) return false;
            if (m_Name != null && obj.Name != null && !obj.Name.Equals(m_Name)) return false;
            return true;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Get the ID attribute of the element.
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        /// <summary>
        /// Get the Name attribute of the element.
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
        #endregion
    }
}
