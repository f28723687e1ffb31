// Stands in for the printer SDK's message library of function version 4.1 (DRADEVIO.OpenAPISDK.MessageSetup4_1Library), written from
// 022's callers (SequenceSetupLibrary V4_1): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.Common.PreviewSettingNS
{
    public class PreviewSetting
    {
        private string m_Enable;
        private string m_DisplayType;

        public string Enable { get { return m_Enable; } set { m_Enable = value; } }
        public string DisplayType { get { return m_DisplayType; } set { m_DisplayType = value; } }
    }
}
