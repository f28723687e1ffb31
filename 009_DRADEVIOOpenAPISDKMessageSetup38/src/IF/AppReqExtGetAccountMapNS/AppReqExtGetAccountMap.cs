/*
 * Request message for fetching an account map. It carries the API version, the application's ID
 * and number, and a special user type, and it produces XML through the shared DataModelsBase
 * serializer.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetAccountMapNS
{
        public class AppReqExtGetAccountMap : DataModelsBase
    {
        private FunctionVersion   m_FunctionVersion;   
        /// <summary>
        /// Uses the ApplicationRegistration class of this namespace, whose ID and No are plain
        /// strings.
        /// </summary>
        private ApplicationRegistration   m_ApplicationRegistration;   
        private string   m_SpecialUserType;   

        public AppReqExtGetAccountMap()
        {	
            m_FunctionVersion=null;
            m_ApplicationRegistration=null;
        }
        /// <summary>
        /// Returns whatever the base serializer builds from the current property values; nothing is
        /// validated here.
        /// </summary>
        public string	XmlSerialize()
        {
            return base.XmlSerialize();
        }
        public FunctionVersion   FunctionVersion
        {
            set{ m_FunctionVersion = value; }
            get{ return m_FunctionVersion; }
        }
        public ApplicationRegistration   ApplicationRegistration
        {
            set{ m_ApplicationRegistration = value; }
            get{ return m_ApplicationRegistration; }
        }

        public string   SpecialUserType
        {
            set{ m_SpecialUserType = value; }
            get{ return m_SpecialUserType; }
        }       
    }
}
