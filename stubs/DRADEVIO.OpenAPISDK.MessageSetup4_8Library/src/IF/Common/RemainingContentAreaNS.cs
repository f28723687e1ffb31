// Stands in for the printer SDK's message library of function version 4.8 (DRADEVIO.OpenAPISDK.MessageSetup4_8Library), written from
// 022's callers (SequenceSetupLibrary V4_8): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.RemainingContentAreaNS
{
    public class Group
    {
        private string m_No;
        private string m_RemainingSize;

        public string No { get { return m_No; } set { m_No = value; } }
        public string RemainingSize { get { return m_RemainingSize; } set { m_RemainingSize = value; } }
    }

    public class RemainingContentArea
    {
    }
}
