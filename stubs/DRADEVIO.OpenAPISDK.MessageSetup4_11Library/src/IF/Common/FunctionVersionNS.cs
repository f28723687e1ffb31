// Stands in for the printer SDK's message library of function version 4.11 (DRADEVIO.OpenAPISDK.MessageSetup4_11Library), written from
// 022's callers (SequenceSetupLibrary V4_11): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.FunctionVersionNS
{
    public class FunctionVersion
    {
        private string m_ApplicationType;
        private string m_Major;
        private string m_Minor;
        private string m_Special;

        public string ApplicationType { get { return m_ApplicationType; } set { m_ApplicationType = value; } }
        public string Major { get { return m_Major; } set { m_Major = value; } }
        public string Minor { get { return m_Minor; } set { m_Minor = value; } }
        public string Special { get { return m_Special; } set { m_Special = value; } }
    }
}
