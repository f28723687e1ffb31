using System;
using System.Net;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>The proxy setting.</summary>
    public class ProxySetting
    {
        /// <summary>Whether to enable or not.</summary>
        private bool m_Enable;

        /// <summary>Address of the proxy server in use.</summary>
        private string m_ProxyAddress;

        /// <summary>Authentication information of the proxy server currently in use.</summary>
        private NetworkCredential m_Credentials;

        /// <summary>Initializes a new instance of the ProxySetting class.</summary>
        public ProxySetting()
        {
        }

        /// <summary>Gets or sets a value indicating whether the enable.</summary>
        ///
        /// <value>true if enable, false if not.</value>
        public bool Enable
        {
            get { return this.m_Enable; }
            set { this.m_Enable = value; }
        }

        /// <summary>Gets or sets the proxy address.</summary>
        ///
        /// <value>Address of the proxy address.</value>
        public string ProxyAddress
        {
            get { return this.m_ProxyAddress; }
            set { this.m_ProxyAddress = value; }
        }

        /// <summary>Gets or sets the credentials.</summary>
        ///
        /// <value>The credentials.</value>
        public NetworkCredential Credentials
        {
            get { return this.m_Credentials; }
            set { this.m_Credentials = value; }
        }
    }
}
