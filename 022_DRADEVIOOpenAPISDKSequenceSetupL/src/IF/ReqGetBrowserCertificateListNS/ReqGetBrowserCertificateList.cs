/*
 * Request model holding one CertificateType string, serialized through DataModelsBase.
 * CertificateType starts null and can be set only through its property. Clone copies the string
 * into a new request. Equals treats two nulls as equal and otherwise compares with ordinal,
 * case-sensitive String.Equals.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS
{
    public class ReqGetBrowserCertificateList : DataModelsBase
    {
        private string m_CertificateType;

        public ReqGetBrowserCertificateList()
        {
        }

        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Casts the base deserializer's result to this type; a result of another type throws
        /// InvalidCastException.
        /// </summary>
        public ReqGetBrowserCertificateList XmlDeserialize(string s)
        {
            return (ReqGetBrowserCertificateList)base.XmlDeserialize(s);
        }

        public ReqGetBrowserCertificateList Clone()
        {
            ReqGetBrowserCertificateList destObj = new ReqGetBrowserCertificateList();
            destObj.CertificateType = this.m_CertificateType;
            return destObj;
        }

        /// <summary>
        /// Returns false for a null argument, or when CertificateType is null on only one side.
        /// </summary>
        public bool Equals(ReqGetBrowserCertificateList obj)
        {
            if (null != obj)
            {
                if ((null == this.m_CertificateType && null != obj.CertificateType) ||
                    (null != this.m_CertificateType && null == obj.CertificateType))
                {
                    return false;
                }
                if (null != this.m_CertificateType && null != obj.CertificateType)
                {
                    if (!obj.CertificateType.Equals(this.m_CertificateType)) return false;
                }
                return true;
            }
            return false;
        }

        public string CertificateType
        {
            get { return m_CertificateType; }
            set { m_CertificateType = value; }
        }
    }
}
