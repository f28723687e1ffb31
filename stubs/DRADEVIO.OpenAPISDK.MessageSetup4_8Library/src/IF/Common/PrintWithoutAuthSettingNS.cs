// Stands in for the printer SDK's message library of function version 4.8 (DRADEVIO.OpenAPISDK.MessageSetup4_8Library), written from
// 022's callers (SequenceSetupLibrary V4_8; V4_9 to V4_12 use its RemainingContentArea Group): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.PrintWithoutAuthSettingNS
{
    public class PrintWithoutAuthDetail
    {
    }

    public class PrintWithoutAuthSetting
    {
        private string m_PrintWithoutAuth;
        private PrintWithoutAuthDetail m_PrintWithoutAuthDetail;

        [XmlElement("PrintWithoutAuth")]
        public string PrintWithoutAuth { get { return m_PrintWithoutAuth; } set { m_PrintWithoutAuth = value; } }
        [XmlElement("PrintWithoutAuthDetail")]
        public PrintWithoutAuthDetail PrintWithoutAuthDetail { get { return m_PrintWithoutAuthDetail; } set { m_PrintWithoutAuthDetail = value; } }
    }
}
