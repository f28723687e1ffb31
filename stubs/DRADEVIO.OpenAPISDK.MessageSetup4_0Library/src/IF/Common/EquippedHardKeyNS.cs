// Stands in for the printer SDK's message library of function version 4.0 (DRADEVIO.OpenAPISDK.MessageSetup4_0Library), written from
// 022's callers (SequenceSetupLibrary V4_0): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.EquippedHardKeyNS
{
    public class EquippedHardKey
    {
        private string[] m_Value;

        [XmlElement("Value")]
        public string[] Value { get { return m_Value; } set { m_Value = value; } }
        /// <summary>The count of Value, "0" when there is none; a value set is ignored.</summary>
        public string ArraySize { get { return (m_Value == null) ? "0" : m_Value.Length.ToString(); } set { } }
    }
}
