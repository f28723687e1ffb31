// Stands in for the printer SDK's message library of function version 4.8 (DRADEVIO.OpenAPISDK.MessageSetup4_8Library), written from
// 022's callers (SequenceSetupLibrary V4_8; V4_9 to V4_12 use its RemainingContentArea Group): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.ResultNS
{
    public class ErrorInfo
    {
        private string m_Code;
        private string m_Description;

        public string Code { get { return m_Code; } set { m_Code = value; } }
        public string Description { get { return m_Description; } set { m_Description = value; } }
    }

    public class Result
    {
        private string m_ResultInfo;
        private ErrorInfo m_ErrorInfo;

        public string ResultInfo { get { return m_ResultInfo; } set { m_ResultInfo = value; } }
        public ErrorInfo ErrorInfo { get { return m_ErrorInfo; } set { m_ErrorInfo = value; } }
    }
}
