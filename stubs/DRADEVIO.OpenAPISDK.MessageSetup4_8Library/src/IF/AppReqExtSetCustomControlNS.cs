// Stands in for the printer SDK's message library of function version 4.8 (DRADEVIO.OpenAPISDK.MessageSetup4_8Library), written from
// 022's callers (SequenceSetupLibrary V4_8; V4_9 to V4_12 use its RemainingContentArea Group): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.ControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetCustomControlNS
{
    public class AppReqExtSetCustomControl : DataModelsBase
    {
        private FunctionVersion m_FunctionVersion;
        private OperatorInfo m_OperatorInfo;
        private ApplicationRegistration m_ApplicationRegistration;
        private CustomSetting m_CustomSetting;
        private ControlList m_ControlList;

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public FunctionVersion FunctionVersion { get { return m_FunctionVersion; } set { m_FunctionVersion = value; } }
        public OperatorInfo OperatorInfo { get { return m_OperatorInfo; } set { m_OperatorInfo = value; } }
        public ApplicationRegistration ApplicationRegistration { get { return m_ApplicationRegistration; } set { m_ApplicationRegistration = value; } }
        public CustomSetting CustomSetting { get { return m_CustomSetting; } set { m_CustomSetting = value; } }
        public ControlList ControlList { get { return m_ControlList; } set { m_ControlList = value; } }
    }

    public class ApplicationRegistration
    {
        private string m_No;
        private string m_ID;

        public string No { get { return m_No; } set { m_No = value; } }
        public string ID { get { return m_ID; } set { m_ID = value; } }
    }

    public class ControlList
    {
        private string m_ArraySize;
        private Control[] m_Control;

        public ControlList Clone()
        {
            ControlList obj_ = new ControlList();
            obj_.ArraySize = m_ArraySize;
            if (m_Control != null)
            {
                obj_.Control = new Control[m_Control.Length];
                for (int i = 0; i < m_Control.Length; i++)
                {
                    obj_.Control[i] = (m_Control[i] == null) ? null : m_Control[i].Clone();
                }
            }
            return obj_;
        }

        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
        [XmlElement("Control")]
        public Control[] Control { get { return m_Control; } set { m_Control = value; } }
    }

    public class CustomSetting
    {
        private string m_ID;

        public string ID { get { return m_ID; } set { m_ID = value; } }
    }

    public class OperatorInfo
    {
        private string m_AuthKey;

        public string AuthKey { get { return m_AuthKey; } set { m_AuthKey = value; } }
    }
}
