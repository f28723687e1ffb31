// Stands in for the printer SDK's message library of function version 2.1 (DRADEVIO.OpenAPISDK.MessageSetup2_1Library), written from
// 022's callers (SequenceSetupLibrary V2_1): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.ScanSettingNS
{
    public class ScanSetting
    {
        private string m_Entry;

        public string Entry { get { return m_Entry; } set { m_Entry = value; } }
    }
}
