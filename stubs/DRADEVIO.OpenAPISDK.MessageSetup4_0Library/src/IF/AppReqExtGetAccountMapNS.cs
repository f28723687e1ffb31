// Stands in for the printer SDK's message library of function version 4.0 (DRADEVIO.OpenAPISDK.MessageSetup4_0Library), written from
// 022's callers (SequenceSetupLibrary V4_0): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtGetAccountMapNS
{
    public class AppReqExtGetAccountMap : DataModelsBase
    {
        private FunctionVersion m_FunctionVersion;
        private ApplicationRegistration m_ApplicationRegistration;
        private string m_SpecialUserType;

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public FunctionVersion FunctionVersion { get { return m_FunctionVersion; } set { m_FunctionVersion = value; } }
        public ApplicationRegistration ApplicationRegistration { get { return m_ApplicationRegistration; } set { m_ApplicationRegistration = value; } }
        public string SpecialUserType { get { return m_SpecialUserType; } set { m_SpecialUserType = value; } }
    }

    public class ApplicationRegistration
    {
        private string m_ID;
        private string m_No;

        public string ID { get { return m_ID; } set { m_ID = value; } }
        public string No { get { return m_No; } set { m_No = value; } }
    }
}
