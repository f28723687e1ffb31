// Stands in for the printer SDK's message library of function version 3.7 (DRADEVIO.OpenAPISDK.MessageSetup3_7Library), written from
// 022's callers (SequenceSetupLibrary V3_7): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.LinkButtonNS
{
    public class LinkButton
    {
        private string m_ID;
        private string m_Name;
        private string m_Entry;

        public string ID { get { return m_ID; } set { m_ID = value; } }
        public string Name { get { return m_Name; } set { m_Name = value; } }
        public string Entry { get { return m_Entry; } set { m_Entry = value; } }
    }
}
