/*
 * Holds the details of one Web browser certificate: an identifier, an Enable value, issuer and
 * subject distinguished names, a serial number and a validity date. Clone copies them deeply, and
 * Equals compares them field by field. Plain values are strings compared with ordinal,
 * case-sensitive string equality, so "ON" and "on" differ. The three nested objects are cloned and
 * compared through their own Clone and Equals methods. No field is validated, and any of them may
 * be null.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DistinguishedNameNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS
{
    /// <summary>
    /// Request class for the Web browser certificate details
    /// This class corresponds to the XML element "BrowserCertificateDetails" of the OpenAPI.
    /// </summary>
    public class BrowserCertificateDetails
    {
        private string m_CertificateID;
        private string m_Enable;
        /// <summary>
        /// The nested objects start null and stay null until assigned; Clone and Equals both handle
        /// null for each of them.
        /// </summary>
        private DistinguishedName m_IssuerDN;
        private DistinguishedName m_SubjectDN;
        private string m_SerialNumber;
        private Date m_Validity;

        /// <summary>
        /// Constructor
        /// Create an instance by setting the default values.
        /// </summary>
        public BrowserCertificateDetails()
        {
            // These assignments only store null. The string fields keep their default of null, so
            // two new instances compare equal.
            this.IssuerDN = null;
            this.SubjectDN = null;
            this.Validity = null;
        }

        /// <summary>
        /// Method to create a copy of this instance.
        /// </summary>
        public BrowserCertificateDetails Clone()
        {
            BrowserCertificateDetails clone = new BrowserCertificateDetails();

            // Strings are immutable, so sharing them between the original and the clone is enough;
            // only the nested objects need their own copies.
            clone.CertificateID = m_CertificateID;
            clone.Enable = m_Enable;
            // A null nested object is skipped, which leaves the clone's field null as set by its
            // constructor.
            if (null != m_IssuerDN)
            {
                clone.IssuerDN = m_IssuerDN.Clone(); 
            }
            if (null != m_SubjectDN)
            {
                clone.SubjectDN = m_SubjectDN.Clone(); 
            }
            clone.SerialNumber = m_SerialNumber;
            if (null != m_Validity)
            {
                clone.Validity = m_Validity.Clone(); 
            }

            return clone;

        }

        /// <summary>
        /// Method to compare the values of the "BrowserCertificateDetails" object.
        /// Returns true for matching values.
        /// </summary>
        /// <param name="obj">Comparison subject object instance.</param>
        public bool Equals(BrowserCertificateDetails obj)
        {
            // Passing null returns false rather than throwing.
            if (null != obj)
            {
                // Each field follows the same rule: exactly one side null is a mismatch, both null
                // counts as equal, and both set defers to Equals. The first field that differs
                // ends the comparison.
                if ((null == m_CertificateID && null != obj.CertificateID) ||
                    (null != m_CertificateID && null == obj.CertificateID))
                {
                    return false;
                }
                if (null != m_CertificateID && null != obj.CertificateID)
                {
                    if (!obj.CertificateID.Equals(m_CertificateID))
                    {
                        return false;
                    }
                }
                if ((null == m_Enable && null != obj.Enable) ||
                    (null != m_Enable && null == obj.Enable))
                {
                    return false;
                }
                if (null != m_Enable && null != obj.Enable)
                {
                    if (!obj.Enable.Equals(m_Enable))
                    {
                        return false;
                    }
                }
                // Distinguished names are compared through DistinguishedName's own Equals, which
                // decides what counts as a match.
                if ((null == m_IssuerDN && null != obj.IssuerDN) ||
                    (null != m_IssuerDN && null == obj.IssuerDN))
                {
                    return false;
                }
                if (null != m_IssuerDN && null != obj.IssuerDN)
                {
                    if (!obj.IssuerDN.Equals(m_IssuerDN))
                    {
                        return false;
                    }
                }
                if ((null == m_SubjectDN && null != obj.SubjectDN) ||
                    (null != m_SubjectDN && null == obj.SubjectDN))
                {
                    return false;
                }
                if (null != m_SubjectDN && null != obj.SubjectDN)
                {
                    if (!obj.SubjectDN.Equals(m_SubjectDN))
                    {
                        return false;
                    }
                }
                if ((null == m_SerialNumber && null != obj.SerialNumber) ||
                    (null != m_SerialNumber && null == obj.SerialNumber))
                {
                    return false;
                }
                if (null != m_SerialNumber && null != obj.SerialNumber)
                {
                    if (!obj.SerialNumber.Equals(m_SerialNumber))
                    {
                        return false;
                    }
                }
                if ((null == m_Validity && null != obj.Validity) ||
                    (null != m_Validity && null == obj.Validity))
                {
                    return false;
                }
                if (null != m_Validity && null != obj.Validity)
                {
                    // Validity is compared through Date's own Equals, called on obj's value.
                    if (!obj.Validity.Equals(m_Validity))
                    {
                        return false;
                    }
                }

                // Reached only when all six fields matched.
                return true;
            }
           
            return false;
        
        }

        //Access of properties

        public string CertificateID
        {
            get
            {
                return m_CertificateID;
            }

            set
            {
                m_CertificateID = value;
            }
        }

        /// <summary>
        /// Held as text rather than a bool, and compared as a string by Equals.
        /// </summary>
        public string Enable
        {
            get
            {
                return m_Enable;
            }

            set
            {
                m_Enable = value;
            }
        }

        /// <summary>
        /// The setter stores the reference given; Clone, not the setter, produces an independent
        /// copy.
        /// </summary>
        public DistinguishedName IssuerDN
        {
            get
            {
                return m_IssuerDN;
            }

            set
            {
                m_IssuerDN = value;
            }
        }

        public DistinguishedName SubjectDN
        {
            get
            {
                return m_SubjectDN;
            }

            set
            {
                m_SubjectDN = value;
            }
        }

        public string SerialNumber
        {
            get
            {
                return m_SerialNumber;
            }

            set
            {
                m_SerialNumber = value;
            }
        }

        /// <summary>
        /// Like the distinguished names, the Date is shared by reference when set here and is
        /// copied only by Clone.
        /// </summary>
        public Date Validity
        {
            get
            {
                return m_Validity;
            }

            set
            {
                m_Validity = value;
            }
        }
    }
}
