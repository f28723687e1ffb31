/*
 * Holds a primary and a secondary setting as two separate references, both null after
 * construction. The class adds no checks or defaults, so a caller may set either, both or neither.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS
{
    public class AuthenticationOpenAPIProtocolSetting
    {
        private PrimarySetting m_PrimarySetting;
        private SecondarySetting m_SecondarySetting;

        /// <summary>
        /// Leaves both settings null, so code reading this object must check each one before use.
        /// </summary>
        public AuthenticationOpenAPIProtocolSetting()
        {
            m_PrimarySetting = null;
            m_SecondarySetting = null;
        }

        public PrimarySetting PrimarySetting
        {
            get { return m_PrimarySetting; }
            set { m_PrimarySetting = value; }
        }

        public SecondarySetting SecondarySetting
        {
            get { return m_SecondarySetting; }
            set { m_SecondarySetting = value; }
        }
    }
}
