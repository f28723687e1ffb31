/*
 * Holds an IP address and MAC address pair as a serializable data model, adding typed XML
 * round-trip wrappers over the base class, a field-by-field copy and a null-aware equality check.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AddressInfoNS
{
    public class AddressInfo : DataModelsBase
    {
        public const string ANY_DEVICE = "_@_ANY_DEVICE_@_";
        private String m_IPAddress;
        private String m_MacAddress;

        public AddressInfo() { }

        public AddressInfo(String iPAddress, String macAddress)
        {
            this.m_IPAddress = iPAddress;
            this.m_MacAddress = macAddress;
        }

        /// <summary>
        /// The new modifier hides the base member, so a call through a DataModelsBase-typed
        /// reference runs the base version instead.
        /// </summary>
        new public String XmlSerialize()
        {
            return base.XmlSerialize();
        }

        new public AddressInfo XmlDeserialize(String s)
        {
            // The cast assumes the base call yields an AddressInfo.
            return (AddressInfo)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Copies both string references; strings are immutable, so the copy cannot change the
        /// source.
        /// </summary>
        public AddressInfo Clone()
        {
            AddressInfo clonedObj = new AddressInfo();
            clonedObj.IPAddress = this.m_IPAddress;
            clonedObj.MacAddress = this.m_MacAddress;
            return clonedObj;
        }

        /// <summary>
        /// Overloads rather than overrides Object.Equals. A null argument gives false, and two
        /// nulls in the same field count as equal.
        /// </summary>
        public bool Equals(AddressInfo obj)
        {
            if (null != obj)
            {
                //IPAddressÌÞÛé
                if (((null == this.m_IPAddress) && (null != obj.IPAddress)) || ((null != this.m_IPAddress) && (null == obj.IPAddress)))
                {
                    return false;
                }
                // Reached only when both values are null or both are set; string Equals is
                // case-sensitive, so "AA" and "aa" differ.
                if ((null != this.m_IPAddress) && (null != obj.IPAddress) && (!obj.IPAddress.Equals(this.m_IPAddress)))
                {
                    return false;
                }
                //MacAddressÌÞÛé
                if (((null == this.m_MacAddress) && (null != obj.MacAddress)) || ((null != this.m_MacAddress) && (null == obj.MacAddress)))
                {
                    return false;
                }
                if ((null != this.m_MacAddress) && (null != obj.MacAddress) && (!obj.MacAddress.Equals(this.m_MacAddress)))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        public String IPAddress
        {
            get { return this.m_IPAddress; }
            set { this.m_IPAddress = value; }
        }

        public String MacAddress
        {
            get { return this.m_MacAddress; }
            set { this.m_MacAddress = value; }
        }
    }
}
