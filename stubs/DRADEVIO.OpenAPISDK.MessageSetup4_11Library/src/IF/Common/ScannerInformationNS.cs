// Stands in for the printer SDK's message library of function version 4.11 (DRADEVIO.OpenAPISDK.MessageSetup4_11Library), written from
// 022's callers (SequenceSetupLibrary V4_11): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.ScannerInformationNS
{
    public class ReadingSize
    {
    }

    public class ScannerInformation
    {
        private string m_Color;
        private string m_Adf;
        private ReadingSize m_ReadingSize;

        public string Color { get { return m_Color; } set { m_Color = value; } }
        public string Adf { get { return m_Adf; } set { m_Adf = value; } }
        public ReadingSize ReadingSize { get { return m_ReadingSize; } set { m_ReadingSize = value; } }
    }
}
