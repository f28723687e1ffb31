using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AddressInfoNS
{
    /// <summary>
    /// IP and MAC address pair of the device, both kept as text.
    /// </summary>
    public class AddressInfo : DataModelsBase
    {
        private String m_IPAddress;
        private String m_MacAddress;

        public AddressInfo() { }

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
