using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetCustomControlNS
{
    /// <summary>
    /// Message class for the Request message. Store of the application registration information.
    /// </summary>
    /// <remarks>
    /// This class is Internal Only.
    /// </remarks>
    public class ApplicationRegistration 
    {
        // Fields
        // No
        private string m_No;
        // ID
        private string m_ID;

        /// <summary>
        /// Constructor of ApplicationRegistration class.
        /// </summary>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// Accessor to set No.
        /// </summary>
        public string No
        {
            get
            {
                return m_No;
            }
            set
            {
                m_No = value;
            }
        }
        /// <summary>
        /// Accessor to set ID.
        /// </summary>
        public string ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }
    }
}
