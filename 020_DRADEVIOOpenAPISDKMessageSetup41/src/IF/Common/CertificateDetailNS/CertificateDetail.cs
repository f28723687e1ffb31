/*
 * Holds six optional string fields for a certificate: organization, organization unit, locality,
 * state, country and email. Clone copies each field into a new instance. Equals requires every
 * field to match, where null matches only null and non-null strings are compared ordinally. The
 * setters accept any string, including null and empty, with no checks.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CertificateDetailNS
{
    /// <summary>
    /// [Class Name ]
    ///   CertificateDetail
    /// </summary>
    public class CertificateDetail
    {
        /// <summary>
        /// Refer to [Organization]
        /// </summary>
        private String m_Organization;

        /// <summary>
        /// Refer to [OrganizationUnit]
        /// </summary>
        private String m_OrganizationUnit;

        /// <summary>
        /// Refer to [Locality]
        /// </summary>
        private String m_Locality;

        /// <summary>
        /// Refer to [State]
        /// </summary>
        private String m_State;

        /// <summary>
        /// Refer to [Country]
        /// </summary>
        private String m_Country;

        /// <summary>
        /// Refer to [Email]
        /// </summary>
        private String m_Email;

        /// <summary>
        /// Constructor
        /// </summary>
        public CertificateDetail()
        {

        }

        /// <summary>
        /// [Description]
        ///   Create a copy of this instance
        /// [Return Value]
        ///   CertificateDetail The copy
        /// </summary>
        public CertificateDetail Clone()
        {
            // The copy holds references to the same strings. Because strings cannot change, later
            // assignments to either instance's properties never affect the other.
            CertificateDetail aCertificateDetail = new CertificateDetail();

             aCertificateDetail.Organization = this.m_Organization;

             aCertificateDetail.OrganizationUnit = this.m_OrganizationUnit;

             aCertificateDetail.Locality = this.m_Locality;

             aCertificateDetail.State = this.m_State;

             aCertificateDetail.Country = this.m_Country;

            aCertificateDetail.Email = this.m_Email;

            return aCertificateDetail;
        }
		
        /// <summary>
        /// [Description]
        ///   Compare to other instance
        /// [Arguments]
        ///   obj    :The instance of CertificateDetail to comparison.
        /// [Return Value]
        ///   bool
        ///     true  :Two elements are equal.
        ///     false :Two elements are not equal.
        /// </summary>
        public bool Equals(CertificateDetail obj)
        {
            // A null argument is never equal. Fields are checked in declaration order, and the
            // first difference returns false.
            if (obj != null)
            {
                // Catches the case where exactly one side is null, for example null against "",
                // and reports a mismatch.
                if ((this.m_Organization == null && obj.Organization != null) ||
                    (this.m_Organization != null && obj.Organization == null))
                {
                    return false;
                }

                // Ordinal, case-sensitive comparison: "Abc" and "abc" differ, as do values that
                // differ only in trailing spaces.
                if (this.m_Organization != null && obj.Organization != null && !obj.Organization.Equals(this.m_Organization))
                {
                    return false;
                }

                if ((this.m_OrganizationUnit == null && obj.OrganizationUnit != null) ||
                    (this.m_OrganizationUnit != null && obj.OrganizationUnit == null))
                {
                    return false;
                }

                if (this.m_OrganizationUnit != null && obj.OrganizationUnit != null && !obj.OrganizationUnit.Equals(this.m_OrganizationUnit))
                {
                    return false;
                }

                if ((this.m_Locality == null && obj.Locality != null) ||
                    (this.m_Locality != null && obj.Locality == null))
                {
                    return false;
                }

                if (this.m_Locality != null && obj.Locality != null && !obj.Locality.Equals(this.m_Locality))
                {
                    return false;
                }

                if ((this.m_State == null && obj.State != null) ||
                    (this.m_State != null && obj.State == null))
                {
                    return false;
                }

                if (this.m_State != null && obj.State != null && !obj.State.Equals(this.m_State))
                {
                    return false;
                }

                // Country follows the same two-step null-then-value check as the other fields.
                if ((this.m_Country == null && obj.Country != null) ||
                    (this.m_Country != null && obj.Country == null))
                {
                    return false;
                }

                if (this.m_Country != null && obj.Country != null && !obj.Country.Equals(this.m_Country))
                {
                    return false;
                }

                if ((this.m_Email == null && obj.Email != null) ||
                    (this.m_Email != null && obj.Email == null))
                {
                    return false;
                }

                // Email is the last field checked; getting past it means all six fields matched.
                if (this.m_Email != null && obj.Email != null && !obj.Email.Equals(this.m_Email))
                {
                    return false;
                }
                // Reached when all six fields match, including when every field is null on both
                // sides.
                return true;
			}
            else
            {
                // Reached only when obj is null.
                return false;
            }
		}
		
        /// <summary>Refer to [Organization]</summary>
        public String Organization
        {
            set
            {
                // No validation or trimming; the value is stored exactly as given and compared
                // exactly as stored.
                m_Organization = value;
            }
            get
            {
                return m_Organization;
            }
        }

		/// <summary>Refer to [OrganizationUnit]</summary>
        public String OrganizationUnit
        {
            set
            {
                m_OrganizationUnit = value;
            }
            get
            {
                return m_OrganizationUnit;
            }
        }
		/// <summary>Refer to [Locality]</summary>
        public String Locality
        {
            set
            {
                m_Locality = value;
            }
            get
            {
                return m_Locality;
            }
        }
		/// <summary>Refer to [State]</summary>
        public String State
        {
            set
            {
                m_State = value;
            }
            get
            {
                return m_State;
            }
        }

        /// <summary>Refer to [Country]</summary>
        public String Country
        {
            set
            {
                m_Country = value;
            }
            get
            {
                return m_Country;
            }
        }

        /// <summary>Refer to [Email]</summary>
        public String Email
        {
            set
            {
                // Same pass-through storage as the other five setters, so null is a valid value
                // here.
                m_Email = value;
            }
            get
            {
                return m_Email;
            }
        }
    }       // End of class

}
