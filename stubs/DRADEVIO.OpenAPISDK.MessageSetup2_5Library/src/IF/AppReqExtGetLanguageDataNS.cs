// Stands in for the printer SDK's message library of function version 2.5 (DRADEVIO.OpenAPISDK.MessageSetup2_5Library), written from
// 022's callers (SequenceSetupLibrary V2_5): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtGetLanguageDataNS
{
    public class AppReqExtGetLanguageData : DataModelsBase
    {
        private FunctionVersion m_FunctionVersion;
        private string m_SpecifiedLanguage;

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public FunctionVersion FunctionVersion { get { return m_FunctionVersion; } set { m_FunctionVersion = value; } }
        public string SpecifiedLanguage { get { return m_SpecifiedLanguage; } set { m_SpecifiedLanguage = value; } }
    }
}
