/*
 * Pairs an application registration object with a string Enable flag, and gives the pair a deep
 * Clone and a field-by-field Equals. Clone asks the nested registration to clone itself and copies
 * the string. Equals checks the registration first, then Enable, and returns false at the first
 * mismatch. The class is marked serializable and maps the registration to an XML element named
 * ApplicationRegistration.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS
{
    [Serializable()]
    public class SingleSignOnSetting
    {
        private AppRegistration m_ApplicationRegistration;
        private string m_Enable;

        public SingleSignOnSetting()
        {
            m_ApplicationRegistration = null;
        }

        /// <summary>
        /// The registration is cloned only when present, so a null registration stays null in the
        /// copy rather than becoming an empty object.
        /// </summary>
        public SingleSignOnSetting Clone()
        {
            SingleSignOnSetting destObj = new SingleSignOnSetting();
            if (this.m_ApplicationRegistration != null)
            {
                destObj.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }
            destObj.Enable = this.m_Enable;
            return destObj;
        }

        /// <summary>
        /// Both fields must match. For each one, both-null counts as equal, one-null as unequal,
        /// and two non-null values defer to their own Equals.
        /// </summary>
        public bool Equals(SingleSignOnSetting obj)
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
                if ((null == this.m_Enable && null != obj.Enable) ||
                (null != this.m_Enable && null == obj.Enable))
                {
                    return false;
                }
                if (null != this.m_Enable && null != obj.Enable)
                {
                    if (!obj.Enable.Equals(this.m_Enable)) return false;
                }
                return true;
            }
            return false;
        }

        [XmlElement("ApplicationRegistration")]
        public AppRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }
        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
    }
}
