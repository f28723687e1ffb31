// Stands in for the printer SDK's message library of function version 4.10 (DRADEVIO.OpenAPISDK.MessageSetup4_10Library), written from
// 022's callers (SequenceSetupLibrary V4_10): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.CommunicationConfirmationResultInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtExecuteConnectNS
{
    public class AppResExtExecuteConnect : DataModelsBase
    {
        private Result m_Result;
        private ConnectionResult m_ConnectionResult;

        public AppResExtExecuteConnect XmlDeserialize(string s)
        {
            return (AppResExtExecuteConnect)base.XmlDeserialize(s);
        }

        public Result Result { get { return m_Result; } set { m_Result = value; } }
        public ConnectionResult ConnectionResult { get { return m_ConnectionResult; } set { m_ConnectionResult = value; } }
    }

    public class ApplicationServerTesting
    {
        private PrimaryAddressCommunicationResult m_PrimaryAddressCommunicationResult;
        private SecondaryAddressCommunicationResult m_SecondaryAddressCommunicationResult;

        public PrimaryAddressCommunicationResult PrimaryAddressCommunicationResult { get { return m_PrimaryAddressCommunicationResult; } set { m_PrimaryAddressCommunicationResult = value; } }
        public SecondaryAddressCommunicationResult SecondaryAddressCommunicationResult { get { return m_SecondaryAddressCommunicationResult; } set { m_SecondaryAddressCommunicationResult = value; } }
    }

    public class ConnectionResult
    {
        private ApplicationServerTesting m_ApplicationServerTesting;
        private JobStatusNotificationServerTesting m_JobStatusNotificationServerTesting;
        private WebContentsServerTesting m_WebContentsServerTesting;

        public ApplicationServerTesting ApplicationServerTesting { get { return m_ApplicationServerTesting; } set { m_ApplicationServerTesting = value; } }
        public JobStatusNotificationServerTesting JobStatusNotificationServerTesting { get { return m_JobStatusNotificationServerTesting; } set { m_JobStatusNotificationServerTesting = value; } }
        public WebContentsServerTesting WebContentsServerTesting { get { return m_WebContentsServerTesting; } set { m_WebContentsServerTesting = value; } }
    }

    public class JobStatusNotificationServerTesting
    {
        private PrimaryAddressCommunicationResult m_PrimaryAddressCommunicationResult;

        public PrimaryAddressCommunicationResult PrimaryAddressCommunicationResult { get { return m_PrimaryAddressCommunicationResult; } set { m_PrimaryAddressCommunicationResult = value; } }
    }

    public class PrimaryAddressCommunicationResult
    {
        private CommunicationConfirmationResultInfo m_CommunicationConfirmationResultInfo;

        public CommunicationConfirmationResultInfo CommunicationConfirmationResultInfo { get { return m_CommunicationConfirmationResultInfo; } set { m_CommunicationConfirmationResultInfo = value; } }
    }

    public class SecondaryAddressCommunicationResult
    {
        private CommunicationConfirmationResultInfo m_CommunicationConfirmationResultInfo;

        public CommunicationConfirmationResultInfo CommunicationConfirmationResultInfo { get { return m_CommunicationConfirmationResultInfo; } set { m_CommunicationConfirmationResultInfo = value; } }
    }

    public class WebContentsServerTesting
    {
        private PrimaryAddressCommunicationResult m_PrimaryAddressCommunicationResult;
        private SecondaryAddressCommunicationResult m_SecondaryAddressCommunicationResult;

        public PrimaryAddressCommunicationResult PrimaryAddressCommunicationResult { get { return m_PrimaryAddressCommunicationResult; } set { m_PrimaryAddressCommunicationResult = value; } }
        public SecondaryAddressCommunicationResult SecondaryAddressCommunicationResult { get { return m_SecondaryAddressCommunicationResult; } set { m_SecondaryAddressCommunicationResult = value; } }
    }
}
