namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.DeviceCommunicationSettingNS
{
    using System;
    using System.Net;
    using System.Xml.Serialization;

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

        /// <summary>Creates a copy of this ProxySetting object.</summary>
        ///
        /// <returns>A copy of this object.</returns>
        public ProxySetting Clone()
        {
            // Enable and ProxyAddress copy directly because a bool is a value and a string is
            // immutable.
            ProxySetting obj = new ProxySetting();
            obj.Enable = this.m_Enable;

            obj.ProxyAddress = this.m_ProxyAddress;

            // The copy gets a fresh NetworkCredential so that changing the user name or password
            // on one object does not reach the other.
            if (null != this.m_Credentials)
            {
                obj.Credentials = new NetworkCredential(string.Empty, string.Empty);
                // An empty user name or password stays as the empty string the new credential
                // started with, so the copy holds only user name and password and no domain.
                if (!string.IsNullOrEmpty(this.m_Credentials.UserName))
                {
                    obj.Credentials.UserName = this.m_Credentials.UserName;
                }

                if (!string.IsNullOrEmpty(this.m_Credentials.Password))
                {
                    obj.Credentials.Password = this.m_Credentials.Password;
                }
            }

            return obj;
        }

        /// <summary>Tests equality of the specified data with this instance.</summary>
        ///
        /// <param name="obj">The data to compare.</param>
        ///
        /// <returns>true if the values of the two items are equal, false otherwise.</returns>
        public bool Equals(ProxySetting obj)
        {
            if (obj != null)
            {
                // Fields are checked in order and the first difference returns false.
                if (!obj.Enable.Equals(this.m_Enable))
                {
                    return false;
                }

                if (null == this.m_ProxyAddress && null != obj.ProxyAddress ||
                    null != this.m_ProxyAddress && null == obj.ProxyAddress)
                {
                    return false;
                }
                else if (null != this.m_ProxyAddress && null != obj.ProxyAddress)
                {
                    if (!obj.ProxyAddress.Equals(this.m_ProxyAddress))
                    {
                        return false;
                    }
                }

                if (null == this.m_Credentials && null != obj.Credentials ||
                    null != this.m_Credentials && null == obj.Credentials)
                {
                    return false;
                }
                else if (null != this.m_Credentials && null != obj.Credentials)
                {
                    // NetworkCredential does not override Equals, so the user name and password
                    // are compared by value, matching what Clone copies.
                    if (!string.Equals(obj.Credentials.UserName, this.m_Credentials.UserName) ||
                        !string.Equals(obj.Credentials.Password, this.m_Credentials.Password))
                    {
                        return false;
                    }
                }

                return true;
            }

            return false;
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
