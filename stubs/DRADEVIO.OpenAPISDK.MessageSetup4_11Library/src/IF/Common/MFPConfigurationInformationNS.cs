// Stands in for the printer SDK's message library of function version 4.11 (DRADEVIO.OpenAPISDK.MessageSetup4_11Library), written from
// 022's callers (SequenceSetupLibrary V4_11): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.MFPConfigurationInformationNS
{
    public class ControllerInformation
    {
        private string m_FierySetting;

        public string FierySetting { get { return m_FierySetting; } set { m_FierySetting = value; } }
    }

    public class EnhancedFontInformation
    {
        private string m_ArraySize;
        private string[] m_FontType;

        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
        [XmlElement("FontType")]
        public string[] FontType { get { return m_FontType; } set { m_FontType = value; } }
    }

    public class MFPConfigurationInformation
    {
        private VersionInformationList m_VersionInformationList;
        private ControllerInformation m_ControllerInformation;
        private EnhancedFontInformation m_EnhancedFontInformation;

        public VersionInformationList VersionInformationList { get { return m_VersionInformationList; } set { m_VersionInformationList = value; } }
        public ControllerInformation ControllerInformation { get { return m_ControllerInformation; } set { m_ControllerInformation = value; } }
        public EnhancedFontInformation EnhancedFontInformation { get { return m_EnhancedFontInformation; } set { m_EnhancedFontInformation = value; } }
    }

    public class VersionInformation
    {
        private string m_Type;
        private string m_VersionInfo;

        public string Type { get { return m_Type; } set { m_Type = value; } }
        public string VersionInfo { get { return m_VersionInfo; } set { m_VersionInfo = value; } }
    }

    public class VersionInformationList
    {
        private string m_ArraySize;
        private VersionInformation[] m_VersionInformation;

        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
        [System.Xml.Serialization.XmlElement("VersionInformation")]
        public VersionInformation[] VersionInformation { get { return m_VersionInformation; } set { m_VersionInformation = value; } }
    }
}
