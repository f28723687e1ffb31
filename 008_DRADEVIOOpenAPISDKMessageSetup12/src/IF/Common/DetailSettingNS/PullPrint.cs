/*
 * Bundles the settings for pull printing: the protocol endpoints and the pull-function details.
 * Each is a separate object that stays null until assigned.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS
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
            // Both references start null, so a caller must create each one before setting nested
            // values such as PullFunction.AuthenticationType.
            m_OpenAPIProtocolSetting = null;
            m_PullFunction = null;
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
                // Stores the reference without copying the object.
                m_PullFunction = value;
            }
            get
            {
                return m_PullFunction;
            }
        }
    }
}
