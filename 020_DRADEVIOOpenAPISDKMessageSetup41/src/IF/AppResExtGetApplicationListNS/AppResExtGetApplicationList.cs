using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetApplicationListNS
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
            this.m_GeneralApplicationRegistrationList = null;
        }

        /// <summary>
        /// Seriarizer.
        /// Generated xml is saved to file. And generated xml text returns.
        /// Can not serialize if optional parameter is set as null.
        /// </summary>
        /// <returns>xml text</returns>
        public new string XmlSerialize()
        {
            // This hides the base method with new and simply forwards to it.
            return base.XmlSerialize();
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
        /// Make a deep copy of AppResExtGetApplicationList.
        /// </summary>
        /// <returns>Copy of AppResExtGetApplicationList instance</returns>
        public AppResExtGetApplicationList Clone()
        {
            // Each non-null child is deep-copied through its own Clone; null children stay null in
            // the copy.
            AppResExtGetApplicationList Clone = new AppResExtGetApplicationList();

            if (this.m_FunctionVersion != null)
            {
                Clone.FunctionVersion = this.m_FunctionVersion.Clone();
            }

            if (this.m_Result != null)
            {
                Clone.Result = this.m_Result.Clone();
            }

            if (this.m_ApplicationRegistrationList != null)
            {
                Clone.ApplicationRegistrationList = this.m_ApplicationRegistrationList.Clone();
            }

            if (this.m_GeneralApplicationRegistrationList != null)
            {
                Clone.GeneralApplicationRegistrationList = this.m_GeneralApplicationRegistrationList.Clone();
            }

            return Clone;
        }

        /// <summary>
        /// Compare with specify instance, and return the judgment result in true or false.
        /// </summary>
        /// <param name="obj">Instance for comparison</param>
        /// <returns>True : match, False : not match</returns>
        public bool Equals(AppResExtGetApplicationList obj)
        {
            // Fields are checked in declaration order, and the first mismatch returns false.
            if (obj != null)
            {
                // A field that is null on only one side counts as a difference; null on both sides
                // counts as a match.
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

                if (this.m_Result == null && obj.Result != null ||
                    this.m_Result != null && obj.Result == null)
                {
                    return false;
                }

                if (this.m_Result != null && obj.Result != null &&
                    !obj.Result.Equals(this.m_Result))
                {
                    return false;
                }

                if (this.m_ApplicationRegistrationList == null && obj.ApplicationRegistrationList != null ||
                    this.m_ApplicationRegistrationList != null && obj.ApplicationRegistrationList == null)
                {
                    return false;
                }

                if (this.m_ApplicationRegistrationList != null && obj.ApplicationRegistrationList != null &&
                    !obj.ApplicationRegistrationList.Equals(this.m_ApplicationRegistrationList))
                {
                    return false;
                }

                if (this.m_GeneralApplicationRegistrationList == null && obj.GeneralApplicationRegistrationList != null ||
                    this.m_GeneralApplicationRegistrationList != null && obj.GeneralApplicationRegistrationList == null)
                {
                    return false;
                }

                if (this.m_GeneralApplicationRegistrationList != null && obj.GeneralApplicationRegistrationList != null &&
                    !obj.GeneralApplicationRegistrationList.Equals(this.m_GeneralApplicationRegistrationList))
                {
                    return false;
                }

                // Reached only when all four children match.
                return true;
            }

            // A null argument never matches.
            return false;
        }

        /// <summary>
        /// FunctionVersion
        /// It will be the function under test.
        /// The type is DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS.FunctionVersion
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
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
        /// The type is DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS.Result
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS.Result Result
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
        /// GeneralApplicationRegistrationList
        /// List of GeneralApp registration users.
        /// The type is AppResExtGetApplicationListNS.GeneralApplicationRegistrationList
        /// </summary>
        public GeneralApplicationRegistrationList GeneralApplicationRegistrationList
        {
            get
            {
                return this.m_GeneralApplicationRegistrationList;
            }
            set
            {
                this.m_GeneralApplicationRegistrationList = value;
            }
        }

        /// <summary>
        /// FunctionVersion
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;

        /// <summary>
        /// Result
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS.Result m_Result;

        /// <summary>
        /// ApplicationRegistrationList
        /// </summary>
        private ApplicationRegistrationList m_ApplicationRegistrationList;

        /// <summary>
        /// GeneralApplicationRegistrationList
        /// </summary>
        private GeneralApplicationRegistrationList m_GeneralApplicationRegistrationList;
    }
}
