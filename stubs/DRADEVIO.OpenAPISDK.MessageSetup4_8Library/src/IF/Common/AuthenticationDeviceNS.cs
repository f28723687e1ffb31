// Stands in for the printer SDK's message library of function version 4.8 (DRADEVIO.OpenAPISDK.MessageSetup4_8Library), written from
// 022's callers (SequenceSetupLibrary V4_8; V4_9 to V4_12 use its RemainingContentArea Group): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.AuthenticationDeviceNS
{
    public class AuthenticationDevice
    {
        private string m_Installed;
        private string m_Product;
        private string m_Manufacturer;
        private string m_SerialNum;
        private string m_FwVersion;

        public string Installed { get { return m_Installed; } set { m_Installed = value; } }
        public string Product { get { return m_Product; } set { m_Product = value; } }
        public string Manufacturer { get { return m_Manufacturer; } set { m_Manufacturer = value; } }
        public string SerialNum { get { return m_SerialNum; } set { m_SerialNum = value; } }
        public string FwVersion { get { return m_FwVersion; } set { m_FwVersion = value; } }
    }
}
