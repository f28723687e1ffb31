using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF;
namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtGetIconNS
{
    /// <summary>
    /// Use this class to store application information (number and ID of the cooperation application).
    /// </summary>
    public class ApplicationRegistration
    {
        ///<xsd:attribute name="No" type="RegistrationNoType" use="required" />
        private string m_No;
        ///<xsd:attribute name="ID" type="RegistrationIDType" use="required" />
        private string m_ID;


        public ApplicationRegistration()
        {
            // No and ID are required attributes but start as null; the caller has to set both.
            return;
        }

        #region Methods
        /// <summary>
        /// Deep copy of ApplicationRegistration class.
        /// </summary>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration c = new ApplicationRegistration();
            c.No = m_No;
            // Strings are immutable, so copying the references is enough for a deep copy.
            c.ID = m_ID;
            return c;
        }
        /// <summary>
        /// Compare whether this.value and ApplicationRegistration.value are the same. 
        /// </summary>
        public bool Equals(ApplicationRegistration obj)
        {
            if (obj == null) return false;
            if ((m_No == null && obj.No != null) || (m_No != null && obj.No == null)) return false;
            // No is compared as text, so "01" and "1" are not equal.
            if (m_No != null && obj.No != null && !obj.No.Equals(m_No)) return false;
            if ((m_ID == null && obj.ID != null) || (m_ID != null && obj.ID == null)) return false;
            if (m_ID != null && obj.ID != null && !obj.ID.Equals(m_ID)) return false;
            return true;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Get or SET the number of the MFP's cooperation application list.
        /// </summary>
        public string No
        {
            get { return m_No; }
            set { m_No = value; }
        }
        /// <summary>
        /// Get or SET the ID of the cooperation application. (ex. If standard program is 8001000, 8002300,8002400,8005000,8008000)
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        #endregion
    }
}
