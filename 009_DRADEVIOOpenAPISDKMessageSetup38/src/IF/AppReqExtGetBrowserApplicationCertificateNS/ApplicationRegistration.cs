using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetBrowserApplicationCertificateNS
{
    /// <summary>
    /// [Class Name ]
    ///   ApplicationRegistration
    /// </summary>
    public class ApplicationRegistration
    {
        /// <summary>
        /// Refer to [ID]
        /// </summary>
        private String m_ID;

        /// <summary>
        /// Refer to [No]
        /// </summary>
        private String m_No;

        /// <summary>
        /// Constructor
        /// </summary>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// [Description]
        ///   Create a copy of this instance
        /// [Return Value]
        ///   ApplicationRegistration The copy
        /// </summary>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration aApplicationRegistration = new ApplicationRegistration();

            aApplicationRegistration.ID = this.m_ID;

            aApplicationRegistration.No = this.m_No;

            return aApplicationRegistration;
        }
		
        /// <summary>Refer to [ID]</summary>
        public String ID
        {
            set
            {
                m_ID = value;
            }
            get
            {
                return m_ID;
            }
        }

        /// <summary>Refer to [No].</summary>
        /// <value>The value set in [No].</value>
        public string No
        {
            set
            {
                this.m_No = value;
            }
            get
            {
                return this.m_No;
            }
        }
    }       // End of class
}
