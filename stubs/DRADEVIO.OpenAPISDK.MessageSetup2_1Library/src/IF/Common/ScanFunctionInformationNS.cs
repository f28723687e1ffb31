// Stands in for the printer SDK's message library of function version 2.1 (DRADEVIO.OpenAPISDK.MessageSetup2_1Library), written from
// 022's callers (SequenceSetupLibrary V2_1): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.ScanFunctionInformationNS
{
    public class FixedFormSizeList
    {
        private String m_ArraySize;
        private String[] m_FixedFormSize;

        public String ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
        [XmlElement("FixedFormSize")]
        public String[] FixedFormSize { get { return m_FixedFormSize; } set { m_FixedFormSize = value; } }
    }

    public class ScanFunctionInformation
    {
    }

    public class ScanSizeList
    {
        private String m_ArraySize;
        private String[] m_ScanSize;

        public String ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
        [XmlElement("ScanSize")]
        public String[] ScanSize { get { return m_ScanSize; } set { m_ScanSize = value; } }
    }
}
