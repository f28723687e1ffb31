using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtGetApplicationDetailsNS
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
        /// Serialize.
        /// The content of file and character string is deserialized.
        /// </summary>
        /// <param name="s">Serialized string</param>
        /// <returns>AppReqExtGetApplicationDetails type determined after deserializing</returns>
        public AppReqExtGetApplicationDetails XmlDeserialize(string s)
        {
            // The cast throws if the base returns a different message type.
            return (AppReqExtGetApplicationDetails)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Make a deep copy of AppReqExtGetApplicationDetails.
        /// </summary>
        /// <returns>Copy of AppReqExtGetApplicationDetails instance</returns>
        public AppReqExtGetApplicationDetails Clone()
        {
            // Only children that are not null are cloned; null ones stay null in the copy.
            AppReqExtGetApplicationDetails Clone = new AppReqExtGetApplicationDetails();

            if (this.m_FunctionVersion != null)
            {
                Clone.FunctionVersion = this.m_FunctionVersion.Clone();
            }

            if (this.m_ApplicationRegistration != null)
            {
                Clone.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }

            return Clone;
        }

        /// <summary>
        /// Compare with specify instance, and return the judgment result in true or false.
        /// </summary>
        /// <param name="obj">Instance for comparison</param>
        /// <returns>True : match, False : not match</returns>
        public bool Equals(AppReqExtGetApplicationDetails obj)
        {
            // Fields are compared in order, and the first mismatch returns false.
            if (obj != null)
            {
                if (this.m_FunctionVersion == null && obj.FunctionVersion != null ||
                    this.m_FunctionVersion != null && obj.FunctionVersion == null)
                {
                    return false;
                }

                if (this.m_FunctionVersion != null && obj.FunctionVersion != null &&
                    !obj.FunctionVersion.Equals(this.m_FunctionVersion))
                {
                    return false;
                }

                if (this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null ||
                    this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null)
                {
                    return false;
                }

                if (this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null &&
                    !obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration))
                {
                    return false;
                }

                // Reached only when both children match or are null on both sides.
                return true;
            }

            // A null argument never matches.
            return false;
        }

        /// <summary>
        /// FunctionVersion
        /// It will be the function under test.
        /// The type is DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS.FunctionVersion
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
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
        private DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;

        /// <summary>
        /// ApplicationRegistration
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;
    }
}
