/*
 * Builds and sends the request that sets the charge configuration for one registered application:
 * currency, paper size unit, scan charge form, document sizes and the map configuration. A caller
 * fills ApplicationNo, ApplicationID and ChargeConfigurationSetting, then calls Send. Send checks
 * the application type in ClientProtocol, gets the setup client for the address, gives it this
 * request's protocol and passes this object with the admin password.
 * ToReqSetAccountMapConfiguration turns the fields into the protocol structure. Numbers and enum
 * values go out as decimal text.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 課金設定(集計装置の構成)を設定する要求です (AppReqExtSetAccountMapConfiguration): the
    /// ChargeConfigurationSettingInfo (currency, unit, document sizes, scan charge form, special
    /// addresses) for the registered application.
    /// </summary>
    public class SetChargeConfigurationSettingRequest : SetupAppRequest
    {
        /// <summary>
        /// Starts at 0 and is sent as decimal text, so an unset number goes out as "0".
        /// </summary>
        private int m_ApplicationNo;
        private string m_ApplicationID;
        private ChargeConfigurationSettingInfo m_ChargeConfigurationSetting;
        private IF.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration m_BaseObject;

        /// <summary>コンストラクタです。</summary>
        public SetChargeConfigurationSettingRequest()
        {
            this.m_MessageName = "AppReqExtSetAccountMapConfiguration";
            // An unset ID is written as an empty string rather than null.
            this.m_ApplicationID = string.Empty;
            // Created here so callers can fill its properties directly without first assigning a
            // new info.
            this.m_ChargeConfigurationSetting = new ChargeConfigurationSettingInfo();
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
                setupClient.SetChargeConfigurationSetting(this, adminPassword);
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
        /// <see cref="IF.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration"/>型のオブジェクトを返します。
        /// </summary>
        public IF.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration ToReqSetAccountMapConfiguration()
        {
            IF.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration libObj = new IF.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration();
            libObj.ApplicationRegistration = new IF.ReqSetAccountMapConfigurationNS.ApplicationRegistration();
            libObj.ApplicationRegistration.ID = this.m_ApplicationID;
            // For example, an ApplicationNo of 5 is written as "5".
            libObj.ApplicationRegistration.No = this.m_ApplicationNo.ToString();
            libObj.CurrencyUnit = this.m_ChargeConfigurationSetting.CurrencyCode;
            // Each enum is cast to its number and written as text; a member whose value is 1 goes
            // out as "1".
            libObj.UnitSize = ((int)this.m_ChargeConfigurationSetting.PaperSizeUnit).ToString();
            libObj.ScanAccountForm = ((int)this.m_ChargeConfigurationSetting.ScanChargeType).ToString();
            // The document sizes go out as the numbers of the unit's table, sorted, as
            // GetChargeConfigurationSettingRequest writes them.
            libObj.DocumentSizeList = new GetChargeConfigurationSettingRequest().ToGetChargeConfigurationSettingInfo(this.m_ChargeConfigurationSetting).DocumentSizeList;
            // The configuration block is produced by the info itself and is not built field by
            // field here.
            libObj.Configuration = this.m_ChargeConfigurationSetting.ToAccountMapConfiguration();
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
        public ChargeConfigurationSettingInfo ChargeConfigurationSetting
        {
            get { return this.m_ChargeConfigurationSetting; }
            set { this.m_ChargeConfigurationSetting = value; }
        }

        /// <summary>
        /// 要求をあらわすXMLの構造体を取得・設定します (sent as it is when set).
        /// </summary>
        public IF.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration BaseObject
        {
            get { return this.m_BaseObject; }
            set { this.m_BaseObject = value; }
        }
    }
}
