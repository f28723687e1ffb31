/*
 * Builds and sends the request that sets the charge settings of a special user for one registered
 * application. A caller fills ApplicationNo, ApplicationID and ChargeSetting, then calls Send.
 * Send clears the NACK state and requires the SetupCardAuth application type. It then gets the
 * setup client for the address, gives it this request's protocol and passes this object with the
 * admin password. ToReqSetAccountMap writes the registration, the special user type as its number,
 * and the account map taken from ChargeSetting.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 特別ユーザーの課金設定を設定する要求です (AppReqExtSetAccountMap): the ChargeSettingInfo
    /// for the registered application.
    /// </summary>
    public class SetSpecialUserChargeSettingRequest : SetupAppRequest
    {
        /// <summary>
        /// Starts at 0 and is sent as decimal text, so an unset number goes out as "0".
        /// </summary>
        private int m_ApplicationNo;
        private string m_ApplicationID;
        private ChargeSettingInfo m_ChargeSetting;
        private IF.ReqSetAccountMapNS.ReqSetAccountMap m_BaseObject;

        /// <summary>コンストラクタです。</summary>
        public SetSpecialUserChargeSettingRequest()
        {
            this.m_MessageName = "AppReqExtSetAccountMap";
            // An unset ID is written as an empty string rather than null.
            this.m_ApplicationID = string.Empty;
            // Created here so callers can fill its properties directly, and ToReqSetAccountMap can
            // read it without a null check.
            this.m_ChargeSetting = new ChargeSettingInfo();
        }

        /// <summary>
        /// 要求を送信します。A NACK from the device is kept (HasNackError, NackError) and gives
        /// false; other errors are thrown.
        /// </summary>
        /// <param name="address">要求送信先のIPアドレスまたはホスト名。</param>
        /// <param name="adminPassword">管理者パスワード。</param>
        public bool Send(string address, string adminPassword)
        {
            // Cleared first so that a NACK from an earlier Send is not still reported after a
            // later successful call.
            this.m_NackError = null;
            this.m_HasNackError = false;

            // Only SetupCardAuth is accepted; any other type throws before a client is looked up
            // or contacted.
            if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.SetupCardAuth)
            {
                throw new InvalidOperationException(
                    "ApplicationType is invalid value in " +
                    "ClientProtocol.FunctionVersion property. : " +
                    this.ClientProtocol.FunctionVersion.ApplicationType);
            }

            // The request's ClientProtocol is handed to the address's client before the call, so
            // it has to be set on this request first.
            SetupClient setupClient = SetupClientManager.GetSetupClient(address);
            setupClient.SetClientProtocol(this.ClientProtocol);
            try
            {
                setupClient.SetSpecialUserChargeSetting(this, adminPassword);
                return true;
            }
            catch (DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNackException nackException)
            {
                // The exception itself is kept as NackError, so after false the caller can still
                // read what the device replied.
                this.m_NackError = nackException;
                this.m_HasNackError = true;
                return false;
            }
        }

        /// <summary>
        /// <see cref="IF.ReqSetAccountMapNS.ReqSetAccountMap"/>型のオブジェクトを返します。
        /// </summary>
        public IF.ReqSetAccountMapNS.ReqSetAccountMap ToReqSetAccountMap()
        {
            IF.ReqSetAccountMapNS.ReqSetAccountMap libObj = new IF.ReqSetAccountMapNS.ReqSetAccountMap();
            libObj.ApplicationRegistration = new IF.ReqSetAccountMapNS.ApplicationRegistration();
            libObj.ApplicationRegistration.ID = this.m_ApplicationID;
            // For example, an ApplicationNo of 12 is written as "12".
            libObj.ApplicationRegistration.No = this.m_ApplicationNo.ToString();
            // The enum is cast to its number and written as text; a member whose value is 2 goes
            // out as "2".
            libObj.SpecialUserType = ((int)this.m_ChargeSetting.SpecialUserType).ToString();
            // The map body is produced by the charge setting itself and is not built field by
            // field here.
            libObj.AccountMap = this.m_ChargeSetting.ToAccountMap();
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

        /// <summary>課金設定</summary>
        public ChargeSettingInfo ChargeSetting
        {
            get { return this.m_ChargeSetting; }
            set { this.m_ChargeSetting = value; }
        }

        /// <summary>
        /// 要求をあらわすXMLの構造体を取得・設定します (sent as it is when set).
        /// </summary>
        public IF.ReqSetAccountMapNS.ReqSetAccountMap BaseObject
        {
            get { return this.m_BaseObject; }
            set { this.m_BaseObject = value; }
        }
    }
}
