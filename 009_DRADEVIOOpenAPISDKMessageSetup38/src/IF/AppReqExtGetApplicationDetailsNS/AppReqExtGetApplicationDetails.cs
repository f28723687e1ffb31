using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetApplicationDetailsNS
{
    /// <summary>
    /// This is a root element of 'AppReqExtGetApplicationDetails.xml'.
    /// </summary>
    public class AppReqExtGetApplicationDetails : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// Constructor.
        /// Initialize the private member.
        /// </summary>
        public AppReqExtGetApplicationDetails()
        {
            // Both parts start as null and must be set before the request is sent.
            this.m_FunctionVersion = null;
            this.m_ApplicationRegistration = null;
        }

        /// <summary>
        /// Seriarizer.
        /// Generated xml is saved to file. And generated xml text returns.
        /// Can not serialize if optional parameter is set as null.
        /// </summary>
        /// <returns>xml text</returns>
        public new string XmlSerialize()
        {
            // This hides the base method with new and forwards to it.
            return base.XmlSerialize();
        }

        /// <summary>
        /// FunctionVersion
        /// It will be the function under test.
        /// The type is DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS.FunctionVersion
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                return this.m_FunctionVersion;
            }
            set
            {
                this.m_FunctionVersion = value;
            }
        }

        /// <summary>
        /// ApplicationRegistration
        /// Id and the message language library sequence of an application that is searched for
        /// The type is AppReqExtGetApplicationDetailsNS.ApplicationRegistration
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get
            {
                return this.m_ApplicationRegistration;
            }
            set
            {
                this.m_ApplicationRegistration = value;
            }
        }

        /// <summary>
        /// FunctionVersion
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;

        /// <summary>
        /// ApplicationRegistration
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;
    }
}
