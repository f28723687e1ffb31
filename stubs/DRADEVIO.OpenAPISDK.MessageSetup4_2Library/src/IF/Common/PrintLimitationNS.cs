// Stands in for the printer SDK's message library of function version 4.2 (DRADEVIO.OpenAPISDK.MessageSetup4_2Library), written from
// 022's callers (SequenceSetupLibrary V4_2): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.PrintLimitationNS
{
    public class Color
    {
        private string m_Entry;
        private string m_Limit;

        public string Entry { get { return m_Entry; } set { m_Entry = value; } }
        public string Limit { get { return m_Limit; } set { m_Limit = value; } }
    }

    public class Monochrome
    {
        private string m_Entry;
        private string m_Limit;

        public string Entry { get { return m_Entry; } set { m_Entry = value; } }
        public string Limit { get { return m_Limit; } set { m_Limit = value; } }
    }

    public class PrintLimitation
    {
        private Color m_Color;
        private Monochrome m_Monochrome;

        public Color Color { get { return m_Color; } set { m_Color = value; } }
        public Monochrome Monochrome { get { return m_Monochrome; } set { m_Monochrome = value; } }
    }
}
