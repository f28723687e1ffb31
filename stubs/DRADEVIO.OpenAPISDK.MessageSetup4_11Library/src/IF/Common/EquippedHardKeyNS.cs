// Stands in for the printer SDK's message library of function version 4.11 (DRADEVIO.OpenAPISDK.MessageSetup4_11Library), written from
// 022's callers (SequenceSetupLibrary V4_11): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.EquippedHardKeyNS
{
    public class EquippedHardKey
    {
        private string[] m_Value;
        private string m_ArraySize;

        [XmlElement("Value")]
        public string[] Value { get { return m_Value; } set { m_Value = value; } }
        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
    }
}
