// Stands in for the printer SDK's message library of function version 1.3 (DRADEVIO.OpenAPISDK.MessageSetup1_3Library), written from
// 022's callers (SequenceSetupLibrary V1_3): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.HDDNS
{
    public class HDD
    {
        private string m_Installed;

        public string Installed { get { return m_Installed; } set { m_Installed = value; } }
    }
}
