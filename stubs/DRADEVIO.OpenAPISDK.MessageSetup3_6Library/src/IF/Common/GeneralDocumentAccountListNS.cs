// Stands in for the printer SDK's message library of function version 3.6 (DRADEVIO.OpenAPISDK.MessageSetup3_6Library), written from
// 022's callers (SequenceSetupLibrary V3_6): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.GeneralDocumentAccountListNS
{
    public class GeneralDocumentAccountList
    {
        private string m_ArraySize;

        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
    }
}
