// Stands in for the printer SDK's message library of function version 4.11 (DRADEVIO.OpenAPISDK.MessageSetup4_11Library), written from
// 022's callers (SequenceSetupLibrary V4_11): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.CustomSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.IconNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.LinkButtonNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.ScreenNS
{
    public class LinkButtonList
    {
        private string m_ArraySize;
        private LinkButton[] m_LinkButton;

        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
        [XmlElement("LinkButton")]
        public LinkButton[] LinkButton { get { return m_LinkButton; } set { m_LinkButton = value; } }
    }

    public class Screen
    {
        private string m_ID;
        private string m_Message;
        private string m_ShortMessage;
        private string m_Type;
        private LinkButtonList m_LinkButtonList;
        private ScreenAuthentication m_ScreenAuthentication;
        private Icon m_Icon;

        public string ID { get { return m_ID; } set { m_ID = value; } }
        public string Message { get { return m_Message; } set { m_Message = value; } }
        public string ShortMessage { get { return m_ShortMessage; } set { m_ShortMessage = value; } }
        public string Type { get { return m_Type; } set { m_Type = value; } }
        public LinkButtonList LinkButtonList { get { return m_LinkButtonList; } set { m_LinkButtonList = value; } }
        public ScreenAuthentication ScreenAuthentication { get { return m_ScreenAuthentication; } set { m_ScreenAuthentication = value; } }
        public Icon Icon { get { return m_Icon; } set { m_Icon = value; } }
    }

    public class ScreenAuthentication
    {
        private string m_Title;
        private CustomSetting m_CustomSetting;

        public string Title { get { return m_Title; } set { m_Title = value; } }
        public CustomSetting CustomSetting { get { return m_CustomSetting; } set { m_CustomSetting = value; } }
    }
}
