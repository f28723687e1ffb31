// Stands in for the printer SDK's message library of function version 4.2 (DRADEVIO.OpenAPISDK.MessageSetup4_2Library), written from
// 022's callers (SequenceSetupLibrary V4_2): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtGetCustomControlNS
{
    public class AppReqExtGetCustomControl : DataModelsBase
    {
        private FunctionVersion m_FunctionVersion;
        private ApplicationRegistration m_ApplicationRegistration;
        private CustomSetting m_CustomSetting;

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }
        public FunctionVersion FunctionVersion { get { return m_FunctionVersion; } set { m_FunctionVersion = value; } }
        public ApplicationRegistration ApplicationRegistration { get { return m_ApplicationRegistration; } set { m_ApplicationRegistration = value; } }
        public CustomSetting CustomSetting { get { return m_CustomSetting; } set { m_CustomSetting = value; } }
    }

    public class ApplicationRegistration
    {
        private string m_No;
        private string m_ID;

        public string No { get { return m_No; } set { m_No = value; } }
        public string ID { get { return m_ID; } set { m_ID = value; } }
    }

    public class CustomSetting
    {
        private string m_ID;

        public string ID { get { return m_ID; } set { m_ID = value; } }
    }
}
