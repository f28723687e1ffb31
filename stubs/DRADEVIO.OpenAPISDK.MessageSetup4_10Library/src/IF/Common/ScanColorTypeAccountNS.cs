// Stands in for the printer SDK's message library of function version 4.10 (DRADEVIO.OpenAPISDK.MessageSetup4_10Library), written from
// 022's callers (SequenceSetupLibrary V4_10): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.ScanTypeAccountNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.ScanColorTypeAccountNS
{
    public class ScanColorTypeAccount
    {
        private ScanTypeAccount m_FullColor;
        private ScanTypeAccount m_Black;
        private ScanTypeAccount m_GrayScale;

        public ScanTypeAccount FullColor { get { return m_FullColor; } set { m_FullColor = value; } }
        public ScanTypeAccount Black { get { return m_Black; } set { m_Black = value; } }
        public ScanTypeAccount GrayScale { get { return m_GrayScale; } set { m_GrayScale = value; } }
    }
}
