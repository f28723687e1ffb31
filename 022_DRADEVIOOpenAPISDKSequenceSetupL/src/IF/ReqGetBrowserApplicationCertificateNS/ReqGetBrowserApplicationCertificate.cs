/*
 * Request model that carries one ApplicationRegistration and converts to and from XML through
 * DataModelsBase. It has no constructor that takes the registration, so callers set the
 * ApplicationRegistration property after construction; otherwise it stays null. Clone deep-copies
 * the registration, and Equals compares it by value.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS
{
    public class ReqGetBrowserApplicationCertificate : DataModelsBase
    {
        private ApplicationRegistration m_ApplicationRegistration;

        public ReqGetBrowserApplicationCertificate()
        {
            m_ApplicationRegistration = null;
        }

        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// The base result is cast to this type, so a null stays null and an object of another type
        /// throws InvalidCastException.
        /// </summary>
        public ReqGetBrowserApplicationCertificate XmlDeserialize(string s)
        {
            return (ReqGetBrowserApplicationCertificate)base.XmlDeserialize(s);
        }

        public ReqGetBrowserApplicationCertificate Clone()
        {
            ReqGetBrowserApplicationCertificate destObj = new ReqGetBrowserApplicationCertificate();
            if (this.m_ApplicationRegistration != null)
            {
                destObj.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }
            return destObj;
        }

        /// <summary>
        /// A null argument gives false. Two requests whose registrations are both null are equal;
        /// otherwise the registrations' own Equals decides.
        /// </summary>
        public bool Equals(ReqGetBrowserApplicationCertificate obj)
        {
            if (null != obj)
            {
                if ((null == this.m_ApplicationRegistration && null != obj.ApplicationRegistration) ||
                    (null != this.m_ApplicationRegistration && null == obj.ApplicationRegistration))
                {
                    return false;
                }
                if (null != this.m_ApplicationRegistration && null != obj.ApplicationRegistration)
                {
                    if (!obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration)) return false;
                }
                return true;
            }
            return false;
        }

        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }
    }
}
