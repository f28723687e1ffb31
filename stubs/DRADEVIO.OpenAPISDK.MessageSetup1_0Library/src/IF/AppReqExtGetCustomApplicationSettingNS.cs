// Stands in for the printer SDK's message library of function version 1.0 (DRADEVIO.OpenAPISDK.MessageSetup1_0Library), written from
// 022's callers (SequenceSetupLibrary V1_0): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtGetCustomApplicationSettingNS
{
    public class AppReqExtGetCustomApplicationSetting : DataModelsBase
    {
        private FunctionVersion m_FunctionVersion;
        private string m_Kind;

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public FunctionVersion FunctionVersion { get { return m_FunctionVersion; } set { m_FunctionVersion = value; } }
        public string Kind { get { return m_Kind; } set { m_Kind = value; } }
    }
}
