// Stands in for the printer SDK's message library of function version 4.2 (DRADEVIO.OpenAPISDK.MessageSetup4_2Library), written from
// 022's callers (SequenceSetupLibrary V4_2): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.ControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetCustomControlNS
{
    public class AppReqExtSetCustomControl : DataModelsBase
    {
        private ControlList m_ControlList;
        private FunctionVersion m_FunctionVersion;
        private OperatorInfo m_OperatorInfo;
        private ApplicationRegistration m_ApplicationRegistration;
        private CustomSetting m_CustomSetting;

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public ControlList ControlList { get { return m_ControlList; } set { m_ControlList = value; } }
        public FunctionVersion FunctionVersion { get { return m_FunctionVersion; } set { m_FunctionVersion = value; } }
        public OperatorInfo OperatorInfo { get { return m_OperatorInfo; } set { m_OperatorInfo = value; } }
        public ApplicationRegistration ApplicationRegistration { get { return m_ApplicationRegistration; } set { m_ApplicationRegistration = value; } }
        public CustomSetting CustomSetting { get { return m_CustomSetting; } set { m_CustomSetting = value; } }
    }

    public class ControlList
    {
        private Control[] m_Control;

        public ControlList Clone()
        {
            ControlList c = new ControlList();
            if (m_Control != null)
            {
                c.m_Control = new Control[m_Control.Length];
                for (int i = 0; i < m_Control.Length; i++)
                {
                    if (m_Control[i] != null) c.m_Control[i] = m_Control[i].Clone();
                }
            }
            return c;
        }

        /// <summary>The count of Control, "0" when there is none; a value set is ignored.</summary>
        public string ArraySize { get { return (m_Control == null) ? "0" : m_Control.Length.ToString(); } set { } }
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

    public class ApplicationRegistration
    {
        private String m_No;
        private String m_ID;

        public String No { get { return m_No; } set { m_No = value; } }
        public String ID { get { return m_ID; } set { m_ID = value; } }
    }
}
