/*
 * Carries three string settings for network information: a wired MAC address, a wireless MAC
 * address and a DNS permission value. Clone copies the three references into a new object. Equals
 * compares the three one by one with ordinal string equality, treating null as equal only to null.
 * No formatting or validation is done, so values are compared exactly as they are stored.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.NetworkInformationNS
{
    /// <summary>
    /// This is the class of NetworkInformation.
    /// </summary>
    public class NetworkInformation
    {
        #region Constructor
        /// <summary>
        /// This is the constructor of NetworkInformation.
        /// </summary> 
        public NetworkInformation()
        {
        }
        #endregion
		
        #region -Public Methods-
        /// <summary>
        /// This method copy the class object.
        /// </summary>
        public NetworkInformation Clone()
        {
            NetworkInformation tObj = new NetworkInformation();

            // Strings are immutable, so sharing the references still gives a copy whose fields
            // change on their own once reassigned.
            tObj.MacAddress = m_MacAddress;
            tObj.DnsEnable = m_DnsEnable;
            tObj.SubNetworkMacAddress = m_SubNetworkMacAddress;

            return (tObj);
        }

        /// <summary>
        /// This method assay the class objects are equal or not
        /// </summary>
        public bool Equals(NetworkInformation obj)
        {
            // A null argument gives false. This is an overload, so object.Equals and GetHashCode
            // keep their reference-based behavior.
            if (obj != null)
            {
                if (this.m_MacAddress == null && obj.MacAddress != null ||
                    this.m_MacAddress != null && obj.MacAddress == null)
                {
                    return (false);
                }
                if (this.m_MacAddress != null && obj.MacAddress != null)
                {
                    // The compare is ordinal and case-sensitive: "00:11:AA" and "00:11:aa" are
                    // unequal, and so are values that differ only in separators.
                    if (!obj.MacAddress.Equals(this.m_MacAddress))
                    {
                        return (false);
                    }
                }
                if (this.m_SubNetworkMacAddress == null && obj.SubNetworkMacAddress != null ||
                    this.m_SubNetworkMacAddress != null && obj.SubNetworkMacAddress == null)
                {
                    return (false);
                }
                if (this.m_SubNetworkMacAddress != null && obj.SubNetworkMacAddress != null)
                {
                    if (!obj.SubNetworkMacAddress.Equals(this.m_SubNetworkMacAddress))
                    {
                        return (false);
                    }
                }
                // DnsEnable is checked last here but copied second in Clone; since every field
                // must match, the order does not change the result.
                if (this.m_DnsEnable == null && obj.DnsEnable != null ||
                    this.m_DnsEnable != null && obj.DnsEnable == null)
                {
                    return (false);
                }
                if (this.m_DnsEnable != null && obj.DnsEnable != null)
                {
                    if (!obj.DnsEnable.Equals(this.m_DnsEnable))
                    {
                        return (false);
                    }
                }

                return (true);
            }
            else
            {
                return (false);
            }
        }
        #endregion

        #region -Member-
        /// <summary>
        /// MAC address of LAN (Ethernet).
        /// </summary>
        private string m_MacAddress;
        /// <summary>
        /// MAC address of wireless LAN.
        /// </summary>
        private string m_SubNetworkMacAddress;
        /// <summary>
        /// It is held as text rather than a bool, so whatever string is set is kept and compared
        /// unchanged.
        /// </summary>
        private string m_DnsEnable;
        #endregion
        #region -Properties-
        /// <summary>
        /// MAC address of LAN (Ethernet).
        /// </summary> 
        public string MacAddress
        {
            get
            {
                return (m_MacAddress);
            }
            set
            {
                m_MacAddress = value;
            }
        }
        /// <summary>
        /// MAC address of wireless LAN.
        /// </summary> 
        public string SubNetworkMacAddress
        {
            get
            {
                return (m_SubNetworkMacAddress);
            }
            set
            {
                m_SubNetworkMacAddress = value;
            }
        }

        /// <summary>
        /// DNS permission setting.
        /// </summary> 
        public string DnsEnable
        {
            get
            {
                return(m_DnsEnable);
            }
            set
            {
                m_DnsEnable = value;
            }
        }
        #endregion
    }
}
