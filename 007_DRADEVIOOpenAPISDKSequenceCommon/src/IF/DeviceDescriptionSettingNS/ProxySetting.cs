using System;
using System.Net;
namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS
{
    /// <summary>
    /// This structure has the configuration of proxy.
    /// </summary>
    public class ProxySetting
    {
        private bool m_Enable;
        private string m_ProxyAddress;
        private NetworkCredential m_Credentials;
        /// <summary>
        /// Constructor.
        /// </summary>
        public ProxySetting() 
        {
        }
        /// <summary>
        /// This method is copying a specified object. 
        /// </summary>
        /// <returns>A referrence to the copied object.</returns>
        public ProxySetting Clone() {
            ProxySetting wInstance    = new ProxySetting();
            wInstance.Enable = this.m_Enable;
            wInstance.ProxyAddress = this.m_ProxyAddress;
            if(this.m_Credentials != null) {
                // The clone gets a new NetworkCredential, so changing it does not affect the
                // original.
                wInstance.Credentials = new NetworkCredential(String.Empty, String.Empty);
                // Null or empty names and passwords stay as the empty string in the copy.
                if(!String.IsNullOrEmpty(this.m_Credentials.UserName)) {
                    wInstance.Credentials.UserName = this.m_Credentials.UserName;
                }
                if(!String.IsNullOrEmpty(this.m_Credentials.Password)) {
                    wInstance.Credentials.Password = this.m_Credentials.Password;
                }
            }
            return wInstance;
        }
        /// <summary>
        /// This method is determining whether or not this object matches the specified object. 
        /// </summary>
        /// <param name="obj">The object to be compared.</param>
        /// <returns>Returns 'True' if two objects are equal, Returns 'False' if they are different.</returns>
        public bool Equals(ProxySetting obj)
        {
            if(obj != null) {
                // Check a Enable attribute if two objects are equal.
                if(!(obj.Enable.Equals(this.m_Enable))) {
                    return false;
                }
                // Check a ProxyAddress attribute if two objects are equal.
                if((this.m_ProxyAddress == null && obj.ProxyAddress != null) || (this.m_ProxyAddress != null && obj.ProxyAddress == null)) {
                    return false;
                }
                if((this.m_ProxyAddress != null && obj.ProxyAddress != null) && (!obj.ProxyAddress.Equals(this.m_ProxyAddress))) {
                    return false;
                }
                // Check a Credentials attribute if two objects are equal.
                if((this.m_Credentials == null && obj.Credentials != null) || (this.m_Credentials != null && obj.Credentials == null)) {
                    return false;
                }
                // NetworkCredential does not override Equals, so the user names and passwords are
                // compared instead.
                if((this.m_Credentials != null && obj.Credentials != null) && (!String.Equals(obj.Credentials.UserName, this.m_Credentials.UserName) || !String.Equals(obj.Credentials.Password, this.m_Credentials.Password))) {
                    return false;
                }
                return true;
            }
            return false;
        }
        /// <summary>Whether or not to use the proxy.</summary>
        public bool Enable {
            get { return this.m_Enable; }
            set { this.m_Enable = value; }
        }
        /// <summary>The address of the proxy.</summary>
        public string ProxyAddress {
            get { return this.m_ProxyAddress; }
            set { this.m_ProxyAddress = value; }
        }
        /// <summary>The credentials.</summary>
        public NetworkCredential Credentials {
            get { return this.m_Credentials; }
            set { this.m_Credentials = value; }
        }
    } // end of 'ProxySetting'
} // end of namespace
