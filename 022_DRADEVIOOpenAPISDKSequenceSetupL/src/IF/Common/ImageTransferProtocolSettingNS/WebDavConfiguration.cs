/*
 * Holds the connection settings for sending images to a WebDAV server: address, port, folder,
 * user, password, proxy and an optional nested SSL setting. Every value except the SSL setting is
 * a string stored as given, without parsing or validation. A port is therefore text such as "443"
 * and is compared as text. Clone shares the immutable strings and deep-copies the SSL setting.
 * Equals walks the seven fields in order and returns false at the first one that differs.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS
{
    /// <summary>
    /// Image Transfer Protocol Setting Details WebDav
    /// This class corresponds to the URI "/WebDavConfiguration" of the OpenAPI.
    /// </summary>
    public class WebDavConfiguration
    {        
        /// <summary>
        /// Every field may be null. A null field and a non-null field never compare equal, while
        /// two nulls do.
        /// </summary>
        private string m_Address;
        /// <summary>
        /// Kept as text, so "0443" and "443" compare as different values.
        /// </summary>
        private string m_PortNo;
        private string m_Folder;
        private string m_User;
        private string m_Password;
        private string m_Proxy;
        /// <summary>
        /// The only nested object. It is cloned and compared through its own methods, and it is
        /// null unless supplied.
        /// </summary>
        private WebDavSslSetting m_WebDavSslSetting;

        /// <summary>
        /// Constructor
        /// Create an instance by setting the default values.
        /// </summary>
        public WebDavConfiguration()
        {
            // Only the SSL setting is assigned here; the string fields keep their default of null.
            m_WebDavSslSetting = null;

        }

        /// <summary>
        /// Constructor
        /// Create an instance by setting the arguments.
        /// </summary>
        /// <param name="address">Refer to the "getAddress" content of the OpenAPI specifications.</param>
        /// <param name="portNo">Refer to the "getPortNo" content of the OpenAPI specifications.</param>
        /// <param name="folder">Refer to the "getFolder" content of the OpenAPI specifications.</param>
        /// <param name="user">Refer to the "getUser" content of the OpenAPI specifications.</param>
        /// <param name="password">Refer to the "getPassword" content of the OpenAPI specifications.</param>
        /// <param name="proxy">Refer to the "getProxy" content of the OpenAPI specifications.</param>
        /// <param name="webDavSslSetting">Specify the setting information for WebDAV SSL transfer.</param>
        public WebDavConfiguration(string address,
                                   string portNo,
                                   string folder,
                                   string user,
                                   string password,
                                   string proxy,
                                   WebDavSslSetting webDavSslSetting)
        {
            // Arguments are stored without checks; passing null for any of them is allowed and
            // simply leaves that field null.
            m_Address = address;
            m_PortNo = portNo;
            m_Folder = folder;
            m_User = user;
            m_Password = password;
            m_Proxy = proxy;
            // The SSL setting object is kept by reference, so the caller and this instance share
            // it until Clone is used.
            m_WebDavSslSetting = webDavSslSetting;

        }

        /// <summary>
        /// Method to create a copy of this instance.
        /// </summary>
        public WebDavConfiguration Clone()
        {
            // Built from the default constructor, so a null SSL setting stays null in the copy.
            WebDavConfiguration clone = new WebDavConfiguration();

            clone.Address = m_Address;
            clone.PortNo = m_PortNo;
            clone.Folder = m_Folder;
            clone.User = m_User;
            clone.Password = m_Password;
            clone.Proxy = m_Proxy;
            // Only the SSL setting is deep-copied, so editing it on the clone does not affect this
            // instance.
            if (m_WebDavSslSetting != null)
            {
                clone.WebDavSslSetting = m_WebDavSslSetting.Clone(); ;
            }

            return clone;
        }

        /// <summary>
        /// Method to compare the values of the "WebDavConfiguration" object.
        /// Returns true for matching values.
        /// </summary>
        /// <param name="obj">Comparison subject object instance.</param>
        public bool Equals(WebDavConfiguration obj)
        {
            // A null argument returns false.
            if (obj != null)
            {
                // Each block applies the same rule: exactly one side null is a mismatch, both null
                // is a match, and both set compares the values.
                if ((null == m_Address && null != obj.Address) ||
                    (null != m_Address && null == obj.Address))
                {
                    return false;
                }
                if (null != m_Address && null != obj.Address)
                {
                    // String comparison is ordinal and case-sensitive, so addresses that differ
                    // only in letter case are unequal.
                    if (false == obj.Address.Equals(m_Address))
                    {
                        return false;
                    }
                }
                if ((null == m_PortNo && null != obj.PortNo) ||
                    (null != m_PortNo && null == obj.PortNo))
                {
                    return false;
                }
                if (null != m_PortNo && null != obj.PortNo)
                {
                    if (false == obj.PortNo.Equals(m_PortNo))
                    {
                        return false;
                    }
                }
                if ((null == m_Folder && null != obj.Folder) ||
                    (null != m_Folder && null == obj.Folder))
                {
                    return false;
                }
                if (null != m_Folder && null != obj.Folder)
                {
                    if (false == obj.Folder.Equals(m_Folder))
                    {
                        return false;
                    }
                }
                if ((null == m_User && null != obj.User) ||
                    (null != m_User && null == obj.User))
                {
                    return false;
                }
                if (null != m_User && null != obj.User)
                {
                    if (false == obj.User.Equals(m_User))
                    {
                        return false;
                    }
                }
                // Password is compared like the other strings, character for character.
                if ((null == m_Password && null != obj.Password) ||
                    (null != m_Password && null == obj.Password))
                {
                    return false;
                }
                if (null != m_Password && null != obj.Password)
                {
                    if (false == obj.Password.Equals(m_Password))
                    {
                        return false;
                    }
                }
                if ((null == m_Proxy && null != obj.Proxy) ||
                    (null != m_Proxy && null == obj.Proxy))
                {
                    return false;
                }
                if (null != m_Proxy && null != obj.Proxy)
                {
                    if (false == obj.Proxy.Equals(m_Proxy))
                    {
                        return false;
                    }
                }
                // The SSL setting is checked last, so it is reached only when all six strings
                // match.
                if ((null == m_WebDavSslSetting && null != obj.WebDavSslSetting) ||
                    (null != m_WebDavSslSetting && null == obj.WebDavSslSetting))
                {
                    return false;
                }
                if (null != m_WebDavSslSetting && null != obj.WebDavSslSetting)
                {
                    // Compared through WebDavSslSetting's own Equals, which decides how deep the
                    // check goes.
                    if (false == obj.WebDavSslSetting.Equals(m_WebDavSslSetting))
                    {
                        return false;
                    }
                }

                return true;

            }
            return false;

        }

        //Access of properties
        public string Address
        {
            get
            {
                return m_Address;
            }
            set
            {
                m_Address = value;
            }
        }
        /// <summary>
        /// The setter accepts any text, including non-numeric values; nothing converts it to a
        /// number here.
        /// </summary>
        public string PortNo
        {
            get
            {
                return m_PortNo;
            }
            set
            {
                m_PortNo = value;
            }
        }
        public string Folder
        {
            get
            {
                return m_Folder;
            }
            set
            {
                m_Folder = value;
            }
        }
        public string User
        {
            get
            {
                return m_User;
            }
            set
            {
                m_User = value;
            }
        }
        public string Password
        {
            get
            {
                return m_Password;
            }
            set
            {
                m_Password = value;
            }
        }
        public string Proxy
        {
            get
            {
                return m_Proxy;
            }
            set
            {
                m_Proxy = value;
            }
        }
        /// <summary>
        /// The setter stores the reference given; use Clone to get an independent copy.
        /// </summary>
        public WebDavSslSetting WebDavSslSetting
        {
            get
            {
                return m_WebDavSslSetting;
            }
            set
            {
                m_WebDavSslSetting = value;
            }
        }
    }
}
