// Stands in for the printer SDK's message library of function version 4.8 (DRADEVIO.OpenAPISDK.MessageSetup4_8Library), written from
// 022's callers (SequenceSetupLibrary V4_8; V4_9 to V4_12 use its RemainingContentArea Group): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.PrintLimitationNS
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
        private Total m_Total;
        private Color m_Color;
        private Monochrome m_Monochrome;

        public Total Total { get { return m_Total; } set { m_Total = value; } }
        public Color Color { get { return m_Color; } set { m_Color = value; } }
        public Monochrome Monochrome { get { return m_Monochrome; } set { m_Monochrome = value; } }
    }

    public class Total
    {
    }
}
