// Stands in for the printer SDK's message library of function version 2.5 (DRADEVIO.OpenAPISDK.MessageSetup2_5Library), written from
// 022's callers (SequenceSetupLibrary V2_5): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.PrintSideAccountNS
{
    public class PrintSideAccount
    {
        private string m_Simplex;
        private string m_Duplex;

        public string Simplex { get { return m_Simplex; } set { m_Simplex = value; } }
        public string Duplex { get { return m_Duplex; } set { m_Duplex = value; } }
    }
}
