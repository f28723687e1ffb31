/*
 * Request message that carries only a function version. Serialization and deserialization are
 * handed to the base class, and the field stays null until it is set.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtGetDeviceInfoNS
{
    /// <summary>
    /// Device information request: the function version only.
    /// </summary>
    public class AppReqExtGetDeviceInfo : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        private DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;

        public AppReqExtGetDeviceInfo()
        {
        }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// The base result is cast to this type. A null result passes through as null, but any
        /// other type throws InvalidCastException.
        /// </summary>
        public AppReqExtGetDeviceInfo XmlDeserialize(string s)
        {
            return (AppReqExtGetDeviceInfo)base.XmlDeserialize(s);
        }

        public DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }
    }
}
