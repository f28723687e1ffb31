using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceInfoNS
{
    /// <summary>
    /// Response message of the CommonSequenceLibrary API.
    /// </summary>
    public class SearchDeviceInfo : DataModelsBase
    {

        #region Field define

        /// <summary>
        /// IP address.
        /// </summary> 
        private string m_IPAddress;


        /// <summary>
        /// MAC Address.
        /// </summary> 
        private string m_MacAddress;


        /// <summary>
        /// Device description URL.
        /// </summary> 
        private string m_DeviceDescriptionURL;

        #endregion


        /// <summary>
        /// Create a instance of SearchDeviceInfo class. 
        /// </summary>
        public SearchDeviceInfo()
        {
        }


        /// <summary>
        /// Serialize the information to the XML format character.
        /// </summary>
        /// <returns>Information that the serialization of SearchDeviceInfo finished.</returns>
        public new string XmlSerialize()
        {
            // This hides the base method only so the call reads naturally on this type. The output
            // is whatever the base serializer produces for this object.
            return (base.XmlSerialize());
        }


        /// <summary>
        /// Deserialize the information to the SearchDeviceInfo.
        /// </summary>
        /// <returns>Information that the interpretation of SearchDeviceInfo finished.</returns>
        public new SearchDeviceInfo XmlDeserialize(string s)
        {
            // The cast assumes the base deserializer builds a SearchDeviceInfo from the string.
            // Any other result type throws InvalidCastException.
            return ((SearchDeviceInfo) base.XmlDeserialize(s));
        }


        /// <summary>
        /// Clone.
        /// </summary>
        /// <returns>
        /// Clone
        /// </returns>      
        public SearchDeviceInfo Clone()
        {
            // All fields, DeviceDescriptionURL included, are copied into the clone.
            SearchDeviceInfo target = new SearchDeviceInfo();
            target.IPAddress = m_IPAddress;
            target.MacAddress = m_MacAddress;
            target.DeviceDescriptionURL = m_DeviceDescriptionURL;
            return target;
        }
        

        /// <summary>
        /// Obj
        /// </summary>
        /// <param name="obj">SearchDeviceInfo class.</param>
        /// <returns>SearchDeviceInfo class.</returns>     
        public bool Equals(SearchDeviceInfo obj)
        {
            // Only IPAddress and MacAddress are compared; DeviceDescriptionURL is ignored. Both
            // comparisons are ordinal string comparisons, so the same MAC written in different
            // letter case does not match.
            if (obj != null)
            {
                if ((m_IPAddress == null) && (obj.IPAddress != null))
                {
                    return false;
                }
                if ((m_IPAddress != null) && (obj.IPAddress == null))
                {
                    return false;
                }
                if ((m_IPAddress != null) && (obj.IPAddress != null))
                {
                    if (!obj.IPAddress.Equals(m_IPAddress))
                    {
                        return false;
                    }
                }
                if ((m_MacAddress == null) && (obj.MacAddress != null))
                {
                    return false;
                }
                if ((m_MacAddress != null) && (obj.MacAddress == null))
                {
                    return false;
                }
                if ((m_MacAddress != null) && (obj.MacAddress != null))
                {
                    if (!obj.MacAddress.Equals(m_MacAddress))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// IP address.
        /// </summary>
        public string IPAddress
        {
            get
            {
                return (m_IPAddress);
            }
            set
            {
                m_IPAddress = value;
            }
        }


        /// <summary>
        /// MAC Address. 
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
        /// DeviceDescriptionURL.
        /// </summary>
        public string DeviceDescriptionURL
        {
            get
            {
                return (m_DeviceDescriptionURL);
            }
            set
            {
                m_DeviceDescriptionURL = value;
            }
        }
    }
}
