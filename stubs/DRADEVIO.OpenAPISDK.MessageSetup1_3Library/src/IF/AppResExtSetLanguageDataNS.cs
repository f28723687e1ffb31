// Stands in for the printer SDK's message library of function version 1.3 (DRADEVIO.OpenAPISDK.MessageSetup1_3Library), written from
// 022's callers (SequenceSetupLibrary V1_3): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppResExtSetLanguageDataNS
{
    public class AppResExtSetLanguageData : DataModelsBase
    {
        private FunctionVersion m_FunctionVersion;
        private Result m_Result;

        public AppResExtSetLanguageData XmlDeserialize(string s)
        {
            return (AppResExtSetLanguageData)base.XmlDeserialize(s);
        }

        public FunctionVersion FunctionVersion { get { return m_FunctionVersion; } set { m_FunctionVersion = value; } }
        public Result Result { get { return m_Result; } set { m_Result = value; } }
    }
}
