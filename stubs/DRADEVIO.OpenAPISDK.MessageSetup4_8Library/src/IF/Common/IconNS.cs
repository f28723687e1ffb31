// Stands in for the printer SDK's message library of function version 4.8 (DRADEVIO.OpenAPISDK.MessageSetup4_8Library), written from
// 022's callers (SequenceSetupLibrary V4_8; V4_9 to V4_12 use its RemainingContentArea Group): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.IconNS
{
    public class Icon
    {
        private string m_No;
        private string m_Width;
        private string m_Height;
        private string m_ColorTone;
        private string m_PaletteNo;

        public Icon Clone()
        {
            Icon obj_ = new Icon();
            obj_.No = m_No;
            obj_.Width = m_Width;
            obj_.Height = m_Height;
            obj_.ColorTone = m_ColorTone;
            obj_.PaletteNo = m_PaletteNo;
            return obj_;
        }

        public string No { get { return m_No; } set { m_No = value; } }
        public string Width { get { return m_Width; } set { m_Width = value; } }
        public string Height { get { return m_Height; } set { m_Height = value; } }
        public string ColorTone { get { return m_ColorTone; } set { m_ColorTone = value; } }
        public string PaletteNo { get { return m_PaletteNo; } set { m_PaletteNo = value; } }
    }
}
