/*
 * Request model for reading device information. It carries only the shared function version and
 * serializes itself through DataModelsBase.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtGetDeviceInfoNS
{
    /// <summary>
    /// [ClassName]AppReqExtGetDeviceInfo
    /// </summary>
    public class AppReqExtGetDeviceInfo : DataModelsBase
    {
        /// <summary>
        /// [FunctionVersion]
        /// </summary>
        private FunctionVersion m_FunctionVersion;

        /// <summary>
        /// Constructor
        /// </summary>
        public AppReqExtGetDeviceInfo()
        {
        }

        /// <summary>
        /// XML serialization process for this class.
        /// </summary>
        public new string XmlSerialize()
        {
            // Declared with new to hide the base member. It adds nothing and returns the base
            // serializer's text as is.
            return base.XmlSerialize();
        }

        /// <summary>[FunctionVersion]</summary>
        public FunctionVersion FunctionVersion
        {
            // No default is set, so FunctionVersion reads null until assigned.
            get { return this.m_FunctionVersion; }
            set { this.m_FunctionVersion = value; }
        }
    }
}
