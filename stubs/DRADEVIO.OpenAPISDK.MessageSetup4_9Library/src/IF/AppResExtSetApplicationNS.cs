// Stands in for the printer SDK's message library of function version 4.9 (DRADEVIO.OpenAPISDK.MessageSetup4_9Library), written from
// 022's callers (SequenceSetupLibrary V4_9): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppResExtSetApplicationNS
{
    public class AppResExtSetApplication : DataModelsBase
    {
        private Result m_Result;
        private ApplicationRegistration m_ApplicationRegistration;
        private string m_RemainingContentAreaSize;

        public AppResExtSetApplication XmlDeserialize(string s)
        {
            return (AppResExtSetApplication)base.XmlDeserialize(s);
        }

        public Result Result { get { return m_Result; } set { m_Result = value; } }
        public ApplicationRegistration ApplicationRegistration { get { return m_ApplicationRegistration; } set { m_ApplicationRegistration = value; } }
        public string RemainingContentAreaSize { get { return m_RemainingContentAreaSize; } set { m_RemainingContentAreaSize = value; } }
    }

    public class ApplicationRegistration
    {
        private string m_No;

        public string No { get { return m_No; } set { m_No = value; } }
    }
}
