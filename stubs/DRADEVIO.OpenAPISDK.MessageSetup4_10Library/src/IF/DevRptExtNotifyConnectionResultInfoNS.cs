// Stands in for the printer SDK's message library of function version 4.10 (DRADEVIO.OpenAPISDK.MessageSetup4_10Library), written from
// 022's callers (SequenceSetupLibrary V4_10): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.CommunicationConfirmationResultInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.DevRptExtNotifyConnectionResultInfoNS
{
    /// <summary>
    /// The report type builds on DataModelsBase. XmlSerialize hides the base method with new and
    /// simply forwards to it. XmlDeserialize casts the base result to this type, so a result of any
    /// other type throws InvalidCastException.
    /// </summary>
    public class DevRptExtNotifyConnectionResultInfo : DataModelsBase
    {
        private FunctionVersion m_FunctionVersion;
        private DeviceInformation m_DeviceInformation;

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }
        public DevRptExtNotifyConnectionResultInfo XmlDeserialize(string s)
        {
            return (DevRptExtNotifyConnectionResultInfo)base.XmlDeserialize(s);
        }

        public FunctionVersion FunctionVersion { get { return m_FunctionVersion; } set { m_FunctionVersion = value; } }
        public DeviceInformation DeviceInformation { get { return m_DeviceInformation; } set { m_DeviceInformation = value; } }
    }

    public class DeviceInformation
    {
        private string m_DeviceID;
        private string m_TargetServerType;
        private string m_ServerAddressType;
        private CommunicationConfirmationResultInfo m_CommunicationConfirmationResultInfo;

        public string DeviceID { get { return m_DeviceID; } set { m_DeviceID = value; } }
        public string TargetServerType { get { return m_TargetServerType; } set { m_TargetServerType = value; } }
        public string ServerAddressType { get { return m_ServerAddressType; } set { m_ServerAddressType = value; } }
        public CommunicationConfirmationResultInfo CommunicationConfirmationResultInfo { get { return m_CommunicationConfirmationResultInfo; } set { m_CommunicationConfirmationResultInfo = value; } }
    }
}
