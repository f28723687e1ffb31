// Stands in for the printer SDK's message library of function version 4.8 (DRADEVIO.OpenAPISDK.MessageSetup4_8Library), written from
// 022's callers (SequenceSetupLibrary V4_8; V4_9 to V4_12 use its RemainingContentArea Group): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.PrintSideAccountNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.ColorTypeAccountNS
{
    public class ColorTypeAccount
    {
        private PrintSideAccount m_FullColor;
        private PrintSideAccount m_Black;
        private PrintSideAccount m_MonoColor;
        private PrintSideAccount m_NoImage;

        public PrintSideAccount FullColor { get { return m_FullColor; } set { m_FullColor = value; } }
        public PrintSideAccount Black { get { return m_Black; } set { m_Black = value; } }
        public PrintSideAccount MonoColor { get { return m_MonoColor; } set { m_MonoColor = value; } }
        public PrintSideAccount NoImage { get { return m_NoImage; } set { m_NoImage = value; } }
    }
}
