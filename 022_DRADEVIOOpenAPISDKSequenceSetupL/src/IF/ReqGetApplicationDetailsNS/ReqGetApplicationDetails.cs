/*
 * Request model that names one application through an ApplicationRegistration from the
 * ReqSetApplicationNS namespace. XML conversion goes through DataModelsBase; this class only
 * narrows the return type of deserialization. Clone deep-copies the registration through its own
 * Clone, and Equals compares the registration by value, with both-null counting as equal.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS
{
    public class ReqGetApplicationDetails : DataModelsBase
    {
        private ApplicationRegistration m_ApplicationRegistration;

        public ReqGetApplicationDetails()
        {
            m_ApplicationRegistration = null;
        }

        /// <summary>
        /// Stores the given registration reference without cloning it.
        /// </summary>
        public ReqGetApplicationDetails(ApplicationRegistration applicationRegistration)
        {
            m_ApplicationRegistration = applicationRegistration;
        }

        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Casts whatever the base deserializer returns to this type. A null stays null, while an
        /// object of another type throws InvalidCastException.
        /// </summary>
        public ReqGetApplicationDetails XmlDeserialize(string s)
        {
            return (ReqGetApplicationDetails)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Only the registration is copied, and a null registration stays null in the copy.
        /// </summary>
        public ReqGetApplicationDetails Clone()
        {
            ReqGetApplicationDetails destObj = new ReqGetApplicationDetails();
            if (this.m_ApplicationRegistration != null)
            {
                destObj.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }
            return destObj;
        }

        public bool Equals(ReqGetApplicationDetails obj)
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
