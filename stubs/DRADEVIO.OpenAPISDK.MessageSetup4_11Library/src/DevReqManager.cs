// Stands in for the printer SDK's message library of function version 4.11 (DRADEVIO.OpenAPISDK.MessageSetup4_11Library), written from
// 022's callers (SequenceSetupLibrary V4_11): only the types and members they use, in the shapes of 4_12.

namespace DRADEVIO.OpenAPISDK.MessageSetup4_11Library
{
    using System;
    using System.Runtime.CompilerServices;
    using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;
    using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
    using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.DevRptExtNotifyConnectionResultInfoNS;

    /// <summary>Handles a connection result the printer reported.</summary>
    public delegate void NotifyConnectionResultInfoEventHandler(object sender, DevExtNotifyConnectionResultInfoEventArgs e);

    /// <summary>The printer's address and its DevRptExtNotifyConnectionResultInfo report.</summary>
    public class DevExtNotifyConnectionResultInfoEventArgs : EventArgs
    {
        private string m_IPAddress;
        private DevRptExtNotifyConnectionResultInfo m_Report;

        public string IPAddress { get { return m_IPAddress; } set { m_IPAddress = value; } }
        public DevRptExtNotifyConnectionResultInfo Report { get { return m_Report; } set { m_Report = value; } }
    }

    /// <summary>
    /// The receiver: registers the DevRptExtNotifyConnectionResultInfo report for the printer's address
    /// with the receive library's listener on the receive setting's port, deserializes each report
    /// that arrives and raises EventNotifyConnectionResultInfo.
    /// </summary>
    internal class DevReqManager
    {
        public const string MSGNAME_REQEXTNOTIFYCONNECTIONRESULTINFO = "DevRptExtNotifyConnectionResultInfo";

        private NotifyConnectionResultInfoEventHandler EventNotifyConnectionResultInfoEvent;
        private IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting m_DeviceCommunicationSetting;
        private MainReceiveManager m_ReceiveMain;
        private DevRptMessageEventHandler m_Handler;

        public event NotifyConnectionResultInfoEventHandler EventNotifyConnectionResultInfo
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { EventNotifyConnectionResultInfoEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { EventNotifyConnectionResultInfoEvent -= value; }
        }

        public DevReqManager()
        {
            m_ReceiveMain = MainReceiveManagerSingleton.GetInstance();
            m_Handler = new DevRptMessageEventHandler(OnEventNotifyConnectionResultInfo);
        }

        /// <summary>Builds the report's serializer once, so the first report is read without that delay.</summary>
        public void CreateCache()
        {
            DevRptExtNotifyConnectionResultInfo report = new DevRptExtNotifyConnectionResultInfo();
            report.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            report.XmlDeserialize(report.XmlSerialize());
        }

        public void StartReceiveEventControl(IF.AddressInfoNS.AddressInfo addressInfo)
        {
            m_ReceiveMain.SetDevReqCallBack(addressInfo.IPAddress, GetReceiveSetting(), GetMessageInfoList(), addressInfo.MacAddress);
            try
            {
                m_ReceiveMain.ReceiveEventInfoList.SetEvent(GetReceiveEventInfo(addressInfo.IPAddress));
            }
            catch
            {
                StopReceiveEventControl(addressInfo);
                throw;
            }
        }

        public void StopReceiveEventControl(IF.AddressInfoNS.AddressInfo addressInfo)
        {
            m_ReceiveMain.ReceiveEventInfoList.RemoveEvent(GetReceiveEventInfo(addressInfo.IPAddress));
            m_ReceiveMain.DeleteDevReqCallBack(addressInfo.IPAddress, GetReceiveSetting(), GetMessageInfoList());
        }

        private void OnEventNotifyConnectionResultInfo(object sender, DevReportEventArgs e)
        {
            DevExtNotifyConnectionResultInfoEventArgs args = new DevExtNotifyConnectionResultInfoEventArgs();
            args.IPAddress = e.IPAddress;
            args.Report = new DevRptExtNotifyConnectionResultInfo().XmlDeserialize(e.Report.Message);
            NotifyConnectionResultInfoEventHandler handler = EventNotifyConnectionResultInfoEvent;
            if (handler != null)
            {
                handler(this, args);
            }
        }

        public IF.CommonLibrarySettingNS.CommonLibrarySetting CommonLibrarySetting
        {
            set
            {
                if ((value == null) || (value.LogInfo == null))
                {
                    return;
                }
                if (value.LogInfo.MaxSize == 0)
                {
                    m_ReceiveMain.Logger = new Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType);
                    return;
                }
                m_ReceiveMain.Logger = new Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType, (long)value.LogInfo.MaxSize);
            }
        }

        public IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting DeviceCommunicationSetting
        {
            set { m_DeviceCommunicationSetting = value; }
        }

        private static MessageInfo[] GetMessageInfoList()
        {
            MessageInfo info = new MessageInfo();
            info.MessageName = MSGNAME_REQEXTNOTIFYCONNECTIONRESULTINFO;
            info.MessageType = MessageInfo.enumMessageType.DevRpt;
            return new MessageInfo[] { info };
        }

        private ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting GetReceiveSetting()
        {
            ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting receiveSetting = new ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting();
            receiveSetting.CertificateFilePath = m_DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath;
            receiveSetting.ClientCertificateRequired = m_DeviceCommunicationSetting.ReceiveSetting.ClientCertificateRequired;
            receiveSetting.Port = Convert.ToUInt16(m_DeviceCommunicationSetting.ReceiveSetting.Port);
            receiveSetting.Ssl = m_DeviceCommunicationSetting.ReceiveSetting.Ssl;
            receiveSetting.Timeout = m_DeviceCommunicationSetting.ReceiveSetting.Timeout;
            receiveSetting.KeepAliveTimeout = m_DeviceCommunicationSetting.ReceiveSetting.KeepAliveTimeout;
            return receiveSetting;
        }

        private ReceiveEventInfo GetReceiveEventInfo(string ipAddress)
        {
            ReceiveEventInfo receiveInfo = new ReceiveEventInfo();
            receiveInfo.Address = ipAddress;
            receiveInfo.ListenPort = m_DeviceCommunicationSetting.ReceiveSetting.Port;
            receiveInfo.FunctionVersion = new ReceiveMessageLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            receiveInfo.FunctionVersion.ApplicationType = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
            receiveInfo.FunctionVersion.Major = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
            receiveInfo.FunctionVersion.Minor = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
            receiveInfo.FunctionVersion.Special = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
            receiveInfo.MessageName = MSGNAME_REQEXTNOTIFYCONNECTIONRESULTINFO;
            receiveInfo.Event = m_Handler;
            return receiveInfo;
        }
    }
}
