// Stands in for the printer SDK's message library of function version 4.8 (DRADEVIO.OpenAPISDK.MessageSetup4_8Library), written from
// 022's callers (SequenceSetupLibrary V4_8; V4_9 to V4_12 use its RemainingContentArea Group): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppResExtDeleteApplicationNS
{
    public class AppResExtDeleteApplication : DataModelsBase
    {
        private Result m_Result;
        private ApplicationRegistration m_ApplicationRegistration;

        public AppResExtDeleteApplication XmlDeserialize(string s)
        {
            return (AppResExtDeleteApplication)base.XmlDeserialize(s);
        }

        public Result Result { get { return m_Result; } set { m_Result = value; } }
        public ApplicationRegistration ApplicationRegistration { get { return m_ApplicationRegistration; } set { m_ApplicationRegistration = value; } }
    }

    public class ApplicationRegistration
    {
        private string m_No;

        public string No { get { return m_No; } set { m_No = value; } }
    }
}
