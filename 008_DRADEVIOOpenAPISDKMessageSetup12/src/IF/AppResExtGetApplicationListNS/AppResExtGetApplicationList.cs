using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetApplicationListNS
{
    /// <summary>
    /// This is a root element of 'AppResExtGetApplicationList.xml'.
    /// </summary>
    public class AppResExtGetApplicationList : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// Constructor.
        /// Initialize the private member.
        /// </summary>
        public AppResExtGetApplicationList()
        {
            // All parts start as null and must be set before the message is used.
            this.m_FunctionVersion = null;
            this.m_Result = null;
            this.m_ApplicationRegistrationList = null;
        }

        /// <summary>
        /// Serialize.
        /// The content of file and character string is deserialized.
        /// </summary>
        /// <param name="s">Serialized string</param>
        /// <returns>AppResExtGetApplicationList type determined after deserializing</returns>
        public AppResExtGetApplicationList XmlDeserialize(string s)
        {
            // The cast throws if the base returns a different message type.
            return (AppResExtGetApplicationList)base.XmlDeserialize(s);
        }

        /// <summary>
        /// FunctionVersion
        /// It will be the function under test.
        /// The type is DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.FunctionVersionNS.FunctionVersion
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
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
        /// Result
        /// Operation results are stored.
        /// The type is DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ResultNS.Result
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ResultNS.Result Result
        {
            get
            {
                return this.m_Result;
            }
            set
            {
                this.m_Result = value;
            }
        }

        /// <summary>
        /// ApplicationRegistrationList
        /// List of AppAppRegistration.
        /// The type is AppResExtGetApplicationListNS.ApplicationRegistrationList
        /// </summary>
        public ApplicationRegistrationList ApplicationRegistrationList
        {
            get
            {
                return this.m_ApplicationRegistrationList;
            }
            set
            {
                this.m_ApplicationRegistrationList = value;
            }
        }

        /// <summary>
        /// FunctionVersion
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;

        /// <summary>
        /// Result
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ResultNS.Result m_Result;

        /// <summary>
        /// ApplicationRegistrationList
        /// </summary>
        private ApplicationRegistrationList m_ApplicationRegistrationList;

    }
}
