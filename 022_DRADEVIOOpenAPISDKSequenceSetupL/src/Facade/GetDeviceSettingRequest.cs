/*
 * Reads one kind of device setting from the device. The caller picks the kind with
 * DeviceSettingType, and ToReqGetDeviceSetting sends that kind as its number. Send checks the
 * application type and asks the setup client for the address. The static ToDeviceSettingInfo maps
 * the reply onto a new information object of the matching class. The caller then casts the
 * returned DeviceSettingInfo to that class, for example LogoutSettingInfo for the Logout kind or
 * SingleSignOnSettingInfos for single sign-on. A NACK gives null with HasNackError set.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 機器設定取得要求を実行するクラスです。
    /// The counterpart of SetDeviceSettingRequest: asks the device for the setting of
    /// DeviceSettingType and returns it as the DeviceSettingInfo of that kind (the subclasses cast
    /// it to theirs).
    /// </summary>
    public class GetDeviceSettingRequest : SetupAppRequest
    {
        /// <summary>
        /// 機器設定種別をあらわすフィールドです。
        /// </summary>
        private DeviceSettingType m_SettingType;

        /// <summary>
        /// 機器設定取得要求をあらわすXMLの構造体のフィールドです。
        /// </summary>
        private ReqGetDeviceSetting m_BaseObject;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public GetDeviceSettingRequest()
        {
            // Logout is the kind requested when DeviceSettingType is never set.
            this.m_MessageName = "AppReqExtGetDeviceSetting";
            this.m_SettingType = DeviceSettingType.Logout;
        }

        /// <summary>
        /// 要求を送信します。
        /// </summary>
        /// <param name="address">要求送信先のIPアドレスまたはホスト名。</param>
        /// <param name="adminPassword">管理者パスワード。</param>
        /// <returns>機器設定情報; null when the device answered with a NACK (see HasNackError).</returns>
        /// <exception cref="InvalidOperationException">The application type of the ClientProtocol's function version is not App_DeviceSettingChangeApplicationService.</exception>
        public DeviceSettingInfo Send(string address, string adminPassword)
        {
            // Both NACK fields are reset before each send, so HasNackError and NackError describe
            // only the latest call.
            this.m_NackError = null;
            this.m_HasNackError = false;

            // The same application type as SetDeviceSettingRequest may read the settings.
            if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.App_DeviceSettingChangeApplicationService)
            {
                // The message includes the type actually found, which shows what the protocol was
                // set to.
                throw new InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + this.ClientProtocol.FunctionVersion.ApplicationType);
            }

            SetupClient target = SetupClientManager.GetSetupClient(address);
            // The protocol must be given to the client before GetDeviceSetting so that the call
            // runs with this request's ClientProtocol.
            target.SetClientProtocol(this.ClientProtocol);
            try
            {
                // The returned object comes from the client; only a NACK is turned into null here,
                // and other exceptions pass out of Send.
                return target.GetDeviceSetting(this, adminPassword);
            }
            catch (SDKLibraryNackException nackEx)
            {
                // The exception is kept as the request's NackError, so after seeing null the
                // caller can read why the device refused.
                this.m_NackError = (NackError)nackEx;
                this.m_HasNackError = true;
                return null;
            }
        }

        /// <summary>
        /// <see cref="ReqGetDeviceSetting"/>型のオブジェクトを返します (the kind as its number).
        /// </summary>
        public virtual ReqGetDeviceSetting ToReqGetDeviceSetting()
        {
            // The request holds only the kind; it is virtual, so a subclass can add to or replace
            // the message built here.
            ReqGetDeviceSetting target = new ReqGetDeviceSetting();
            // The kind goes out as its enum number in decimal text, read from DeviceSettingType at
            // the moment the message is built.
            target.SettingType = ((int)this.m_SettingType).ToString();
            return target;
        }

        /// <summary>
        /// 機器設定応答を、その種別の機器設定情報に変換します。A reply of a kind this library
        /// has no information class for gives null.
        /// </summary>
        /// <param name="source">機器設定応答</param>
        public static DeviceSettingInfo ToDeviceSettingInfo(ResGetDeviceSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            // A reply without a kind cannot be mapped, so it gives null rather than an exception.
            if (source.SettingType == null)
            {
                return null;
            }
            // int.Parse throws FormatException on non-numeric text, while a number that matches
            // none of the cases below falls through to default and gives null.
            switch ((DeviceSettingType)int.Parse(source.SettingType))
            {
                case DeviceSettingType.Logout:
                    // Each case starts from a new object with its constructor defaults and reads
                    // the section only when the reply has it. A reply of a known kind but without
                    // its section therefore still returns an object, holding defaults.
                    LogoutSettingInfo logout = new LogoutSettingInfo();
                    if (source.LogoutSetting != null) logout.ToLogoutSetting(source.LogoutSetting);
                    return logout;
                case DeviceSettingType.ScreenSaver:
                    ScreenSaverSettingInfo screenSaver = new ScreenSaverSettingInfo();
                    if (source.ScreenSaverSetting != null) screenSaver.ToScreenSaverSetting(source.ScreenSaverSetting);
                    return screenSaver;
                case DeviceSettingType.DefaultPanel:
                    DefaultPanelSettingInfo defaultPanel = new DefaultPanelSettingInfo();
                    // DefaultPanelSettingInfo reads only present elements, so each missing element
                    // keeps the constructor default, e.g. Enable stays false.
                    if (source.DefaultPanelSetting != null) defaultPanel.ToDefaultPanelSetting(source.DefaultPanelSetting);
                    return defaultPanel;
                case DeviceSettingType.Browser:
                    BrowserDeviceSettingInfo browser = new BrowserDeviceSettingInfo();
                    if (source.BrowserSetting != null) browser.ToBrowserSetting(source.BrowserSetting);
                    return browser;
                case DeviceSettingType.JobLog:
                    JobLogSettingInfo jobLog = new JobLogSettingInfo();
                    if (source.JobLog != null) jobLog.ToJobLogSetting(source.JobLog);
                    return jobLog;
                case DeviceSettingType.Fax:
                    FaxSettingInfo fax = new FaxSettingInfo();
                    if (source.FaxSetting != null) fax.ToFaxSetting(source.FaxSetting);
                    return fax;
                case DeviceSettingType.ScanPreview:
                    PreviewSettingInfo preview = new PreviewSettingInfo();
                    if (source.PreviewSetting != null) preview.ToPreviewSetting(source.PreviewSetting);
                    return preview;
                case DeviceSettingType.PrintWithoutAuth:
                    PrintWithoutAuthSettingInfo printWithoutAuth = new PrintWithoutAuthSettingInfo();
                    if (source.PrintWithoutAuthSetting != null) printWithoutAuth.ToPrintWithoutAuthSetting(source.PrintWithoutAuthSetting);
                    return printWithoutAuth;
                case DeviceSettingType.FunctionLimitation:
                    FunctionLimitationSettingInfo functionLimitation = new FunctionLimitationSettingInfo();
                    if (source.FunctionLimitation != null) functionLimitation.ToFunctionLimitationSetting(source.FunctionLimitation);
                    return functionLimitation;
                case DeviceSettingType.ServerDownCounterLimit:
                    ServerDownCounterLimitationSettingInfo serverDown = new ServerDownCounterLimitationSettingInfo();
                    if (source.ServerDownCounterLimitSetting != null) serverDown.ToServerDownCounterLimitSetting(source.ServerDownCounterLimitSetting);
                    return serverDown;
                case DeviceSettingType.SingleSignOn:
                    // Single sign-on is the one kind that yields a collection: one
                    // SingleSignOnSettingInfo per entry, in reply order. The collection is empty
                    // when the list or its array is missing.
                    SingleSignOnSettingInfos singleSignOn = new SingleSignOnSettingInfos();
                    if (source.SingleSignOnSettingList != null && source.SingleSignOnSettingList.SingleSignOnSetting != null)
                    {
                        foreach (IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting item in source.SingleSignOnSettingList.SingleSignOnSetting)
                        {
                            // Each entry gets its own object, so entries do not share state.
                            SingleSignOnSettingInfo info = new SingleSignOnSettingInfo();
                            info.ToSingleSignOnSetting(item);
                            singleSignOn.Add(info);
                        }
                    }
                    return singleSignOn;
                case DeviceSettingType.UbiquitousPrintFunctionSetting:
                    UbiquitousPrintSettingInfo ubiquitous = new UbiquitousPrintSettingInfo();
                    if (source.UbiquitousPrintSetting != null) ubiquitous.ToUbiquitousPrintSetting(source.UbiquitousPrintSetting);
                    return ubiquitous;
                case DeviceSettingType.FreeJobSetting:
                    FreeJobSettingInfo freeJob = new FreeJobSettingInfo();
                    if (source.FreeJobSetting != null) freeJob.ToFreeJobSetting(source.FreeJobSetting);
                    return freeJob;
                case DeviceSettingType.ScanToHomeSetting:
                    ScanToHomeSettingInfo scanToHome = new ScanToHomeSettingInfo();
                    if (source.ScanToHomeSetting != null) scanToHome.ToScanToHomeSetting(source.ScanToHomeSetting);
                    return scanToHome;
                case DeviceSettingType.AdminPrivilegeLoginSetting:
                    AdminPrivilegeLoginSettingInfo adminPrivilege = new AdminPrivilegeLoginSettingInfo();
                    if (source.AdminPrivilegeLoginSetting != null) adminPrivilege.ToAdminPrivilegeLoginSetting(source.AdminPrivilegeLoginSetting);
                    return adminPrivilege;
                case DeviceSettingType.SimpleAuthenticationSetting:
                    SimpleAuthenticationSettingInfo simpleAuthentication = new SimpleAuthenticationSettingInfo();
                    if (source.SimpleAuthenticationSetting != null) simpleAuthentication.ToSimpleAuthenticationSetting(source.SimpleAuthenticationSetting);
                    return simpleAuthentication;
                // A kind without an information class here ends up as null, so callers must check
                // the result before casting.
                default:
                    return null;
            }
        }

        /// <summary>
        /// 機器設定種別を取得・設定します。
        /// </summary>
        public DeviceSettingType DeviceSettingType
        {
            // ToReqGetDeviceSetting reads this when the message is built, so a change made
            // afterwards does not affect a message already made.
            get { return this.m_SettingType; }
            set { this.m_SettingType = value; }
        }

        /// <summary>
        /// 機器設定取得要求をあらわすXMLの構造体を取得・設定します (sent as it is when set).
        /// </summary>
        public ReqGetDeviceSetting BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }
    }
}
