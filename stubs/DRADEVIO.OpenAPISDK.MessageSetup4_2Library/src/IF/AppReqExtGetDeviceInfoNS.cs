// Stands in for the printer SDK's message library of function version 4.2 (DRADEVIO.OpenAPISDK.MessageSetup4_2Library), written from
// 022's callers (SequenceSetupLibrary V4_2): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtGetDeviceInfoNS
{
    public class AppReqExtGetDeviceInfo : DataModelsBase
    {
        private FunctionVersion m_FunctionVersion;

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }
        public FunctionVersion FunctionVersion { get { return m_FunctionVersion; } set { m_FunctionVersion = value; } }
    }
}
