// Stands in for the printer SDK's message library of function version 4.10 (DRADEVIO.OpenAPISDK.MessageSetup4_10Library), written from
// 022's callers (SequenceSetupLibrary V4_10): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.PanelInformationNS
{
    public class ColorInformation
    {
        private string m_Color;
        private string m_Depth;

        public string Color { get { return m_Color; } set { m_Color = value; } }
        public string Depth { get { return m_Depth; } set { m_Depth = value; } }
    }

    public class LogicalSize
    {
        private string m_X;
        private string m_Y;

        public string X { get { return m_X; } set { m_X = value; } }
        public string Y { get { return m_Y; } set { m_Y = value; } }
    }

    public class PanelInformation
    {
        private PhysicalSize m_PhysicalSize;
        private LogicalSize m_LogicalSize;
        private ColorInformation m_ColorInformation;
        private PanelLanguageSetting m_PanelLanguageSetting;

        public PhysicalSize PhysicalSize { get { return m_PhysicalSize; } set { m_PhysicalSize = value; } }
        public LogicalSize LogicalSize { get { return m_LogicalSize; } set { m_LogicalSize = value; } }
        public ColorInformation ColorInformation { get { return m_ColorInformation; } set { m_ColorInformation = value; } }
        public PanelLanguageSetting PanelLanguageSetting { get { return m_PanelLanguageSetting; } set { m_PanelLanguageSetting = value; } }
    }

    public class PanelLanguageSetting
    {
        private string m_CurrentLanguage;

        public string CurrentLanguage { get { return m_CurrentLanguage; } set { m_CurrentLanguage = value; } }
    }

    public class PhysicalSize
    {
        private string m_X;
        private string m_Y;

        public string X { get { return m_X; } set { m_X = value; } }
        public string Y { get { return m_Y; } set { m_Y = value; } }
    }
}
