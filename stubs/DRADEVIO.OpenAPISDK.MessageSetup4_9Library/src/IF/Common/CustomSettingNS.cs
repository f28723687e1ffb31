// Stands in for the printer SDK's message library of function version 4.9 (DRADEVIO.OpenAPISDK.MessageSetup4_9Library), written from
// 022's callers (SequenceSetupLibrary V4_9): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.IconNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.CustomSettingNS
{
    public class CustomSetting
    {
        private string m_ID;
        private string m_Type;
        private string m_Interlock;
        private string m_Name;
        private Icon m_Icon;

        public string ID { get { return m_ID; } set { m_ID = value; } }
        public string Type { get { return m_Type; } set { m_Type = value; } }
        public string Interlock { get { return m_Interlock; } set { m_Interlock = value; } }
        public string Name { get { return m_Name; } set { m_Name = value; } }
        public Icon Icon { get { return m_Icon; } set { m_Icon = value; } }
    }
}
