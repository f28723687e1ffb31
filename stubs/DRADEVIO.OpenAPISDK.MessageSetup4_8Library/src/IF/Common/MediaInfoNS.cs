// Stands in for the printer SDK's message library of function version 4.8 (DRADEVIO.OpenAPISDK.MessageSetup4_8Library), written from
// 022's callers (SequenceSetupLibrary V4_8; V4_9 to V4_12 use its RemainingContentArea Group): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.MediaInfoNS
{
    public class MediaInfo
    {
        private string m_Type;
        private string m_Weight;
        private string m_Index;
        private string m_Color;
        private string m_Other;

        public string Type { get { return m_Type; } set { m_Type = value; } }
        public string Weight { get { return m_Weight; } set { m_Weight = value; } }
        public string Index { get { return m_Index; } set { m_Index = value; } }
        public string Color { get { return m_Color; } set { m_Color = value; } }
        public string Other { get { return m_Other; } set { m_Other = value; } }
    }
}
