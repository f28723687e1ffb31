// Stands in for the printer SDK's message library of function version 4.2 (DRADEVIO.OpenAPISDK.MessageSetup4_2Library), written from
// 022's callers (SequenceSetupLibrary V4_2): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.RegistrationTypeNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetApplicationNS
{
    public class AppReqExtSetApplication : DataModelsBase
    {
        private RegistrationType m_RegistrationType;
        private ApplicationRegistration m_ApplicationRegistration;
        private string m_SolutionKey;
        private FunctionVersion m_FunctionVersion;
        private OperatorInfo m_OperatorInfo;

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public RegistrationType RegistrationType { get { return m_RegistrationType; } set { m_RegistrationType = value; } }
        public ApplicationRegistration ApplicationRegistration { get { return m_ApplicationRegistration; } set { m_ApplicationRegistration = value; } }
        public string SolutionKey { get { return m_SolutionKey; } set { m_SolutionKey = value; } }
        public FunctionVersion FunctionVersion { get { return m_FunctionVersion; } set { m_FunctionVersion = value; } }
        public OperatorInfo OperatorInfo { get { return m_OperatorInfo; } set { m_OperatorInfo = value; } }
    }

    public class ApplicationRegistration
    {
        private string m_Name;
        private string m_ID;
        private string m_Node;
        private string m_No;
        private FunctionVersion m_FunctionVersion;

        public string Name { get { return m_Name; } set { m_Name = value; } }
        public string ID { get { return m_ID; } set { m_ID = value; } }
        public string Node { get { return m_Node; } set { m_Node = value; } }
        public string No { get { return m_No; } set { m_No = value; } }
        public FunctionVersion FunctionVersion { get { return m_FunctionVersion; } set { m_FunctionVersion = value; } }
    }

    public class OperatorInfo
    {
        private string m_AuthKey;

        public string AuthKey { get { return m_AuthKey; } set { m_AuthKey = value; } }
    }
}
