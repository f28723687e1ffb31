// Stands in for the printer SDK's message library of function version 4.11 (DRADEVIO.OpenAPISDK.MessageSetup4_11Library), written from
// 022's callers (SequenceSetupLibrary V4_11): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.SingleSignOnSettingListNS
{
    public class AppRegistration
    {
        private string m_No;

        [XmlElement("No")]
        public string No { get { return m_No; } set { m_No = value; } }
    }

    [Serializable]
    public class SingleSignOnSetting
    {
        private AppRegistration m_ApplicationRegistration;
        private string m_Enable;

        [System.Xml.Serialization.XmlElement("ApplicationRegistration")]
        public AppRegistration ApplicationRegistration { get { return m_ApplicationRegistration; } set { m_ApplicationRegistration = value; } }
        public string Enable { get { return m_Enable; } set { m_Enable = value; } }
    }

    [Serializable()]
    public class SingleSignOnSettingList
    {
        private string m_ArraySize;
        private SingleSignOnSetting[] m_SingleSignOnSetting;

        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
        [XmlElement("SingleSignOnSetting")]
        public SingleSignOnSetting[] SingleSignOnSetting { get { return m_SingleSignOnSetting; } set { m_SingleSignOnSetting = value; } }
    }
}
