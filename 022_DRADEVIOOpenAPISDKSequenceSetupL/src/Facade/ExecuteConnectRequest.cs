/*
 * Asks the device to test connections for one registered application and returns the results as
 * ExecuteConnectInfo. The request holds the application number, an optional function version, the
 * connection pattern and an optional notification setting. ToReqExecuteConnect turns these into
 * the message, and ToResExecuteConnect parses the reply into a new ExecuteConnectInfo. Send clears
 * the NACK state, checks that the protocol is for card authentication setup, and passes itself and
 * the admin password to the setup client for the address, which gives the result back.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 接続確認を実行する要求です (AppReqExtExecuteConnect): the device tests the connection to the
    /// servers of the registered application that ConnectionPattern names, and reports the results
    /// (<see cref="ExecuteConnectInfo"/>).
    /// </summary>
    public class ExecuteConnectRequest : SetupAppRequest
    {
        private int m_ApplicationNo;
        private FunctionVersion m_FunctionVersion;
        private ConnectionPatternInfo m_ConnectionPattern;
        private NotifyExecutionStatusInfo m_NotifyExecutionStatus;
        private IF.ReqExecuteConnectNS.ReqExecuteConnect m_BaseObject;

        /// <summary>コンストラクタです。</summary>
        public ExecuteConnectRequest()
        {
            this.m_MessageName = "AppReqExtExecuteConnect";
            // Both optional parts start null, so a new request sends neither unless they are set.
            // The connection pattern instead starts as an empty object and is sent by default.
            this.m_FunctionVersion = null;
            this.m_ConnectionPattern = new ConnectionPatternInfo();
            this.m_NotifyExecutionStatus = null;
        }

        /// <summary>
        /// 要求を送信します。A NACK from the device is kept (HasNackError, NackError) and gives null;
        /// other errors are thrown.
        /// </summary>
        /// <param name="address">要求送信先のIPアドレスまたはホスト名。</param>
        /// <param name="adminPassword">管理者パスワード。</param>
        public ExecuteConnectInfo Send(string address, string adminPassword)
        {
            // These are cleared before the type check, so a stale NACK from a previous Send is not
            // read as belonging to this one.
            this.m_NackError = null;
            this.m_HasNackError = false;

            // Any application type other than card authentication setup throws here, before a
            // client is fetched.
            if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.SetupCardAuth)
            {
                throw new InvalidOperationException(
                    "ApplicationType is invalid value in " +
                    "ClientProtocol.FunctionVersion property. : " +
                    this.ClientProtocol.FunctionVersion.ApplicationType);
            }

            SetupClient setupClient = SetupClientManager.GetSetupClient(address);
            // The protocol is handed over before ExecuteConnect so that the call runs with this
            // request's ClientProtocol.
            setupClient.SetClientProtocol(this.ClientProtocol);
            try
            {
                // Only a NACK is caught; other exceptions from the client leave Send as they are,
                // with the NACK fields still cleared.
                return setupClient.ExecuteConnect(this, adminPassword);
            }
            catch (DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNackException nackException)
            {
                this.m_NackError = nackException;
                this.m_HasNackError = true;
                return null;
            }
        }

        /// <summary>
        /// <see cref="IF.ReqExecuteConnectNS.ReqExecuteConnect"/>型のオブジェクトを返します; the function
        /// version and the notification are sent only when set.
        /// </summary>
        public IF.ReqExecuteConnectNS.ReqExecuteConnect ToReqExecuteConnect()
        {
            IF.ReqExecuteConnectNS.ReqExecuteConnect libObj = new IF.ReqExecuteConnectNS.ReqExecuteConnect();
            libObj.ApplicationRegistration = new IF.ReqExecuteConnectNS.ApplicationRegistration();
            // The application number is always sent, as "0" when never set.
            libObj.ApplicationRegistration.No = this.m_ApplicationNo.ToString();
            if (this.m_FunctionVersion != null)
            {
                libObj.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
                // The enum goes out as its number, and Major and Minor as decimal text, e.g. Major
                // 2 and Minor 10 become "2" and "10". Special is copied as is, so a null Special
                // stays null.
                libObj.FunctionVersion.ApplicationType = ((int)this.m_FunctionVersion.ApplicationType).ToString();
                libObj.FunctionVersion.Major = this.m_FunctionVersion.Major.ToString();
                libObj.FunctionVersion.Minor = this.m_FunctionVersion.Minor.ToString();
                libObj.FunctionVersion.Special = this.m_FunctionVersion.Special;
            }
            // Setting ConnectionPattern to null leaves the element out of the message.
            if (this.m_ConnectionPattern != null)
            {
                libObj.ConnectionPattern = this.m_ConnectionPattern.ToConnectionPattern();
            }
            if (this.m_NotifyExecutionStatus != null)
            {
                libObj.NotifyExecutionStatus = this.m_NotifyExecutionStatus.ToNotifyExexcutionStatus();
            }
            return libObj;
        }

        /// <summary>
        /// 接続確認応答を<see cref="ExecuteConnectInfo"/>に変換します。
        /// </summary>
        public ExecuteConnectInfo ToResExecuteConnect(IF.ResExecuteConnectNS.ResExecuteConnect source)
        {
            // Unlike the optional request parts, a missing reply is an error rather than an empty
            // result.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            ExecuteConnectInfo info = new ExecuteConnectInfo();
            // Parsing fills a fresh object, so each call returns an independent result.
            info.Parse(source);
            return info;
        }

        /// <summary>アプリケーション番号</summary>
        public int ApplicationNo
        {
            get { return this.m_ApplicationNo; }
            set { this.m_ApplicationNo = value; }
        }

        /// <summary>アプリケーションのファンクションバージョン (not sent when null)</summary>
        public FunctionVersion FunctionVersion
        {
            get { return this.m_FunctionVersion; }
            set { this.m_FunctionVersion = value; }
        }

        /// <summary>確認する接続先</summary>
        public ConnectionPatternInfo ConnectionPattern
        {
            get { return this.m_ConnectionPattern; }
            set { this.m_ConnectionPattern = value; }
        }

        /// <summary>実行状況の通知設定 (not sent when null)</summary>
        public NotifyExecutionStatusInfo NotifyExecutionStatus
        {
            get { return this.m_NotifyExecutionStatus; }
            set { this.m_NotifyExecutionStatus = value; }
        }

        /// <summary>
        /// 要求をあらわすXMLの構造体を取得・設定します (sent as it is when set).
        /// </summary>
        public IF.ReqExecuteConnectNS.ReqExecuteConnect BaseObject
        {
            get { return this.m_BaseObject; }
            set { this.m_BaseObject = value; }
        }
    }
}
