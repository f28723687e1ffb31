// Stands in for the printer SDK's message library of function version 4.10 (DRADEVIO.OpenAPISDK.MessageSetup4_10Library), written from
// 022's callers (SequenceSetupLibrary V4_10): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.ScanFunctionInformationNS
{
    public class PageSeparation
    {
        private string m_MIN;
        private string m_MAX;

        public string MIN { get { return m_MIN; } set { m_MIN = value; } }
        public string MAX { get { return m_MAX; } set { m_MAX = value; } }
    }

    public class ScanFunctionInformation
    {
    }
}
