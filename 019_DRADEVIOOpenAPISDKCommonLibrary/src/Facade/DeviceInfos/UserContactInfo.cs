/*
 * Holds four free-text contact fields for a user: name, contact, internal phone number and
 * location.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    public class UserContactInfo
    {
        private string m_Name;
        private string m_Contact;
        private string m_InternalPhoneNumber;
        private string m_Location;

        #region constructor
        /// <summary>
        /// default constructor
        /// </summary>
        public UserContactInfo()
        {
            // All four start as empty strings rather than null, so a new instance can be read
            // without null checks.
            m_Name = string.Empty;
            m_Contact = string.Empty;
            m_InternalPhoneNumber = string.Empty;
            m_Location = string.Empty;
        }
        #endregion

        #region public property
        /// <summary>
        /// Name information
        /// </summary>
        public string Name
        {
            get
            {
                return m_Name;
            }
            // Setters store whatever is passed, including null, so the non-null starting state is
            // lost once a caller assigns null.
            set
            {
                m_Name = value;
            }
        }

        /// <summary>
        /// Contact information
        /// </summary>
        public string Contact
        {
            get
            {
                return m_Contact;
            }
            set
            {
                m_Contact = value;
            }
        }

        /// <summary>
        /// Internal phone number information
        /// </summary>
        public string InternalPhoneNumber
        {
            get
            {
                return m_InternalPhoneNumber;
            }
            set
            {
                m_InternalPhoneNumber = value;
            }
        }

        public string Location
        {
            get
            {
                return m_Location;
            }
            // Location, like the other fields, has no length or format rule.
            set
            {
                m_Location = value;
            }
        }
        #endregion

    }

}
