// Stands in for the printer SDK's message library of function version 4.11 (DRADEVIO.OpenAPISDK.MessageSetup4_11Library), written from
// 022's callers (SequenceSetupLibrary V4_11): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.SslSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtExecuteConnectNS
{
    public class Addressinformation
    {
        private HOST m_HOST;
        private URI m_URI;
        private string m_ProxySetting;

        public HOST HOST { get { return m_HOST; } set { m_HOST = value; } }
        public URI URI { get { return m_URI; } set { m_URI = value; } }
        public string ProxySetting { get { return m_ProxySetting; } set { m_ProxySetting = value; } }
    }

    public class AppReqExtExecuteConnect : DataModelsBase
    {
        private FunctionVersion m_FunctionVersion;
        private ApplicationRegistration m_ApplicationRegistration;
        private OperatorInfo m_OperatorInfo;
        private ConnectionPattern m_ConnectionPattern;
        private NotifyExecutionStatus m_NotifyExecutionStatus;

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public FunctionVersion FunctionVersion { get { return m_FunctionVersion; } set { m_FunctionVersion = value; } }
        public ApplicationRegistration ApplicationRegistration { get { return m_ApplicationRegistration; } set { m_ApplicationRegistration = value; } }
        public OperatorInfo OperatorInfo { get { return m_OperatorInfo; } set { m_OperatorInfo = value; } }
        public ConnectionPattern ConnectionPattern { get { return m_ConnectionPattern; } set { m_ConnectionPattern = value; } }
        public NotifyExecutionStatus NotifyExecutionStatus { get { return m_NotifyExecutionStatus; } set { m_NotifyExecutionStatus = value; } }
    }

    public class ApplicationRegistration
    {
        private string m_No;

        public string No { get { return m_No; } set { m_No = value; } }
    }

    public class ApplicationServerTesting
    {
        private string m_PrimaryAddress;
        private string m_SecondaryAddress;

        public string PrimaryAddress { get { return m_PrimaryAddress; } set { m_PrimaryAddress = value; } }
        public string SecondaryAddress { get { return m_SecondaryAddress; } set { m_SecondaryAddress = value; } }
    }

    public class ConnectionPattern
    {
        private ApplicationServerTesting m_ApplicationServerTesting;
        private JobStatusNotificationServerTesting m_JobStatusNotificationServerTesting;
        private WebContentsServerTesting m_WebContentsServerTesting;

        public ApplicationServerTesting ApplicationServerTesting { get { return m_ApplicationServerTesting; } set { m_ApplicationServerTesting = value; } }
        public JobStatusNotificationServerTesting JobStatusNotificationServerTesting { get { return m_JobStatusNotificationServerTesting; } set { m_JobStatusNotificationServerTesting = value; } }
        public WebContentsServerTesting WebContentsServerTesting { get { return m_WebContentsServerTesting; } set { m_WebContentsServerTesting = value; } }
    }

    public class HOST
    {
        private string m_NotificationAddress;
        private string m_Portnumber;
        private SslSetting m_SslSetting;

        public string NotificationAddress { get { return m_NotificationAddress; } set { m_NotificationAddress = value; } }
        public string Portnumber { get { return m_Portnumber; } set { m_Portnumber = value; } }
        public SslSetting SslSetting { get { return m_SslSetting; } set { m_SslSetting = value; } }
    }

    public class JobStatusNotificationServerTesting
    {
        private string m_PrimaryAddress;

        public string PrimaryAddress { get { return m_PrimaryAddress; } set { m_PrimaryAddress = value; } }
    }

    public class NotifyExecutionStatus
    {
        private string m_NotificationSetting;
        private Addressinformation m_Addressinformation;

        public string NotificationSetting { get { return m_NotificationSetting; } set { m_NotificationSetting = value; } }
        public Addressinformation Addressinformation { get { return m_Addressinformation; } set { m_Addressinformation = value; } }
    }

    public class OperatorInfo
    {
        private string m_AuthKey;

        public string AuthKey { get { return m_AuthKey; } set { m_AuthKey = value; } }
    }

    public class URI
    {
        private string m_NotificationAddress;

        public string NotificationAddress { get { return m_NotificationAddress; } set { m_NotificationAddress = value; } }
    }

    public class WebContentsServerTesting
    {
        private string m_PrimaryAddress;
        private string m_SecondaryAddress;

        public string PrimaryAddress { get { return m_PrimaryAddress; } set { m_PrimaryAddress = value; } }
        public string SecondaryAddress { get { return m_SecondaryAddress; } set { m_SecondaryAddress = value; } }
    }
}
