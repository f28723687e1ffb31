// Stands in for the printer SDK's message library of function version 4.8 (DRADEVIO.OpenAPISDK.MessageSetup4_8Library), written from
// 022's callers (SequenceSetupLibrary V4_8; V4_9 to V4_12 use its RemainingContentArea Group): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.DeviceInformationNS
{
    public class DeviceInformation
    {
        private string m_ProductName;
        private string m_ProductID;
        private string m_DeviceID;
        private string m_SerialNo;

        public string ProductName { get { return m_ProductName; } set { m_ProductName = value; } }
        public string ProductID { get { return m_ProductID; } set { m_ProductID = value; } }
        public string DeviceID { get { return m_DeviceID; } set { m_DeviceID = value; } }
        public string SerialNo { get { return m_SerialNo; } set { m_SerialNo = value; } }
    }
}
