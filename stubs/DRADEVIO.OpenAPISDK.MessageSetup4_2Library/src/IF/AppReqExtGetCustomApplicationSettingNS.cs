// Stands in for the printer SDK's message library of function version 4.2 (DRADEVIO.OpenAPISDK.MessageSetup4_2Library), written from
// 022's callers (SequenceSetupLibrary V4_2): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtGetCustomApplicationSettingNS
{
    public class AppReqExtGetCustomApplicationSetting : DataModelsBase
    {
        private string m_Kind;
        private FunctionVersion m_FunctionVersion;

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public string Kind { get { return m_Kind; } set { m_Kind = value; } }
        public FunctionVersion FunctionVersion { get { return m_FunctionVersion; } set { m_FunctionVersion = value; } }
    }
}
