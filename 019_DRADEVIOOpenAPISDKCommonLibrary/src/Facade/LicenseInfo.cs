/*
 * Mutable license record: an enabled flag, four code strings and an expiration date. The
 * constructor gives the strings empty values rather than null, sets Enabled to false and makes
 * ExpirationDate equal to DateTime.MinValue, so an unfilled instance reads as disabled with the
 * earliest possible date. Setters accept any value without checks, including null strings.
 */
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// EnumLicenseから戻ってくるライセンス情報を格納するクラス
    /// </summary>
    public class LicenseInfo
    {
        #region Member
        private bool m_Enabled;
        private string m_RegionCode;
        private string m_VendorCode;
        private string m_ApplicationCode;
        private string m_IndexCode;
        private DateTime m_ExpirationDate;
        #endregion

        #region Constructor
        /// <summary>
        /// Contructor
        /// </summary>
        public LicenseInfo()
        {
            m_Enabled = false;
            m_ApplicationCode = string.Empty;
            m_IndexCode = string.Empty;
            m_RegionCode = String.Empty;
            m_VendorCode = String.Empty;
            // new DateTime() equals DateTime.MinValue with Kind Unspecified. Comparing against
            // DateTime.MinValue tells an unset expiration apart from a real one.
            m_ExpirationDate = new DateTime();
        }
        #endregion
        #region Property
        public bool Enabled
        {
            get { return m_Enabled; }
            set { m_Enabled = value; }
        }
        public string RegionCode
        {
            get { return m_RegionCode; }
            set { m_RegionCode = value; }
        }
        public string ApplicationCode
        {
            get { return m_ApplicationCode; }
            set { m_ApplicationCode = value; }
        }
        public string IndexCode
        {
            get { return m_IndexCode; }
            set { m_IndexCode = value; }
        }
        public string VendorCode
        {
            get { return m_VendorCode; }
            set { m_VendorCode = value; }
        }
        public DateTime ExpirationDate
        {
            get { return m_ExpirationDate; }
            set { m_ExpirationDate = value; }
        }
        #endregion
    }
}
