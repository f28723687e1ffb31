using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// [Class Name ]
    ///   ApplicationProxySetting
    /// </summary>
    public class ApplicationProxySetting
    {
        /// <summary>
        /// Refer to [Enable]
        /// </summary>
        private String m_Enable;
        /// <summary>
        /// Refer to [Bypass]
        /// </summary>
        private String m_Bypass;

        /// <summary>
        /// Constructor
        /// </summary>
        public ApplicationProxySetting()
        {
        }

        /// <summary>Refer to [Enable]</summary>
        public String Enable
        {
            set
            {
                m_Enable = value;
            }
            get
            {
                return m_Enable;
            }
        }

        /// <summary>Refer to [Bypass]</summary>
        public String Bypass
        {
            set
            {
                m_Bypass = value;
            }
            get
            {
                return m_Bypass;
            }
        }
    }       // End of class
}
