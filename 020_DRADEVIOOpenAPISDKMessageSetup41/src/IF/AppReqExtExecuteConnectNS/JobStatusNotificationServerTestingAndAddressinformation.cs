/*
 * Two plain data holders for a connect request: one carries a single primary address string, the
 * other a host, a URI and a proxy setting string. Each pairs a Clone that builds a fresh instance
 * with a typed Equals. That Equals treats two nulls as equal and a null against a non-null as
 * different, and otherwise defers to the member's own Equals. Addressinformation copies its HOST
 * and URI through their own Clone methods, so its copies and comparisons depend on how those types
 * behave.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtExecuteConnectNS
{
    public class JobStatusNotificationServerTesting
    {

        public JobStatusNotificationServerTesting()
        {
        }

        /// <summary>
        /// The string reference is shared rather than copied; strings are immutable, so assigning a
        /// new PrimaryAddress to the original later does not change the clone.
        /// </summary>
        public JobStatusNotificationServerTesting Clone()
        {
            JobStatusNotificationServerTesting c = new JobStatusNotificationServerTesting();
            c.PrimaryAddress = m_PrimaryAddress;
            return c;
        }

        /// <summary>
        /// This is a typed overload, not an override of object.Equals, so code that compares
        /// through object, such as a hash-based collection, still uses reference equality. Example:
        /// both addresses null gives true, exactly one null gives false, and otherwise ordinal,
        /// case-sensitive string equality decides.
        /// </summary>
        public bool Equals(JobStatusNotificationServerTesting obj)
        {
            if (null != obj)
            {
                if (null == m_PrimaryAddress && null != obj.PrimaryAddress ||
                        null != m_PrimaryAddress && null == obj.PrimaryAddress)
                {
                    return false;
                }
                else if (null != m_PrimaryAddress && null != obj.PrimaryAddress &&
                                !obj.PrimaryAddress.Equals(m_PrimaryAddress))
                {
                    return false;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary> 
        /// PrimaryAddress
        /// </summary>
        private string m_PrimaryAddress;

        /// <summary> 
        /// PrimaryAddress的存取子
        /// </summary>
        public string PrimaryAddress
        {
            set { m_PrimaryAddress = value; }
            get { return m_PrimaryAddress; }
        }
    }
}
namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtExecuteConnectNS
{
    public class Addressinformation
    {

        public Addressinformation()
        {
            m_HOST = null;
            m_URI = null;
        }

        public Addressinformation Clone()
        {
            Addressinformation c = new Addressinformation();
            // A null HOST or URI is skipped, leaving the copy's field at the null the constructor
            // set; a non-null one is replaced by whatever its own Clone returns.
            if (null != m_HOST)
            {
                c.HOST = m_HOST.Clone();
            }
            if (null != m_URI)
            {
                c.URI = m_URI.Clone();
            }
            c.ProxySetting = m_ProxySetting;
            return c;
        }

        /// <summary>
        /// Compares HOST, URI and ProxySetting in that order and returns false at the first
        /// mismatch. Each step calls the argument's member Equals with this instance's value, so
        /// for HOST and URI the result depends on how those types define Equals.
        /// </summary>
        public bool Equals(Addressinformation obj)
        {
            if (null != obj)
            {
                if (null == m_HOST && null != obj.HOST ||
                        null != m_HOST && null == obj.HOST)
                {
                    return false;
                }
                else if (null != m_HOST && null != obj.HOST &&
                                !obj.HOST.Equals(m_HOST))
                {
                    return false;
                }
                if (null == m_URI && null != obj.URI ||
                        null != m_URI && null == obj.URI)
                {
                    return false;
                }
                else if (null != m_URI && null != obj.URI &&
                                !obj.URI.Equals(m_URI))
                {
                    return false;
                }
                if (null == m_ProxySetting && null != obj.ProxySetting ||
                        null != m_ProxySetting && null == obj.ProxySetting)
                {
                    return false;
                }
                else if (null != m_ProxySetting && null != obj.ProxySetting &&
                                !obj.ProxySetting.Equals(m_ProxySetting))
                {
                    return false;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary> 
        /// HOST 
        /// </summary>
        private HOST m_HOST;
        /// <summary> 
        /// URI 
        /// </summary>
        private URI m_URI;
        /// <summary> 
        /// ProxySetting
        /// </summary>
        private string m_ProxySetting;

        /// <summary> 
        /// HOST的存取子
        /// </summary>
        public HOST HOST
        {
            set { m_HOST = value; }
            get { return m_HOST; }
        }

        /// <summary> 
        /// URI的存取子
        /// </summary>
        public URI URI
        {
            set { m_URI = value; }
            get { return m_URI; }
        }

        /// <summary> 
        /// ProxySetting的存取子
        /// </summary>
        public string ProxySetting
        {
            set { m_ProxySetting = value; }
            get { return m_ProxySetting; }
        }
    }
}
