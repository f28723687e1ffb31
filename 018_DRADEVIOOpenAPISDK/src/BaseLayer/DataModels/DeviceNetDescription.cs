/*
 * Describes a device's network identity: an IP address string, a MAC address string and a
 * Hashtable of ports keyed by string. Clone gives a copy whose port table can be changed without
 * touching the source. ToString renders all three fields for logging, printing "null" for any that
 * is missing.
 */
using System;
using DRADEVIO.OpenAPISDK.Common;

namespace DRADEVIO.OpenAPISDK.BaseLayer.DataModels
{
    public class DeviceNetDescription
    {
        private string m_IPAddress;
        /// <summary>
        /// Public, so callers may fill it directly or replace it with null; Clone and ToString both
        /// check it for null for that reason.
        /// </summary>
        public System.Collections.Hashtable m_Ports;
        private string m_MacAddress;
        //------------------------------------------------------
        // Public Function
        //------------------------------------------------------
        public DeviceNetDescription()
        {
            m_Ports = new System.Collections.Hashtable();
        }
        /// <summary>
        /// クローン
        /// </summary>
        /// <returns></returns>
        public DeviceNetDescription Clone()
        {
            DeviceNetDescription clone = new DeviceNetDescription();
            if (this.m_IPAddress != null)
            {
                clone.IPAddress = (string)this.m_IPAddress.Clone();
            }
            if (this.m_MacAddress != null)
            {
                clone.MacAddress = (string)this.m_MacAddress.Clone();
            }
            if (this.m_Ports != null)
            {
                // Hashtable.Clone is shallow: the copy has its own key set, but port values that
                // are reference objects are shared with the source.
                clone.m_Ports = (System.Collections.Hashtable)this.m_Ports.Clone();
            }
            return clone;
        }
        public override String ToString()
        {
            String strRet = "";

            strRet += "IPAddress=" + (m_IPAddress == null ? "null" : "[" + m_IPAddress + "]") + ", ";
            strRet += "MacAddress=" + (m_MacAddress == null ? "null" : "[" + m_MacAddress + "]") + ", ";
            strRet += "m_Ports=";
            if (m_Ports == null)
            {
                strRet += "null";
            }
            else
            {
                object portValue;
                // Each key is cast to string, so a non-string key throws InvalidCastException;
                // entries come out in Hashtable order, not insertion order, each written as
                // "[key:value] ".
                foreach (string key in m_Ports.Keys)
                {
                    portValue = m_Ports[key];
                    strRet += "[" + key.ToString() + ":" + (portValue == null ? "null" : portValue.ToString()) + "] ";
                }
            }

            return strRet;
        }

        public string IPAddress
        {
            get
            {
                return m_IPAddress;
            }

            set
            {
                m_IPAddress = value;
            }
        }

        public string MacAddress
        {
            get
            {
                return m_MacAddress;
            }

            set
            {
                m_MacAddress = value;
            }
        }
    }
}
