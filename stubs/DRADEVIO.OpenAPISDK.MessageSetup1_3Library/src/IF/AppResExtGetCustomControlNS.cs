// Stands in for the printer SDK's message library of function version 1.3 (DRADEVIO.OpenAPISDK.MessageSetup1_3Library), written from
// 022's callers (SequenceSetupLibrary V1_3): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.ControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppResExtGetCustomControlNS
{
    public class AppResExtGetCustomControl : DataModelsBase
    {
        private FunctionVersion m_FunctionVersion;
        private Result m_Result;
        private ApplicationRegistration m_ApplicationRegistration;
        private CustomSetting m_CustomSetting;
        private ControlList m_ControlList;

        public AppResExtGetCustomControl XmlDeserialize(string s)
        {
            return (AppResExtGetCustomControl)base.XmlDeserialize(s);
        }

        public FunctionVersion FunctionVersion { get { return m_FunctionVersion; } set { m_FunctionVersion = value; } }
        public Result Result { get { return m_Result; } set { m_Result = value; } }
        public ApplicationRegistration ApplicationRegistration { get { return m_ApplicationRegistration; } set { m_ApplicationRegistration = value; } }
        public CustomSetting CustomSetting { get { return m_CustomSetting; } set { m_CustomSetting = value; } }
        public ControlList ControlList { get { return m_ControlList; } set { m_ControlList = value; } }
    }

    public class ApplicationRegistration
    {
        private string m_No;

        public string No { get { return m_No; } set { m_No = value; } }
    }

    public class ControlList
    {
        private string m_ArraySize;
        private Control[] m_Control;

        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
        [XmlElement("Control")]
        public Control[] Control { get { return m_Control; } set { m_Control = value; } }
    }

    public class CustomSetting
    {
        private string m_ID;

        public string ID { get { return m_ID; } set { m_ID = value; } }
    }
}
