using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetAccountMapNS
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
        /// The type is DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AccountMapNS.AccountMap
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AccountMapNS.AccountMap AccountMap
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
        private DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;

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
        private DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AccountMapNS.AccountMap m_AccountMap;
    }
}
