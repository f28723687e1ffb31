// Stands in for the printer SDK's message library of function version 4.2 (DRADEVIO.OpenAPISDK.MessageSetup4_2Library), written from
// 022's callers (SequenceSetupLibrary V4_2): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppResExtSetApplicationNS
{
    public class AppResExtSetApplication : DataModelsBase
    {
        private Result m_Result;
        private ApplicationRegistration m_ApplicationRegistration;

        public AppResExtSetApplication XmlDeserialize(string s)
        {
            return (AppResExtSetApplication)base.XmlDeserialize(s);
        }

        public Result Result { get { return m_Result; } set { m_Result = value; } }
        public ApplicationRegistration ApplicationRegistration { get { return m_ApplicationRegistration; } set { m_ApplicationRegistration = value; } }
    }

    public class ApplicationRegistration
    {
        private String m_No;

        public String No { get { return m_No; } set { m_No = value; } }
    }
}
