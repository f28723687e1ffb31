// Stands in for the printer SDK's message library of function version 4.10 (DRADEVIO.OpenAPISDK.MessageSetup4_10Library), written from
// 022's callers (SequenceSetupLibrary V4_10): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.SupportFunctionNS
{
    /// <summary>
    /// Holds one string per device function, from Scan to UsbHostBoard. The properties only get and
    /// set their fields, with no parsing or defaults, so a function that was never set reads as
    /// null.
    /// </summary>
    public class SupportFunction
    {
        private string m_Scan;
        private string m_Print;
        private string m_Copy;
        private string m_Fax;
        private string m_Fax2;
        private string m_Fax3;
        private string m_Fax4;
        private string m_SipFax;
        private string m_IFax;
        private string m_IpAddressFax;
        private string m_UsbHostBoard;

        public string Scan { get { return m_Scan; } set { m_Scan = value; } }
        public string Print { get { return m_Print; } set { m_Print = value; } }
        public string Copy { get { return m_Copy; } set { m_Copy = value; } }
        public string Fax { get { return m_Fax; } set { m_Fax = value; } }
        public string Fax2 { get { return m_Fax2; } set { m_Fax2 = value; } }
        public string Fax3 { get { return m_Fax3; } set { m_Fax3 = value; } }
        public string Fax4 { get { return m_Fax4; } set { m_Fax4 = value; } }
        public string SipFax { get { return m_SipFax; } set { m_SipFax = value; } }
        public string IFax { get { return m_IFax; } set { m_IFax = value; } }
        public string IpAddressFax { get { return m_IpAddressFax; } set { m_IpAddressFax = value; } }
        public string UsbHostBoard { get { return m_UsbHostBoard; } set { m_UsbHostBoard = value; } }
    }
}
