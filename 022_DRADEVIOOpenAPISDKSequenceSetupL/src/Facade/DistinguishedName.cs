using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Distinguished Name
    /// </summary>
    public class DistinguishedName
    {
        #region Fields
        /// <summary>
        /// This class only holds values; nothing here checks their format or length, including the
        /// country code.
        /// </summary>
        private string m_CommonName;
        private string m_OrganizationalUnit;
        private string m_Organization;
        private string m_Country;
        #endregion

        #region Constructors
        /// <summary>
        /// Initialize a new instance of the <see cref="T:DistinguishedName"/> class .
        /// </summary>
        public DistinguishedName()
        {
            // All four name parts start as empty strings, not null, so callers can read them
            // without null checks.
            m_CommonName = string.Empty;
            m_Country = string.Empty;
            m_Organization = string.Empty;
            m_OrganizationalUnit = string.Empty;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets CommonName.
        /// </summary>
        public string CommonName
        {
            get { return this.m_CommonName; }
            set { this.m_CommonName = value; }
        }

        /// <summary>
        /// Gets or sets OrganizationalUnit.
        /// </summary>
        public string OrganizationalUnit
        {
            get { return this.m_OrganizationalUnit; }
            set { this.m_OrganizationalUnit = value; }
        }

        /// <summary>
        /// Gets or sets Organization.
        /// </summary>
        public string Organization
        {
            get { return this.m_Organization; }
            set { this.m_Organization = value; }
        }

        /// <summary>
        /// Gets or sets Country.
        /// </summary>
        public string Country
        {
            get { return this.m_Country; }
            set { this.m_Country = value; }
        }
        #endregion
    }
}
