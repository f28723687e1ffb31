// Stands in for the printer SDK's message library of function version 4.11 (DRADEVIO.OpenAPISDK.MessageSetup4_11Library), written from
// 022's callers (SequenceSetupLibrary V4_11): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.ApplicationGroupingSettingNS
{
    public class ApplicationGroupingSetting
    {
        private string m_Enable;
        private string m_GroupNo;
        private string m_GroupName;
        private ApplicationRegistrationList m_ApplicationRegistrationList;
        private GeneralApplicationRegistrationList m_GeneralApplicationRegistrationList;

        public string Enable { get { return m_Enable; } set { m_Enable = value; } }
        public string GroupNo { get { return m_GroupNo; } set { m_GroupNo = value; } }
        public string GroupName { get { return m_GroupName; } set { m_GroupName = value; } }
        public ApplicationRegistrationList ApplicationRegistrationList { get { return m_ApplicationRegistrationList; } set { m_ApplicationRegistrationList = value; } }
        public GeneralApplicationRegistrationList GeneralApplicationRegistrationList { get { return m_GeneralApplicationRegistrationList; } set { m_GeneralApplicationRegistrationList = value; } }
    }

    public class ApplicationRegistration
    {
        private string m_No;

        public string No { get { return m_No; } set { m_No = value; } }
    }

    public class ApplicationRegistrationList
    {
        private ApplicationRegistration[] m_ApplicationRegistration;
        private string m_ArraySize;

        [XmlElement("ApplicationRegistration")]
        public ApplicationRegistration[] ApplicationRegistration { get { return m_ApplicationRegistration; } set { m_ApplicationRegistration = value; } }
        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
    }

    public class GeneralApplicationRegistrationList
    {
        private string m_ArraySize;
        private ApplicationRegistration[] m_ApplicationRegistration;

        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
        [XmlElement("ApplicationRegistration")]
        public ApplicationRegistration[] ApplicationRegistration { get { return m_ApplicationRegistration; } set { m_ApplicationRegistration = value; } }
    }
}
