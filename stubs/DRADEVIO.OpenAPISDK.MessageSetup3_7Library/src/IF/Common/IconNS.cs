// Stands in for the printer SDK's message library of function version 3.7 (DRADEVIO.OpenAPISDK.MessageSetup3_7Library), written from
// 022's callers (SequenceSetupLibrary V3_7): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.IconNS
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
            Icon c = new Icon();
            c.m_No = m_No;
            c.m_Width = m_Width;
            c.m_Height = m_Height;
            c.m_ColorTone = m_ColorTone;
            c.m_PaletteNo = m_PaletteNo;
            return c;
        }

        public string No { get { return m_No; } set { m_No = value; } }
        public string Width { get { return m_Width; } set { m_Width = value; } }
        public string Height { get { return m_Height; } set { m_Height = value; } }
        public string ColorTone { get { return m_ColorTone; } set { m_ColorTone = value; } }
        public string PaletteNo { get { return m_PaletteNo; } set { m_PaletteNo = value; } }
    }
}
