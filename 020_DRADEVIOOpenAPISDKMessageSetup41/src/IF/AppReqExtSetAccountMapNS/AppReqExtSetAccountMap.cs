using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetAccountMapNS
{
    /// <summary>
    /// This is a root element of 'AppReqExtSetAccountMap.xml'.
    /// </summary>
    public class AppReqExtSetAccountMap : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// Constructor.
        /// Initialize the private member.
        /// </summary>
        public AppReqExtSetAccountMap()
        {
            // SpecialUserType is not set here; as a string field it already starts as null.
            this.m_FunctionVersion = null;
            this.m_OperatorInfo = null;
            this.m_ApplicationRegistration = null;
            this.m_AccountMap = null;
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
        /// <returns>AppReqExtSetAccountMap type determined after deserializing</returns>
        public AppReqExtSetAccountMap XmlDeserialize(string s)
        {
            // The cast throws if the base returns a different message type.
            return (AppReqExtSetAccountMap)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Make a deep copy of AppReqExtSetAccountMap.
        /// </summary>
        /// <returns>Copy of AppReqExtSetAccountMap instance</returns>
        public AppReqExtSetAccountMap Clone()
        {
            // Child objects are cloned, and the string SpecialUserType is shared, which is enough
            // because strings cannot change.
            AppReqExtSetAccountMap Clone = new AppReqExtSetAccountMap();

            if (this.m_FunctionVersion != null)
            {
                Clone.FunctionVersion = this.m_FunctionVersion.Clone();
            }

            if (this.m_OperatorInfo != null)
            {
                Clone.OperatorInfo = this.m_OperatorInfo.Clone();
            }

            if (this.m_ApplicationRegistration != null)
            {
                Clone.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }

            // This is copied between the ApplicationRegistration and AccountMap steps, matching
            // the field order used in Equals.
            Clone.m_SpecialUserType = this.m_SpecialUserType;

            if (this.m_AccountMap != null)
            {
                Clone.AccountMap = this.m_AccountMap.Clone();
            }

            return Clone;
        }

        /// <summary>
        /// Compare with specify instance, and return the judgment result in true or false.
        /// </summary>
        /// <param name="obj">Instance for comparison</param>
        /// <returns>True : match, False : not match</returns>
        public bool Equals(AppReqExtSetAccountMap obj)
        {
            // Fields are compared in declaration order, and the first mismatch returns false.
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

                if (this.m_OperatorInfo == null && obj.OperatorInfo != null ||
                    this.m_OperatorInfo != null && obj.OperatorInfo == null)
                {
                    return false;
                }

                if (this.m_OperatorInfo != null && obj.OperatorInfo != null &&
                    !obj.OperatorInfo.Equals(this.m_OperatorInfo))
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

                // SpecialUserType is compared case-sensitively, and null does not match an empty
                // string.
                if (this.m_SpecialUserType == null && obj.SpecialUserType != null ||
                    this.m_SpecialUserType != null && obj.SpecialUserType == null)
                {
                    return false;
                }

                if (this.m_SpecialUserType != null && obj.SpecialUserType != null &&
                    !obj.SpecialUserType.Equals(this.m_SpecialUserType))
                {
                    return false;
                }

                if (this.m_AccountMap == null && obj.AccountMap != null ||
                    this.m_AccountMap != null && obj.AccountMap == null)
                {
                    return false;
                }

                if (this.m_AccountMap != null && obj.AccountMap != null &&
                    !obj.AccountMap.Equals(this.m_AccountMap))
                {
                    return false;
                }

                // Reached only when all five fields match.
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
        /// OperatorInfo
        /// Authentication code. To be the value returned from the message library login method.
        /// The type is AppReqExtSetAccountMapNS.OperatorInfo
        /// </summary>
        public OperatorInfo OperatorInfo
        {
            get
            {
                return this.m_OperatorInfo;
            }
            set
            {
                this.m_OperatorInfo = value;
            }
        }

        /// <summary>
        /// ApplicationRegistration
        /// Id and the message language library sequence of an application that is in use
        /// The type is AppReqExtSetAccountMapNS.ApplicationRegistration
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
        /// SpecialUserType
        /// The type of special users
        /// The type is String
        /// Permission value to use is following character string.
        /// Data see "**Character permit/prohibited", please find out permission character for target item.
        /// 0 ～To 16 half-width character
        /// </summary>
        public string SpecialUserType
        {
            get
            {
                return this.m_SpecialUserType;
            }
            set
            {
                this.m_SpecialUserType = value;
            }
        }

        /// <summary>
        /// AccountMap
        /// Account map that is retrieved
        /// The type is DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AccountMapNS.AccountMap
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AccountMapNS.AccountMap AccountMap
        {
            get
            {
                return this.m_AccountMap;
            }
            set
            {
                this.m_AccountMap = value;
            }
        }

        /// <summary>
        /// FunctionVersion
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;

        /// <summary>
        /// OperatorInfo
        /// </summary>
        private OperatorInfo m_OperatorInfo;

        /// <summary>
        /// ApplicationRegistration
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;

        /// <summary>
        /// SpecialUserType
        /// </summary>
        private string m_SpecialUserType;

        /// <summary>
        /// AccountMap
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AccountMapNS.AccountMap m_AccountMap;
    }
}
