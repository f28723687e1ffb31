// Stands in for the printer SDK's message library of function version 3.7 (DRADEVIO.OpenAPISDK.MessageSetup3_7Library), written from
// 022's callers (SequenceSetupLibrary V3_7): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.PrintWithoutAuthSettingNS
{
    public class PrintWithoutAuthSetting
    {
        private string m_PrintWithoutAuth;

        public string PrintWithoutAuth { get { return m_PrintWithoutAuth; } set { m_PrintWithoutAuth = value; } }
    }
}
