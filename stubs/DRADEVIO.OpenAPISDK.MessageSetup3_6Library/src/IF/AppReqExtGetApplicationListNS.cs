// Stands in for the printer SDK's message library of function version 3.6 (DRADEVIO.OpenAPISDK.MessageSetup3_6Library), written from
// 022's callers (SequenceSetupLibrary V3_6): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtGetApplicationListNS
{
    public class AppReqExtGetApplicationList : DataModelsBase
    {
        private IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get { return m_FunctionVersion; } set { m_FunctionVersion = value; } }
    }
}
