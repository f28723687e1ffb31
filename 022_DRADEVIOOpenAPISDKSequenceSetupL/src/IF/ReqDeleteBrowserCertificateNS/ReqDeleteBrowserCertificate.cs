using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS
{
    /// <summary>
    /// Root element name for the request, so it serializes under this tag whatever the class is
    /// named.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "ReqDeleteBrowserCertificate")]
    public class ReqDeleteBrowserCertificate :
        DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        #region Members	
        /// <summary>
        /// Member of CertificateID
        /// </summary>
        private string m_CertificateID;
        #endregion

        #region Creator
        /// <summary>
        /// This is the default constructor of the class ReqDeleteBrowserCertificate.
        /// </summary>
        public ReqDeleteBrowserCertificate()
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Convert from object to string.
        /// </summary>
        /// <returns>Return string of serialized target class specified by Xml format.Return null if failed.</returns>
        public string XmlSerialize()
        {
            // Delegates to the base serializer, which works on the runtime type of this instance.
            return base.XmlSerialize();
        }
        /// <summary>
        /// Convert from string to object.
        /// </summary>
        /// <param name="s">target string to deserialized</param>
        /// <returns>return serialized string. if failed, return null.</returns>
        public ReqDeleteBrowserCertificate XmlDeserialize(string s)
        {
            // The cast assumes the base returns a ReqDeleteBrowserCertificate; a null result
            // passes through the cast as null.
            return (ReqDeleteBrowserCertificate)(base.XmlDeserialize(s));
        }
        /// <summary>
        /// Clone me.
        /// </summary>
        /// <returns>ReqDeleteBrowserCertificate cloned object.</returns>
        public ReqDeleteBrowserCertificate Clone()
        {
            // The only field is a string, so copying the reference gives an independent clone.
            ReqDeleteBrowserCertificate clone = new ReqDeleteBrowserCertificate();
            clone.CertificateID = this.m_CertificateID;
            return clone;
        }
        /// <summary>
        /// Returns whether the value equals to target object.
        /// </summary>
        /// <param name="obj">Target of comparison.</param>
        /// <returns>Returns whether the value equals to target object.</returns>
        public bool Equals(ReqDeleteBrowserCertificate obj)
        {
            // A null argument never equals this instance.
            if (obj != null)
            {
                // Two null IDs count as equal; one null and one set do not.
                if (this.m_CertificateID == null && obj.CertificateID != null || 
                    this.m_CertificateID != null && obj.CertificateID == null)
                {
                    return false;
                }
                else if ((this.m_CertificateID != null && obj.CertificateID != null) && obj.CertificateID.Equals(this.m_CertificateID) == false)
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }
        #endregion

        #region Accessors
        /// <summary>
        /// Accessor of CertificateID
        /// </summary>
        [System.Xml.Serialization.XmlElement("CertificateID")]
        public string CertificateID
        {
            get { return this.m_CertificateID; }
            set { this.m_CertificateID = value; }
        }
        #endregion

	}
}
