// Stands in for the printer SDK's message library of function version 1.0 (DRADEVIO.OpenAPISDK.MessageSetup1_0Library), written from
// 022's callers (SequenceSetupLibrary V1_0): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.IconNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.CustomSettingNS
{
    public class CustomSetting
    {
        private String m_ID;
        private String m_Type;
        private String m_Interlock;
        private String m_Name;
        private Icon m_Icon;

        public String ID { get { return m_ID; } set { m_ID = value; } }
        public String Type { get { return m_Type; } set { m_Type = value; } }
        public String Interlock { get { return m_Interlock; } set { m_Interlock = value; } }
        public String Name { get { return m_Name; } set { m_Name = value; } }
        public Icon Icon { get { return m_Icon; } set { m_Icon = value; } }
    }
}
