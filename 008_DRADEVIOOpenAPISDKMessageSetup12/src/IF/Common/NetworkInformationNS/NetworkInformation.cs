using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.NetworkInformationNS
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
        /// DnsEnable is held as text and is compared and copied like the address fields.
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
