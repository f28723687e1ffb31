// Stands in for the printer SDK's message library of function version 4.8 (DRADEVIO.OpenAPISDK.MessageSetup4_8Library), written from
// 022's callers (SequenceSetupLibrary V4_8; V4_9 to V4_12 use its RemainingContentArea Group): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.ShortCutListNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.DefaultPanelSettingNS
{
    public class DefaultPanelSetting
    {
        private string m_DefaultPanelStatus;
        private ShortCutList m_ShortCutList;
        private string m_InitialDefaultPanel;

        public string DefaultPanelStatus { get { return m_DefaultPanelStatus; } set { m_DefaultPanelStatus = value; } }
        public ShortCutList ShortCutList { get { return m_ShortCutList; } set { m_ShortCutList = value; } }
        public string InitialDefaultPanel { get { return m_InitialDefaultPanel; } set { m_InitialDefaultPanel = value; } }
    }
}
