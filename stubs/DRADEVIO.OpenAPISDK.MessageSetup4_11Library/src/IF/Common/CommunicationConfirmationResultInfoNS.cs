// Stands in for the printer SDK's message library of function version 4.11 (DRADEVIO.OpenAPISDK.MessageSetup4_11Library), written from
// 022's callers (SequenceSetupLibrary V4_11): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.CommunicationConfirmationResultInfoNS
{
    public class CommunicationConfirmationResultInfo
    {
        private string m_FinalConnectionServerType;
        private string m_FinalConnectionServerResult;
        private string m_ErrorCode;
        private string m_ErrorDescription;

        public string FinalConnectionServerType { get { return m_FinalConnectionServerType; } set { m_FinalConnectionServerType = value; } }
        public string FinalConnectionServerResult { get { return m_FinalConnectionServerResult; } set { m_FinalConnectionServerResult = value; } }
        public string ErrorCode { get { return m_ErrorCode; } set { m_ErrorCode = value; } }
        public string ErrorDescription { get { return m_ErrorDescription; } set { m_ErrorDescription = value; } }
    }
}
