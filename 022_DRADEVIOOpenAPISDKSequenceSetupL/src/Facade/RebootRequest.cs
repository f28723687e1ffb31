/*
 * Builds and sends a device reboot request on behalf of a registered application. Send first
 * resets the NACK state and requires the client protocol's application type to be SetupCardAuth.
 * It then passes this object and the admin password to the SetupClient obtained for the address.
 * ToReqReboot turns the application No and ID into the XML structure, and BaseObject holds a
 * structure that ToReqReboot does not touch.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 機器を再起動する要求です (AppReqExtReboot), on behalf of the registered application No/ID.
    /// </summary>
    public class RebootRequest : SetupAppRequest
    {
        /// <summary>
        /// Starts at 0 and is sent as decimal text, so an unset number goes out as "0" and 3 goes
        /// out as "3".
        /// </summary>
        private int m_ApplicationNo;
        private string m_ApplicationID;
        private IF.ReqRebootNS.ReqReboot m_BaseObject;

        /// <summary>コンストラクタです。</summary>
        public RebootRequest()
        {
            this.m_MessageName = "AppReqExtReboot";
            this.m_ApplicationID = string.Empty;
        }

        /// <summary>
        /// 要求を送信します。A NACK from the device is kept (HasNackError, NackError) and gives
        /// false; other errors are thrown.
        /// </summary>
        /// <param name="address">要求送信先のIPアドレスまたはホスト名。</param>
        /// <param name="adminPassword">管理者パスワード。</param>
        public bool Send(string address, string adminPassword)
        {
            // Clearing the NACK result first keeps a NACK from an earlier Send from being reported
            // for this one.
            this.m_NackError = null;
            this.m_HasNackError = false;

            // The check runs before any client is obtained or called, so a wrong application type
            // throws InvalidOperationException and nothing is sent.
            if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.SetupCardAuth)
            {
                throw new InvalidOperationException(
                    "ApplicationType is invalid value in " +
                    "ClientProtocol.FunctionVersion property. : " +
                    this.ClientProtocol.FunctionVersion.ApplicationType);
            }

            SetupClient setupClient = SetupClientManager.GetSetupClient(address);
            // The protocol is set from this request on every Send, so the client carries this
            // request's protocol settings into the Reboot call.
            setupClient.SetClientProtocol(this.ClientProtocol);
            try
            {
                setupClient.Reboot(this, adminPassword);
                return true;
            }
            catch (DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNackException nackException)
            {
                // Only the SDK's NACK exception is turned into a false result; any other exception
                // from GetSetupClient or Reboot reaches the caller.
                this.m_NackError = nackException;
                this.m_HasNackError = true;
                return false;
            }
        }

        /// <summary>
        /// <see cref="IF.ReqRebootNS.ReqReboot"/>型のオブジェクトを返します。
        /// </summary>
        public IF.ReqRebootNS.ReqReboot ToReqReboot()
        {
            IF.ReqRebootNS.ReqReboot libObj = new IF.ReqRebootNS.ReqReboot();
            libObj.ApplicationRegistration = new IF.ReqRebootNS.ApplicationRegistration();
            libObj.ApplicationRegistration.ID = this.m_ApplicationID;
            libObj.ApplicationRegistration.No = this.m_ApplicationNo.ToString();
            return libObj;
        }

        /// <summary>アプリケーション番号</summary>
        public int ApplicationNo
        {
            get { return this.m_ApplicationNo; }
            set { this.m_ApplicationNo = value; }
        }

        /// <summary>アプリケーションID</summary>
        public string ApplicationID
        {
            get { return this.m_ApplicationID; }
            set { this.m_ApplicationID = value; }
        }

        /// <summary>
        /// 要求をあらわすXMLの構造体を取得・設定します (sent as it is when set).
        /// </summary>
        public IF.ReqRebootNS.ReqReboot BaseObject
        {
            get { return this.m_BaseObject; }
            set { this.m_BaseObject = value; }
        }
    }
}
