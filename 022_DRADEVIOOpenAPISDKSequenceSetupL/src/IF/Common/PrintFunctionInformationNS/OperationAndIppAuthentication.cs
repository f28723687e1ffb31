using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// Set operation details for the first-level operation screen of print.
    /// </summary>
    public class Operation
    {
        /// <summary>
        /// All fields hold raw strings exactly as they appear in the XML; nothing here parses or
        /// validates them, so "1" and "true" are stored as given.
        /// </summary>
        private string m_Index;
        private string m_Enable;
        private string m_Type;

        /// <summary>
        /// Constructor
        /// </summary>
        public Operation() {}

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="index">Displaying order of the operation button
        ///      For the range of valid values, refer to “Operation Button Index” in “XML Schema
        ///      Values and Description (Common).</param>
        /// <param name="enable">Operation button is enabled/disabled [boolean]
        ///      [true: Enable]
        ///      [false: Disable]
        ///      Default value [true]</param>
        /// <param name="type">Operation button printing type
        ///      INT(Interrupt)
        ///      NRM
        ///      Default value [NRM]</param>
        public Operation(string index, string enable, string type)
        {
            // The values are stored as passed, with no default filled in, so a null argument stays
            // null.
            m_Index = index;
            m_Enable = enable;
            m_Type = type;
        }

        /// <summary>
        /// Clone
        /// </summary>
        public Operation Clone()
        {
            // Copies through the properties; since strings are immutable, the copy shares no state
            // that either side can change.
            Operation t = new Operation();
            t.Index = this.m_Index;
            t.Enable = this.m_Enable;
            t.Type = this.m_Type;
            return t;
        }

        /// <summary>
        /// Equality Comparison
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>
        /// Match result
        /// [true:Match][false:Mismatch]
        /// </returns>
        public bool Equals(Operation obj)
        {
            // Comparison is ordinal and case-sensitive, and values are not normalized, so "true"
            // and "1" count as different even though both mean enabled.
            if (null != obj)
            {
                // Null matches only null; a null field never equals an empty string.
                if (((null == this.m_Index) && (null != obj.Index)) ||
                    ((null != this.m_Index) && (null == obj.Index)))
                {
                    return false;
                }
                else if ((null != this.m_Index) && (null != obj.Index))
                {
                    if (!obj.Index.Equals(this.m_Index))
                    {
                        return false;
                    }
                }

                if (((null == this.m_Enable) && (null != obj.Enable)) ||
                    ((null != this.m_Enable) && (null == obj.Enable)))
                {
                    return false;
                }
                else if ((null != this.m_Enable) && (null != obj.Enable))
                {
                    if (!obj.Enable.Equals(this.m_Enable))
                    {
                        return false;
                    }
                }

                if (((null == this.m_Type) && (null != obj.Type)) ||
                    ((null != this.m_Type) && (null == obj.Type)))
                {
                    return false;
                }
                else if ((null != this.m_Type) && (null != obj.Type))
                {
                    if (!obj.Type.Equals(this.m_Type))
                    {
                        return false;
                    }
                }
            }
            else
            {
                // A null argument is always a mismatch, never equality.
                return false;
            }

            // True only if all three fields survived the checks above.
            return true;
        }

        /// <summary>
        /// Displaying order of the operation button
        /// For the range of valid values, refer to “Operation Button Index” in “XML Schema Values and Description (Common).” 
        /// </summary>
        /// <value>Any string value; null acceptable</value>
        public string Index
        {
            get { return m_Index; }
            set { m_Index = value; }
        }
        
        /// <summary>
        /// Operation button is enabled/disabled [boolean]
        /// [true: Enable]
        /// [false: Disable]
        /// Default value [true] 
        /// </summary>
        /// <value>Either of the following string values; null acceptable
        /// true
        /// 1
        /// false
        /// 0
        /// </value>
        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
        
        /// <summary>
        /// Operation button printing type
        /// INT(Interrupt)
        /// NRM
        /// Default value [NRM] 
        /// </summary>
        /// <value>Any string value; null acceptable</value>
        public string Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }
    
    }
    
    /// <summary>
    /// Set the user authentication details to use with the IPPS communication encrypted by TLS.
    /// IPPS: Internet Printing Protocol Secure
    /// TLS: Transport Layer Security
    /// </summary>
    public class IppAuthentication
    {
        /// <summary>
        /// Password is kept as a plain string and serialized like any other field.
        /// </summary>
        private string m_Enable;
        private string m_AuthenticationType;
        private string m_UserName;
        private string m_Password;
        private string m_Realm;
        
        /// <summary>
        /// Constructor
        /// </summary>
        public IppAuthentication() {}
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="enable">Enable or disable IPPS encryption [boolean]
        /// [true: Enable]
        /// [false: Disable]
        /// Default value [false] </param>
        /// <param name="authenticationType">Authentication method
        /// None
        /// Basic
        /// Digest
        /// Ntlm
        /// Default value [None] </param>
        /// <param name="userName">Authentication user name
        /// This character string is used for authentication method besides None.
        /// For the range of valid values, refer to “User Name for IPP Authentication” in “XML Schema Values and Description (Common).” </param>
        /// <param name="password">Authentication password
        /// This character string is used for authentication method besides None.
        /// Default value [empty character string]
        /// For the range of valid values, refer to “Password for IPP Authentication” in “XML Schema Values and Description (Common).” </param>
        /// <param name="realm">Authentication realm
        /// This character string is used for Digest authentication.
        /// For the range of valid values, refer to “Realm for IPP Authentication” in “XML Schema Values and Description (Common).” </param>
        public IppAuthentication(string enable, string authenticationType, string userName,
            string password, string realm)
        {
            // Values are stored unchecked; nothing ties UserName, Password or Realm to the chosen
            // AuthenticationType.
            m_Enable = enable;
            m_AuthenticationType = authenticationType;
            m_UserName = userName;
            m_Password = password;
            m_Realm = realm;
        }
        
        /// <summary>
        /// Clone
        /// </summary>
        public IppAuthentication Clone()
        {
            // All five members are strings, so this shallow copy is enough to make the clone
            // independent.
            IppAuthentication t = new IppAuthentication();
            t.Enable = this.m_Enable;
            t.AuthenticationType = this.m_AuthenticationType;
            t.UserName = this.m_UserName;
            t.Password = this.m_Password;
            t.Realm = this.m_Realm;
            return t;
        }

        /// <summary>
        /// Equality Comparison
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>
        /// Match result
        /// [true:Match][false:Mismatch]
        /// </returns>
        public bool Equals(IppAuthentication obj)
        {
            // The same null-matches-only-null, ordinal rule applies to each field, Password
            // included, and the first difference returns at once.
            if (null != obj)
            {
                if (((null == this.m_Enable) && (null != obj.Enable)) ||
                    ((null != this.m_Enable) && (null == obj.Enable)))
                {
                    return false;
                }
                else if ((null != this.m_Enable) && (null != obj.Enable))
                {
                    if (!obj.Enable.Equals(this.m_Enable))
                    {
                        return false;
                    }
                }

                if (((null == this.m_AuthenticationType) && (null != obj.AuthenticationType)) ||
                    ((null != this.m_AuthenticationType) && (null == obj.AuthenticationType)))
                {
                    return false;
                }
                else if ((null != this.m_AuthenticationType) && (null != obj.AuthenticationType))
                {
                    if (!obj.AuthenticationType.Equals(this.m_AuthenticationType))
                    {
                        return false;
                    }
                }

                if (((null == this.m_UserName) && (null != obj.UserName)) ||
                    ((null != this.m_UserName) && (null == obj.UserName)))
                {
                    return false;
                }
                else if ((null != this.m_UserName) && (null != obj.UserName))
                {
                    if (!obj.UserName.Equals(this.m_UserName))
                    {
                        return false;
                    }
                }

                // Password takes part in equality, so two settings that differ only in password
                // are unequal.
                if (((null == this.m_Password) && (null != obj.Password)) ||
                    ((null != this.m_Password) && (null == obj.Password)))
                {
                    return false;
                }
                else if ((null != this.m_Password) && (null != obj.Password))
                {
                    if (!obj.Password.Equals(this.m_Password))
                    {
                        return false;
                    }
                }

                if (((null == this.m_Realm) && (null != obj.Realm)) ||
                    ((null != this.m_Realm) && (null == obj.Realm)))
                {
                    return false;
                }
                else if ((null != this.m_Realm) && (null != obj.Realm))
                {
                    if (!obj.Realm.Equals(this.m_Realm))
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Enable or disable IPPS encryption [boolean]
        /// [true: Enable]
        /// [false: Disable]
        /// Default value [false] 
        /// </summary>
        /// <value>Either of the following string values; null acceptable
        /// true
        /// 1
        /// false
        /// 0
        /// </value>
        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
        
        /// <summary>
        /// Authentication method
        /// None
        /// Basic
        /// Digest
        /// Ntlm
        /// Default value [None] 
        /// </summary>
        /// <value>Any string value; null acceptable</value>
        public string AuthenticationType
        {
            get { return m_AuthenticationType; }
            set { m_AuthenticationType = value; }
        }
        
        /// <summary>
        /// Authentication user name
        /// This character string is used for authentication method besides None.
        /// For the range of valid values, refer to “User Name for IPP Authentication” in “XML Schema Values and Description (Common).”
        /// </summary>
        /// <value>Any string value; null acceptable</value>
        public string UserName
        {
            get { return m_UserName; }
            set { m_UserName = value; }
        }
        
        /// <summary>
        /// Authentication password
        /// This character string is used for authentication method besides None.
        /// Default value [empty character string]
        /// For the range of valid values, refer to “Password for IPP Authentication” in “XML Schema Values and Description (Common).” 
        /// </summary>
        /// <value>Any string value; null acceptable</value>
        public string Password
        {
            get { return m_Password; }
            set { m_Password = value; }
        }
        
        /// <summary>
        /// Authentication realm
        /// This character string is used for Digest authentication.
        /// For the range of valid values, refer to “Realm for IPP Authentication” in “XML Schema Values and Description (Common).” 
        /// </summary>
        /// <value>Any string value; null acceptable</value>
        public string Realm
        {
            get { return m_Realm; }
            set { m_Realm = value; }
        }
    
    }
}
