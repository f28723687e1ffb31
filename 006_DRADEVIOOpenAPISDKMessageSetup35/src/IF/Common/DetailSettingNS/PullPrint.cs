/*
 * Groups an optional OpenAPIProtocolSetting and an optional PullFunction, copying each through its
 * own Clone and comparing each through its own Equals. Either part may be null; a null part is
 * copied as null and matches only another null.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS
{
    public class PullPrint
    {
        /// <summary>
        /// OpenAPI protocol settings
        /// </summary>
        private OpenAPIProtocolSetting m_OpenAPIProtocolSetting;
        /// <summary>
        /// Pull printing
        /// </summary>
        private PullFunction m_PullFunction;
                    
        public PullPrint()
        {
            m_OpenAPIProtocolSetting = null;
            m_PullFunction = null;
        }
        /// <summary>
        /// Parts that are null stay null in the copy from the constructor; PullFunction.Clone
        /// copies its three strings and clones its JobNotifySetting in turn.
        /// </summary>
        public PullPrint Clone()
        {
            PullPrint obj = new PullPrint();
            //OpenAPI protocol settings
            if (this.m_OpenAPIProtocolSetting != null)
            {
                obj.OpenAPIProtocolSetting = this.m_OpenAPIProtocolSetting.Clone();
            }
            //Pull printing
            if (this.m_PullFunction != null)
            {
                obj.PullFunction = this.m_PullFunction.Clone();
            }
            return obj;
        }
        public bool Equals(PullPrint obj)
        {
            // A null argument returns false; otherwise the protocol setting is checked before the
            // pull function, and the first mismatch returns false.
            if (obj != null)
            {
                //OpenAPI protocol settings
                if (this.m_OpenAPIProtocolSetting == null && obj.OpenAPIProtocolSetting != null 
                    || this.m_OpenAPIProtocolSetting != null && obj.OpenAPIProtocolSetting == null)
                {
                    return false;
                }
                if (this.m_OpenAPIProtocolSetting != null && obj.OpenAPIProtocolSetting != null
                        && !obj.OpenAPIProtocolSetting.Equals(this.m_OpenAPIProtocolSetting))
                {
                    return false;
                }
                //Pull printing
                if (this.m_PullFunction == null && obj.PullFunction != null 
                    || this.m_PullFunction != null && obj.PullFunction == null)
                {
                    return false;
                }
                // PullFunction.Equals compares AppNode, JobNotifySetting, AuthenticationType and
                // WithRelayServerAuthentication, each with the same rule that null matches only
                // null.
                if (this.m_PullFunction != null && obj.PullFunction != null
                        && !obj.PullFunction.Equals(this.m_PullFunction))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            // Reached when each part is null on both sides or compares equal, so two freshly built
            // objects are equal.
            return true;
        }
        public OpenAPIProtocolSetting OpenAPIProtocolSetting
        {
            set
            {
                m_OpenAPIProtocolSetting = value;
            }
            get
            {
                return m_OpenAPIProtocolSetting;
            }
        }
        public PullFunction PullFunction
        {
            set
            {
                m_PullFunction = value;
            }
            get
            {
                return m_PullFunction;
            }
        }
    }
}
