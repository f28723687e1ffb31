/*
 * Maps the SDK's sequence-level operations onto the version 3.5 message layer. Each public method
 * converts the caller's request with a matching Parameter helper, stamps the message with the
 * configured function version, sends it through the shared MainControlManager and converts the
 * reply back. Message statuses go through AddErrorInfo into a sequence-level StatusInfo that
 * starts at "1", and each later step runs only while it is still "1". Data-changing operations
 * need an auth key: they reuse the key from a prior Login(), or else log in for themselves, use
 * that temporary token and, in all but Reboot, log it out again in a finally block. The only
 * shared state is the login request built in the constructor and m_Authkey, whose emptiness is
 * what IsLogin reports.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Xml.Schema;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtLoginNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtLoginNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtLogoutNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtLogoutNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtGetApplicationListNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetApplicationListNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtGetCustomControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetCustomControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtSetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtSetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtRebootNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtRebootNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceInfoNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Sequence
{
    /// <summary>
    /// シーケンスクラスです。
    /// </summary>
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// Messages for the SDKLibraryInvalidOperationException thrown by the private Login(ref
        /// string) when part of the login request is missing. The checks run in a fixed order
        /// (request, OperatorInfo, UserName, UserPassword, DeviceLock), so a setting that lacks
        /// both OperatorInfo and DeviceLock reports the OperatorInfo message first.
        /// </summary>
        private const string NOT_SET_DEVICE_LOGIN_SETTING = "DeviceCommunicationSetting.DeviceLoginSetting is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting parameter and call InitDeviceCommunicationSetting method.";
        private const string NOT_SET_OPERATOR_INFO = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo parameter and call InitDeviceCommunicationSetting method.";
        private const string NOT_SET_USER_NAME = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName parameter and call InitDeviceCommunicationSetting method.";
        private const string NOT_SET_USER_PASSWORD = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword parameter and call InitDeviceCommunicationSetting method.";
        private const string NOT_SET_DEVICE_LOCK = "DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        /// Message-layer manager that performs every request. Its DeviceCommunicationSetting also
        /// supplies the FunctionVersion stamped on each outgoing message. That value is read again
        /// at every call and is not cached in this class.
        /// </summary>
        private MessageSetup3_5Library.MainControlManager m_Main;
        /// <summary>
        /// Login request prepared once in the constructor and reused for every login. That covers
        /// the persistent one from Login() and the temporary ones inside operations. Only its
        /// FunctionVersion is rewritten before each send.
        /// </summary>
        private AppReqExtLogin m_AppReqExtLogin;
        /// <summary>
        /// Auth key of the persistent session. An empty string means no session, and IsLogin tests
        /// exactly that. Temporary logins inside operations write to a local tokenKey and never to
        /// this field, so they leave IsLogin false.
        /// </summary>
        private string m_Authkey;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="mainControlManager">MainControlManagerのインスタンス</param>
        /// <param name="deviceLoginSetting">DeviceLoginSettingのインスタンス</param>
        public Sequence(MessageSetup3_5Library.MainControlManager mainControlManager, DeviceLoginSetting deviceLoginSetting)
        {
            // Starts with no session, so IsLogin is false until Login() succeeds. It must be empty
            // rather than null, because IsLogin calls Equals on it.
            this.m_Authkey = string.Empty;
            this.m_Main = mainControlManager;
            this.m_AppReqExtLogin = new AppReqExtLogin();
            // DeviceLock is copied as given, even when null. A missing value is reported only
            // later, when a login is attempted and Login(ref string) throws with
            // NOT_SET_DEVICE_LOCK.
            this.m_AppReqExtLogin.DeviceLock = deviceLoginSetting.DeviceLock;
            // When the setting has no OperatorInfo this copy is skipped. The null check in
            // Login(ref string) then decides whether the request can be sent, so construction
            // itself never fails for missing credentials.
            if (deviceLoginSetting.OperatorInfo != null)
            {
                this.m_AppReqExtLogin.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtLoginNS.OperatorInfo();
                // The strings are assigned into a separate message-layer object. Assigning new
                // values to the caller's DeviceLoginSetting afterwards does not change what this
                // instance sends at login.
                this.m_AppReqExtLogin.OperatorInfo.UserName = deviceLoginSetting.OperatorInfo.UserName;
                this.m_AppReqExtLogin.OperatorInfo.UserPassword = deviceLoginSetting.OperatorInfo.UserPassword;
            }
        }

        /// <summary>
        /// デバイス情報を取得します。
        /// </summary>
        /// <param name="deviceInfo">デバイス情報</param>
        /// <returns>処理状態</returns>
        public override StatusInfo GetDeviceInfo(ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            // Read-only query that sends no auth key and never logs in, so it works whether or not
            // a session is open. The request carries nothing but the function version.
            AppReqExtGetDeviceInfo reqMessage = new AppReqExtGetDeviceInfo();
            reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtGetDeviceInfo resMessage = new AppResExtGetDeviceInfo();
            StatusInfo sdkStatus = new StatusInfo();
            // Every method starts its status at "1" and treats that value as success. AddErrorInfo
            // replaces it only when the message layer returns a different status that also carries
            // an error list.
            sdkStatus.TotalStatus = "1";
            // The message-layer status is merged straight into sdkStatus without being kept, so
            // the outcome of the call is known only through sdkStatus.
            AddErrorInfo(this.m_Main.AppReqExtGetDeviceInfo(reqMessage, ref resMessage), ref sdkStatus);
            if (sdkStatus.TotalStatus.Equals("1"))
            {
                // The ref parameter is replaced only on success. On failure the caller's
                // deviceInfo is left exactly as it was passed in.
                deviceInfo = DeviceInfoParameter.ToResSdkIF(resMessage);
            }
            return sdkStatus;
        }

        /// <summary>
        /// 投入確認処理を行います。
        /// </summary>
        /// <param name="reqConfirm">要求電文の引数</param>
        /// <param name="resConfirm">応答電文の引数</param>
        /// <returns>処理状態</returns>
        public override StatusInfo Confirm(ReqConfirm reqConfirm, ref ResConfirm resConfirm)
        {
            // The caller's request is converted first and the FunctionVersion is assigned
            // afterwards, so the configured version overrides anything the converter set.
            AppReqExtConfirm reqMessage = ConfirmParameter.ToReqMessage(reqConfirm);
            reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtConfirm resMessage = new AppResExtConfirm();
            StatusInfo sdkStatus = new StatusInfo();
            sdkStatus.TotalStatus = "1";
            // No login is attempted here: the confirm request goes out with only the caller's
            // converted data and the function version.
            AddErrorInfo(this.m_Main.AppReqExtConfirm(reqMessage, ref resMessage), ref sdkStatus);
            if (sdkStatus.TotalStatus.Equals("1"))
            {
                // resConfirm is reassigned only while the status is still "1". A failed confirm
                // returns the caller's original object untouched.
                resConfirm = ConfirmParameter.ToResSdkIF(resMessage);
            }
            return sdkStatus;
        }

        /// <summary>
        /// アプリケーション一覧情報を取得します。
        /// </summary>
        /// <param name="resGetApplicationList">アプリケーション一覧情報</param>
        /// <returns>処理状態</returns>
        public override StatusInfo GetApplicationList(ref ResGetApplicationList resGetApplicationList)
        {
            // Builds an empty list request that carries only the function version. No filter comes
            // from the caller and no auth key is attached.
            AppReqExtGetApplicationList reqMessage = new AppReqExtGetApplicationList();
            reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtGetApplicationList resMessage = new AppResExtGetApplicationList();
            StatusInfo sdkStatus = new StatusInfo();
            sdkStatus.TotalStatus = "1";
            AddErrorInfo(this.m_Main.AppReqExtGetApplicationList(reqMessage, ref resMessage), ref sdkStatus);
            if (sdkStatus.TotalStatus.Equals("1"))
            {
                // The converted list replaces the caller's reference only on success.
                resGetApplicationList = GetApplicationListParameter.ToResSdkIF(resMessage);
            }
            return sdkStatus;
        }

        /// <summary>申請情報を削除します。
        /// </summary>
        /// <param name="reqDeleteApplication">要求電文の引数</param>
        /// <param name="resDeleteApplication">応答電文の引数</param>
        /// <returns>処理状態</returns>
        public override StatusInfo DeleteApplication(ReqDeleteApplication reqDeleteApplication, ref ResDeleteApplication resDeleteApplication)
        {
            // Shared write pattern, repeated by the other data-changing methods. If no session
            // exists, it logs in into the local tokenKey, continues only while the status is "1",
            // attaches m_Authkey or tokenKey, and logs the temporary token out in finally.
            // Example: with no session and a login that fails with status "2" and one error,
            // sdkStatus becomes "2" with that error. The delete is skipped, tokenKey stays null,
            // and the finally block's Logout(null) returns null, which adds nothing.
            StatusInfo sdkStatus = new StatusInfo();
            sdkStatus.TotalStatus = "1";
            // Holds the temporary token only when no session exists. It stays null if the login
            // fails or is not needed, and then the later Logout call sends nothing.
            string tokenKey = null;
            try
            {
                if (!IsLogin)
                {
                    // The private Login(ref string) can throw before any request when the login
                    // settings are incomplete. The exception leaves through the finally block with
                    // tokenKey still null.
                    AddErrorInfo(Login(ref tokenKey), ref sdkStatus);
                }

                if (sdkStatus.TotalStatus.Equals("1"))
                {
                    AppReqExtDeleteApplication reqMessage = null;
                    // The converter builds the message; FunctionVersion and OperatorInfo are then
                    // set on top of it, so the auth key never comes from the caller's request
                    // object.
                    reqMessage = DeleteApplicationParameter.ToReqMessage(reqDeleteApplication);
                    reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtDeleteApplicationNS.OperatorInfo();
                    // IsLogin is checked again here rather than remembered. The temporary login
                    // writes only tokenKey, so IsLogin is still false and the temporary token is
                    // the one attached.
                    if (IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = tokenKey;
                    }
                    AppResExtDeleteApplication resMessage = new AppResExtDeleteApplication();
                    AddErrorInfo(this.m_Main.AppReqExtDeleteApplication(reqMessage, ref resMessage), ref sdkStatus);
                    if (sdkStatus.TotalStatus.Equals("1"))
                    {
                        // The caller must pass a non-null resDeleteApplication, because only its
                        // ApplicationRegistration property is assigned, not the object itself. The
                        // returned No is copied from the reply.
                        resDeleteApplication.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ApplicationRegistration();
                        resDeleteApplication.ApplicationRegistration.No = resMessage.ApplicationRegistration.No;
                    }
                }
                return sdkStatus;
            }
            finally
            {
                // Runs on every exit, including exceptions from the converter or the message
                // layer. Only a temporary token is logged out; a session opened with Login() stays
                // open. Any logout error is appended to sdkStatus after the return expression has
                // already been evaluated.
                if (!IsLogin)
                {
                    // ログアウト
                    AddErrorInfo(Logout(tokenKey), ref sdkStatus);
                }
            }
        }

        /// <summary>
        /// 申請情報を登録処理を行います。
        /// </summary>
        /// <param name="reqApplicationRegistration">要求電文の引数</param>
        /// <param name="resApplicationRegistration">応答電文の引数</param>
        /// <returns>処理状態</returns>
        public override StatusInfo SetApplication(ReqApplicationRegistration reqApplicationRegistration, ref ResApplicationRegistration resApplicationRegistration)
        {
            // Registers an application in up to three chained stages. The first sends the basic
            // registration, the second its detail settings, and the third one custom-control
            // request per custom setting when the application type is "2". Every later stage
            // depends on the registration No returned by the first, and each runs only while
            // sdkStatus is still "1".
            StatusInfo sdkStatus = new StatusInfo();
            sdkStatus.TotalStatus = "1";
            DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.StatusInfoNS.StatusInfo messageStatus = null;
            string tokenKey = null;

            try
            {
                if (!IsLogin)
                {
                    // ログイン
                    messageStatus = Login(ref tokenKey);
                    // Only the login's message status is kept in messageStatus. It is overwritten
                    // by each later request, so only the merged sdkStatus reflects the whole
                    // sequence.
                    AddErrorInfo(messageStatus, ref sdkStatus);
                }

                if (sdkStatus.TotalStatus == "1")
                {
                    AppReqExtSetApplication reqMessage = new AppReqExtSetApplication();
                    AppResExtSetApplication resMessage = new AppResExtSetApplication();
                    AppReqExtSetApplicationDetails reqParam = new AppReqExtSetApplicationDetails();
                    AppResExtSetApplicationDetails resParam = new AppResExtSetApplicationDetails();
                    AppReqExtSetCustomControl[] reqCusParam = null;
                    AppResExtSetCustomControl[] resCusParam = null;

                    //申請情報登録要求
                    SetApplicationParameter.ToReqMessage(reqApplicationRegistration, ref reqMessage, ref reqParam, ref reqCusParam);
                    reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetApplicationNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = tokenKey;
                    }

                    // First stage: the registration itself. Nothing else is sent unless this reply
                    // leaves the status at "1".
                    messageStatus = this.m_Main.AppReqExtSetApplication(reqMessage, ref resMessage);

                    AddErrorInfo(messageStatus, ref sdkStatus);

                    if (sdkStatus.TotalStatus == "1")
                    {
                        // resApplicationRegistration must be a non-null instance supplied by the
                        // caller. It receives the returned No as soon as the first stage succeeds,
                        // so the caller has that No even if a later stage fails.
                        resApplicationRegistration.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS.ApplicationRegistration();
                        resApplicationRegistration.ApplicationRegistration.No = resMessage.ApplicationRegistration.No;

                        //申請情報詳細登録要求
                        reqParam.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                        // Each stage builds its own OperatorInfo of its message namespace,
                        // carrying the same key as the first stage.
                        reqParam.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetApplicationDetailsNS.OperatorInfo();
                        if (IsLogin)
                        {
                            reqParam.OperatorInfo.AuthKey = this.m_Authkey;
                        }
                        else
                        {
                            reqParam.OperatorInfo.AuthKey = tokenKey;
                        }
                        reqParam.ApplicationRegistration = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetApplicationDetailsNS.ApplicationRegistration();
                        // The details request is linked to the new registration through the No
                        // just returned, not through anything in the caller's input.
                        reqParam.ApplicationRegistration.No = resApplicationRegistration.ApplicationRegistration.No;

                        // Second stage. A failure here stops the custom-control stage, but the
                        // registration from the first stage is not undone by this method.
                        messageStatus = this.m_Main.AppReqExtSetApplicationDetails(reqParam, ref resParam);

                        AddErrorInfo(messageStatus, ref sdkStatus);

                        if (sdkStatus.TotalStatus == "1")
                        {
                            int i;
                            // Custom controls are sent only for application type "2", and only
                            // when the converter produced the array. For any other type the
                            // details stage is the last request.
                            if (reqMessage.ApplicationRegistration.FunctionVersion.ApplicationType == "2" && reqCusParam != null)
                            {
                                // The response array matches the request array index for index.
                                // Slots whose request is null stay null and get no request.
                                resCusParam = new AppResExtSetCustomControl[reqCusParam.Length];
                                for (i=0; i<reqCusParam.Length; i++)
                                {
                                    if (reqCusParam[i] != null)
                                    {
                                        resCusParam[i] = new AppResExtSetCustomControl();
                                        // Every custom-control request gets the same function
                                        // version and key choice as the earlier stages, so all
                                        // requests in one call use one token.
                                        reqCusParam[i].FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                                        reqCusParam[i].OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetCustomControlNS.OperatorInfo();
                                        if (IsLogin)
                                        {
                                            reqCusParam[i].OperatorInfo.AuthKey = this.m_Authkey;
                                        }
                                        else
                                        {
                                            reqCusParam[i].OperatorInfo.AuthKey = tokenKey;
                                        }
                                        reqCusParam[i].ApplicationRegistration = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetCustomControlNS.ApplicationRegistration();
                                        // Each custom-control request combines three sources: the
                                        // No from the registration reply, the ID from the
                                        // registration request, and the custom setting ID from
                                        // reqParam at the same index i. This relies on reqCusParam
                                        // having the same order and length as
                                        // reqParam.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.
                                        reqCusParam[i].ApplicationRegistration.No = resApplicationRegistration.ApplicationRegistration.No;
                                        reqCusParam[i].ApplicationRegistration.ID = reqMessage.ApplicationRegistration.ID;
                                        reqCusParam[i].CustomSetting = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetCustomControlNS.CustomSetting();
                                        reqCusParam[i].CustomSetting.ID = reqParam.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;
                                        messageStatus = this.m_Main.AppReqExtSetCustomControl(reqCusParam[i], ref resCusParam[i]);

                                        AddErrorInfo(messageStatus, ref sdkStatus);
                                        // Stops at the first failing control. Example: with three
                                        // controls where the second fails, the first is sent, the
                                        // second's errors are added to sdkStatus, and the third is
                                        // never sent. The registration and details already sent
                                        // are not reverted here.
                                        if (sdkStatus.TotalStatus != "1")
                                        {
                                            break;
                                        }
                                    }

                                }

                            }
                        }
                    }
                }
                return sdkStatus;
            }
            finally
            {
                // Same cleanup as in DeleteApplication: only a temporary token is logged out, and
                // any logout error is merged into the same sdkStatus.
                if (!IsLogin)
                {
                    // ログアウト
                    messageStatus = Logout(tokenKey);
                    AddErrorInfo(messageStatus, ref sdkStatus);
                }
            }

        }

        /// <summary>
        /// 申請情報の設定を変更します。
        /// </summary>
        /// <param name="reqSetApplicationDetails">要求電文の引数</param>
        /// <returns>処理状態</returns>
        public override StatusInfo ChangeApplicationDetails(ReqSetApplicationDetails reqSetApplicationDetails)
        {
            // Updates an existing application's details and then its custom controls, if the
            // converter produced any. Unlike SetApplication, there is no application-type check,
            // and the No and ID come from the caller's request instead of a device reply.
            StatusInfo sdkStatus = new StatusInfo();
            sdkStatus.TotalStatus = "1";
            DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.StatusInfoNS.StatusInfo messageStatus = null;
            string tokenKey = null;

            try
            {
                if (!IsLogin)
                {
                    // ログイン
                    messageStatus = Login(ref tokenKey);
                    AddErrorInfo(messageStatus, ref sdkStatus);
                }

                if (sdkStatus.TotalStatus == "1")
                {
                    AppReqExtSetApplicationDetails reqMessage = new AppReqExtSetApplicationDetails();
                    AppResExtSetApplicationDetails resMessage = new AppResExtSetApplicationDetails();
                    AppReqExtSetCustomControl[] reqCusParam = null;
                    AppResExtSetCustomControl[] resCusParam = null;

                    // One pass fills both the details message and the custom-control array. Their
                    // entries are used by index together in the loop below.
                    ChangeApplicationDetailsParameter.ToReqMessage(reqSetApplicationDetails, ref reqMessage, ref reqCusParam);
                    reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetApplicationDetailsNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = tokenKey;
                    }

                    // The details update is sent first. The custom controls follow only if it
                    // leaves sdkStatus at "1".
                    messageStatus = this.m_Main.AppReqExtSetApplicationDetails(reqMessage, ref resMessage);

                    AddErrorInfo(messageStatus, ref sdkStatus);

                    if (sdkStatus.TotalStatus == "1")
                    {
                        if (reqCusParam != null)
                        {
                            resCusParam = new AppResExtSetCustomControl[reqCusParam.Length];
                            for (int i = 0; i < reqCusParam.Length; i++)
                            {
                                if (reqCusParam[i] != null)
                                {
                                    // Null slots in the request array are skipped, and the
                                    // matching response slot stays null.
                                    resCusParam[i] = new AppResExtSetCustomControl();
                                    reqCusParam[i].FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                                    reqCusParam[i].OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetCustomControlNS.OperatorInfo();
                                    if (IsLogin)
                                    {
                                        reqCusParam[i].OperatorInfo.AuthKey = this.m_Authkey;
                                    }
                                    else
                                    {
                                        reqCusParam[i].OperatorInfo.AuthKey = tokenKey;
                                    }
                                    reqCusParam[i].ApplicationRegistration = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetCustomControlNS.ApplicationRegistration();
                                    // When the caller gives no ApplicationRegistration, the
                                    // custom-control request still gets an ApplicationRegistration
                                    // object, but its No and ID are not assigned here.
                                    if (reqSetApplicationDetails.ApplicationRegistration != null)
                                    {
                                        reqCusParam[i].ApplicationRegistration.No = reqSetApplicationDetails.ApplicationRegistration.No;
                                        reqCusParam[i].ApplicationRegistration.ID = reqSetApplicationDetails.ApplicationRegistration.ID;
                                    }
                                    reqCusParam[i].CustomSetting = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetCustomControlNS.CustomSetting();
                                    // The custom setting ID is taken from the details request at
                                    // the same index, which the converter has already filled.
                                    reqCusParam[i].CustomSetting.ID = reqMessage.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;
                                    messageStatus = this.m_Main.AppReqExtSetCustomControl(reqCusParam[i], ref resCusParam[i]);

                                    AddErrorInfo(messageStatus, ref sdkStatus);
                                    // The loop ends at the first reply whose own status is not
                                    // "1". Earlier failures cannot reach this point, because they
                                    // would already have ended the loop.
                                    if (messageStatus.TotalStatus != "1")
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                return sdkStatus;
            }
            finally
            {
                if (!IsLogin)
                {
                    // ログアウト
                    messageStatus = Logout(tokenKey);
                    AddErrorInfo(messageStatus, ref sdkStatus);
                }
            }
        }

        /// <summary>
        /// 申請情報の詳細情報を取得します。
        /// </summary>
        /// <param name="reqGetApplicationDetails">要求電文の引数</param>
        /// <param name="resGetApplicationDetails">応答電文の引数</param>
        /// <returns>処理状態</returns>
        public override StatusInfo GetApplicationDetails(ReqGetApplicationDetails reqGetApplicationDetails, ref ResGetApplicationDetails resGetApplicationDetails)
        {
            // Reads details without logging in. It sends one details request, then one
            // custom-control read for each non-null custom setting listed in that reply. A single
            // conversion then merges the details reply with the custom-control replies.
            StatusInfo sdkStatus = new StatusInfo();
            sdkStatus.TotalStatus = "1";
            DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.StatusInfoNS.StatusInfo messageStatus = null;
            AppReqExtGetApplicationDetails reqMessage = GetApplicationDetailsParameter.ToReqMessage(reqGetApplicationDetails);
            AppResExtGetApplicationDetails resMessage = new AppResExtGetApplicationDetails();
            AppReqExtGetCustomControl[] reqCusMessages = null;
            AppResExtGetCustomControl[] resCusMessages = null;

            reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // The request was built by the converter from the caller's object. Only the function
            // version is added before sending.
            messageStatus = this.m_Main.AppReqExtGetApplicationDetails(reqMessage, ref resMessage);

            AddErrorInfo(messageStatus, ref sdkStatus);
            // Both statuses are checked because AddErrorInfo leaves sdkStatus at "1" when the
            // message status is a failure without an error list. The second check keeps such a
            // reply from being converted.
            if (sdkStatus.TotalStatus == "1" && messageStatus.TotalStatus == "1")
            {
                // A missing link anywhere in the
                // DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting chain just means there
                // are no custom controls. resCusMessages then stays null and is passed to the
                // converter as null.
                if (resMessage.DetailSetting != null 
                    && resMessage.DetailSetting.Scan != null 
                    && resMessage.DetailSetting.Scan.TypeS != null 
                    && resMessage.DetailSetting.Scan.TypeS.CustomSettingList != null
                    && resMessage.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
                {
                    // Both arrays are sized from the reply's custom setting list. Example: a list
                    // of [A, null, C] sends two requests, for A and C, and leaves
                    // resCusMessages[1] null. reqCusMessages[1] is still built but never sent.
                    reqCusMessages = new AppReqExtGetCustomControl[resMessage.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                    resCusMessages = new AppResExtGetCustomControl[resMessage.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                    for (int i = 0; i < reqCusMessages.Length; i++)
                    {
                        reqCusMessages[i] = new AppReqExtGetCustomControl();
                        reqCusMessages[i].ApplicationRegistration = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtGetCustomControlNS.ApplicationRegistration();
                        // No and ID come from the caller's request for every control. So
                        // reqGetApplicationDetails.ApplicationRegistration must be non-null
                        // whenever the reply lists custom settings.
                        reqCusMessages[i].ApplicationRegistration.ID = reqGetApplicationDetails.ApplicationRegistration.ID;
                        reqCusMessages[i].ApplicationRegistration.No = reqGetApplicationDetails.ApplicationRegistration.No;
                        reqCusMessages[i].FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                        reqCusMessages[i].CustomSetting = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtGetCustomControlNS.CustomSetting();
                        if (resMessage.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] != null)
                        {
                            reqCusMessages[i].CustomSetting.ID = resMessage.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;
                            resCusMessages[i] = new AppResExtGetCustomControl();
                            // Each read is sent without an auth key, like the details request
                            // before it.
                            messageStatus = this.m_Main.AppReqExtGetCustomControl(reqCusMessages[i], ref resCusMessages[i]);
                            // Failures are accumulated but do not stop the loop, so every listed
                            // control is read even after an error.
                            AddErrorInfo(messageStatus, ref sdkStatus);
                        }
                    }
                }
                
                // The conversion runs even if some custom-control reads failed. The caller can
                // therefore receive a details object together with a status other than "1".
                resGetApplicationDetails = GetApplicationDetailsParameter.ToResSdkIF(resMessage,resCusMessages);
            }
            return sdkStatus;
        }

        /// <summary> 
        /// アイコン画像を設定、削除を行います。
        /// </summary>
        /// <param name="reqSetIcon">要求電文の引数</param>
        /// <param name="resSetIcon">応答電文の引数</param>
        /// <returns>処理状態</returns>
        public override StatusInfo SetIcon(ReqSetIcon reqSetIcon, ref ResSetIcon resSetIcon)
        {
            // Sets or deletes an icon using the shared login pattern, with the file stream handed
            // over separately from the converted fields.
            StatusInfo sdkStatus = new StatusInfo();
            sdkStatus.TotalStatus = "1";
            DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.StatusInfoNS.StatusInfo messageStatus = null;
            string tokenKey = null;

            try
            {
                if (!IsLogin)
                {
                    // ログイン
                    messageStatus = Login(ref tokenKey);
                    AddErrorInfo(messageStatus, ref sdkStatus);
                }

                if (sdkStatus.TotalStatus == "1")
                {
                    AppReqExtSetIcon reqMessage = SetIconParameter.ToReqMessage(reqSetIcon);
                    AppResExtSetIcon resMessage = new AppResExtSetIcon();
                    // The stream is assigned directly from reqSetIcon after conversion, so the
                    // message carries the caller's own Stream instance.
                    reqMessage.FileStream = reqSetIcon.FileStream;
                    reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetIconNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = tokenKey;
                    }

                    // The icon request is sent with whichever key was chosen just above. Its
                    // status decides whether an icon No is returned.
                    messageStatus = this.m_Main.AppReqExtSetIcon(reqMessage, ref resMessage);

                    AddErrorInfo(messageStatus, ref sdkStatus);

                    // The icon No is returned only when the reply contains an Icon. A successful
                    // reply without one leaves resSetIcon unchanged. resSetIcon must be non-null,
                    // because only its Icon property is assigned.
                    if (sdkStatus.TotalStatus == "1" && resMessage.Icon != null)
                    {
                        resSetIcon.Icon = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS.Icon();
                        resSetIcon.Icon.No = resMessage.Icon.No;
                    }
                }
                return sdkStatus;
            }
            finally
            {
                if (!IsLogin)
                {
                    // ログアウト
                    messageStatus = Logout(tokenKey);
                    AddErrorInfo(messageStatus, ref sdkStatus);
                }
            }
        }

        /// <summary>
        /// アイコン画像を取得します。
        /// </summary>
        /// <param name="reqGetIcon">要求電文の引数</param>
        /// <param name="resGetIcon">応答電文の引数</param>
        /// <returns>処理状態</returns>
        public override StatusInfo GetIcon(ReqGetIcon reqGetIcon, ref ResGetIcon resGetIcon)
        {
            StatusInfo sdkStatus = new StatusInfo();
            sdkStatus.TotalStatus = "1";
            DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.StatusInfoNS.StatusInfo messageStatus = null;
            // Read-only and sent without an auth key, so it works with or without a session.
            AppReqExtGetIcon reqMessage = GetIconParameter.ToReqMessage(reqGetIcon);
            AppResExtGetIcon resMessage = new AppResExtGetIcon();

            reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            messageStatus = this.m_Main.AppReqExtGetIcon(reqMessage, ref resMessage);

            AddErrorInfo(messageStatus, ref sdkStatus);
            if (sdkStatus.TotalStatus == "1")
            {
                resGetIcon = GetIconParameter.ToResSdkIF(resMessage);
                // The stream is attached after conversion, so the caller receives the reply's own
                // stream object whatever ToResSdkIF set.
                resGetIcon.FileStream = resMessage.FileStream;
            }
            return sdkStatus;
        }

        /// <summary>
        /// 多言語データを設定、削除を行います。
        /// </summary>
        /// <param name="reqSetLanguageData">要求電文の引数</param>
        /// <returns>処理状態</returns>
        public override StatusInfo SetLanguageData(ReqSetLanguageData reqSetLanguageData)
        {
            // Sets or deletes language data using the shared login pattern. There is no response
            // object for the caller, so only the returned status reports the result.
            StatusInfo sdkStatus = new StatusInfo();
            sdkStatus.TotalStatus = "1";
            DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.StatusInfoNS.StatusInfo messageStatus = null;
            string tokenKey = null;

            try
            {
                if (!IsLogin)
                {
                    // ログイン
                    messageStatus = Login(ref tokenKey);
                    AddErrorInfo(messageStatus, ref sdkStatus);
                }

                if (sdkStatus.TotalStatus == "1")
                {
                    // The caller's request is converted inside the login check, so nothing is
                    // converted when the login fails.
                    AppReqExtSetLanguageData reqMessage = SetLanguageDataParameter.ToReqMessage(reqSetLanguageData);
                    AppResExtSetLanguageData resMessage = new AppResExtSetLanguageData();
                    reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetLanguageDataNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = tokenKey;
                    }

                    // The reply content is discarded; only its status is merged into sdkStatus.
                    messageStatus = this.m_Main.AppReqExtSetLanguageData(reqMessage, ref resMessage);
                    AddErrorInfo(messageStatus, ref sdkStatus);
                }
                return sdkStatus;
            }
            finally
            {
                if (!IsLogin)
                {
                    // ログアウト
                    messageStatus = Logout(tokenKey);
                    AddErrorInfo(messageStatus, ref sdkStatus);
                }
            }
        }

        /// <summary>
        /// 多言語データを取得します。
        /// </summary>
        /// <param name="reqGetLanguageData">要求電文の引数</param>
        /// <param name="resGetLanguageData">応答電文の引数</param>
        /// <returns>処理状態</returns>
        public override StatusInfo GetLanguageData(ReqGetLanguageData reqGetLanguageData, ref ResGetLanguageData resGetLanguageData)
        {
            StatusInfo sdkStatus = new StatusInfo();
            sdkStatus.TotalStatus = "1";
            DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.StatusInfoNS.StatusInfo messageStatus = null;
            // Read without login; the converted request gets only the function version added.
            AppReqExtGetLanguageData reqMessage = GetLanguageDataParameter.ToReqMessage(reqGetLanguageData);
            AppResExtGetLanguageData resMessage = new AppResExtGetLanguageData();

            reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            messageStatus = this.m_Main.AppReqExtGetLanguageData(reqMessage, ref resMessage);

            AddErrorInfo(messageStatus, ref sdkStatus);
            if (sdkStatus.TotalStatus == "1")
            {
                // The caller's reference is replaced only when the status is still "1".
                resGetLanguageData = GetLanguageDataParameter.ToResSdkIF(resMessage);
            }
            return sdkStatus;
        }

        /// <summary>
        /// 多言語データを削除を行います。
        /// </summary>
        /// <param name="reqDeleteLanguageData">要求電文の引数</param>
        /// <returns>処理状態</returns>
        public override StatusInfo DeleteLanguageData(ReqDeleteLanguageData reqDeleteLanguageData)
        {
            // Deletes language data using the shared login pattern. Like SetLanguageData, it
            // reports only through the status.
            StatusInfo sdkStatus = new StatusInfo();
            sdkStatus.TotalStatus = "1";
            DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.StatusInfoNS.StatusInfo messageStatus = null;
            string tokenKey = null;

            try
            {
                if (!IsLogin)
                {
                    // ログイン
                    messageStatus = Login(ref tokenKey);
                    AddErrorInfo(messageStatus, ref sdkStatus);
                }

                if (sdkStatus.TotalStatus == "1")
                {
                    AppReqExtDeleteLanguageData reqMessage = DeleteLanguageDataParameter.ToReqMessage(reqDeleteLanguageData);
                    AppResExtDeleteLanguageData resMessage = new AppResExtDeleteLanguageData();
                    reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtDeleteLanguageDataNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = tokenKey;
                    }

                    // The reply object is not read after this call; the status alone is merged.
                    messageStatus = this.m_Main.AppReqExtDeleteLanguageData(reqMessage, ref resMessage);

                    AddErrorInfo(messageStatus, ref sdkStatus);
                }
                return sdkStatus;
            }
            finally
            {
                if (!IsLogin)
                {
                    // ログアウト
                    messageStatus = Logout(tokenKey);
                    AddErrorInfo(messageStatus, ref sdkStatus);
                }
            }
        }

        /// <summary>
        /// カスタムアプリケーション設定を設定します。
        /// </summary>
        /// <param name="reqSetCustomApplicationSetting">要求電文の引数</param>
        /// <returns>処理状態</returns>
        public override StatusInfo SetCustomApplicationSetting(ReqSetCustomApplicationSetting reqSetCustomApplicationSetting)
        {
            // Writes the custom application setting using the shared login pattern. There is no
            // output for the caller beyond the status.
            StatusInfo sdkStatus = new StatusInfo();
            sdkStatus.TotalStatus = "1";
            DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.StatusInfoNS.StatusInfo messageStatus = null;
            string tokenKey = null;

            try
            {
                if (!IsLogin)
                {
                    // ログイン
                    messageStatus = Login(ref tokenKey);
                    AddErrorInfo(messageStatus, ref sdkStatus);
                }

                if (sdkStatus.TotalStatus == "1")
                {
                    AppReqExtSetCustomApplicationSetting reqMessage = SetCustomApplicationSettingParameter.ToReqMessage(reqSetCustomApplicationSetting);
                    AppResExtSetCustomApplicationSetting resMessage = new AppResExtSetCustomApplicationSetting();
                    reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetCustomApplicationSettingNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = tokenKey;
                    }

                     // Any failure here is merged before the finally block adds the result of
                     // logging out a temporary token.
                     messageStatus = this.m_Main.AppReqExtSetCustomApplicationSetting(reqMessage, ref resMessage);

                    AddErrorInfo(messageStatus, ref sdkStatus);
                }
                return sdkStatus;
            }
            finally
            {
                if (!IsLogin)
                {
                    // ログアウト
                    messageStatus = Logout(tokenKey);
                    AddErrorInfo(messageStatus, ref sdkStatus);
                }
            }
        }

        /// <summary>
        /// カスタムアプリケーション設定を取得します。
        /// </summary>
        /// <param name="resGetCustomApplicationSetting">応答電文の引数</param>
        /// <returns>処理状態</returns>
        public override StatusInfo GetCustomApplicationSetting(ref ResGetCustomApplicationSetting resGetCustomApplicationSetting)
        {
            StatusInfo sdkStatus = new StatusInfo();
            sdkStatus.TotalStatus = "1";
            DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.StatusInfoNS.StatusInfo messageStatus = null;
            // The request carries only the function version: no login and no caller input.
            AppReqExtGetCustomApplicationSetting reqMessage = new AppReqExtGetCustomApplicationSetting();
            AppResExtGetCustomApplicationSetting resMessage = new AppResExtGetCustomApplicationSetting();

            reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            messageStatus = this.m_Main.AppReqExtGetCustomApplicationSetting(reqMessage, ref resMessage);

            AddErrorInfo(messageStatus, ref sdkStatus);
            if (sdkStatus.TotalStatus == "1")
            {
                // The converted setting replaces the caller's reference only on success.
                resGetCustomApplicationSetting = GetCustomApplicationSettingParameter.ToResSdkIF(resMessage);
            }
            return sdkStatus;
        }

        /// <summary>サービス構成定義設定処理の登録を行います。
        /// </summary>
        /// <param name="reqSetDeviceSetting">要求電文の引数</param>
        /// <returns>処理状態</returns>
        public override StatusInfo SetDeviceSetting(ReqSetDeviceSetting reqSetDeviceSetting)
        {
            // Writes the device setting using the shared login pattern. Only the status reaches
            // the caller.
            StatusInfo sdkStatus = new StatusInfo();
            sdkStatus.TotalStatus = "1";
            string tokenKey = null;
            try
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref tokenKey), ref sdkStatus);
                }

                if (sdkStatus.TotalStatus.Equals("1"))
                {
                    AppReqExtSetDeviceSetting reqMessage = null;
                    reqMessage = SetDeviceSettingParameter.ToReqMessage(reqSetDeviceSetting);
                    reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetDeviceSettingNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = tokenKey;
                    }
                    AppResExtSetDeviceSetting resMessage = new AppResExtSetDeviceSetting();
                    // The reply is used only for its status.
                    AddErrorInfo(this.m_Main.AppReqExtSetDeviceSetting(reqMessage, ref resMessage), ref sdkStatus);
                }
                return sdkStatus;
            }
            finally
            {
                if (!IsLogin)
                {
                    // ログアウト
                    AddErrorInfo(Logout(tokenKey), ref sdkStatus);
                }
            }
        }

        /// <summary>サービス構成定義情報を取得します。
        /// </summary>
        /// <param name="reqGetDeviceSetting">要求電文の引数</param>
        /// <param name="resGetDeviceSetting">応答電文の引数</param>
        /// <returns>処理状態</returns>
        public override StatusInfo GetDeviceSetting(ReqGetDeviceSetting reqGetDeviceSetting, ref ResGetDeviceSetting resGetDeviceSetting)
        {
            // Unlike the other getters, this read goes through the login pattern and sends an auth
            // key. It therefore needs complete login settings even when no session is open.
            StatusInfo sdkStatus = new StatusInfo();
            sdkStatus.TotalStatus = "1";
            string tokenKey = null;
            try
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref tokenKey), ref sdkStatus);
                }

                if (sdkStatus.TotalStatus.Equals("1"))
                {
                    AppReqExtGetDeviceSetting reqMessage = null;
                    reqMessage = GetDeviceSettingParameter.ToReqMessage(reqGetDeviceSetting);
                    reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtGetDeviceSettingNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = tokenKey;
                    }
                    AppResExtGetDeviceSetting resMessage = new AppResExtGetDeviceSetting();
                    AddErrorInfo(this.m_Main.AppReqExtGetDeviceSetting(reqMessage, ref resMessage), ref sdkStatus);
                    if (sdkStatus.TotalStatus.Equals("1"))
                    {
                        // Conversion happens inside the try, so an exception from the converter
                        // still triggers the logout of a temporary token.
                        resGetDeviceSetting = GetDeviceSettingParameter.ToResSdkIF(resMessage);
                    }
                }
                return sdkStatus;
            }
            finally
            {
                if (!IsLogin)
                {
                    // ログアウト
                    AddErrorInfo(Logout(tokenKey), ref sdkStatus);
                }
            }
        }

        /// <summary>再起動を行います。
        /// </summary>
        /// <param name="reqReboot">要求電文の引数</param>
        /// <returns>処理状態</returns>
        public override StatusInfo Reboot(ReqReboot reqReboot)
        {
            // Uses the same login check and key choice as the other write operations, but without
            // a try/finally. This method contains no logout step, and exceptions from the
            // converter or message layer leave it directly.
            StatusInfo sdkStatus = new StatusInfo();
            sdkStatus.TotalStatus = "1";
            string tokenKey = null;
            if (!IsLogin)
            {
                AddErrorInfo(Login(ref tokenKey), ref sdkStatus);
            }

            if (sdkStatus.TotalStatus.Equals("1"))
            {
                AppReqExtReboot reqMessage = null;
                reqMessage = RebootParameter.ToReqMessage(reqReboot);
                reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                reqMessage.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtRebootNS.OperatorInfo();
                if (IsLogin)
                {
                    reqMessage.OperatorInfo.AuthKey = this.m_Authkey;
                }
                else
                {
                    reqMessage.OperatorInfo.AuthKey = tokenKey;
                }
                AppResExtReboot resMessage = new AppResExtReboot();
                // The reboot status is merged, and that is all the caller receives.
                AddErrorInfo(this.m_Main.AppReqExtReboot(reqMessage, ref resMessage), ref sdkStatus);
            }
            return sdkStatus;
        }


        /// <summary>ＭＦＰ認証連携構成を設定します。
        /// </summary>
        /// <param name="reqSetAccountMapConfiguration">要求電文の引数</param>
        /// <returns>処理状態</returns>
        public override StatusInfo SetAccountMapConfiguration(ReqSetAccountMapConfiguration reqSetAccountMapConfiguration)
        {
            // Writes the account map configuration using the shared login pattern. Only the status
            // is returned.
            StatusInfo sdkStatus = new StatusInfo();
            sdkStatus.TotalStatus = "1";
            string tokenKey = null;
            try
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref tokenKey), ref sdkStatus);
                }

                if (sdkStatus.TotalStatus.Equals("1"))
                {
                    AppReqExtSetAccountMapConfiguration reqMessage = null;
                    reqMessage = SetAccountMapConfigurationParameter.ToReqMessage(reqSetAccountMapConfiguration);
                    reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetAccountMapConfigurationNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = tokenKey;
                    }
                    AppResExtSetAccountMapConfiguration resMessage = new AppResExtSetAccountMapConfiguration();
                    AddErrorInfo(this.m_Main.AppReqExtSetAccountMapConfiguration(reqMessage, ref resMessage), ref sdkStatus);
                }
                return sdkStatus;
            }
            finally
            {
                if (!IsLogin)
                {
                    // ログアウト
                    AddErrorInfo(Logout(tokenKey), ref sdkStatus);
                }
            }
        }

        /// <summary>ＭＦＰ認証連携構成を取得します。
        /// </summary>
        /// <param name="reqGetAccountMapConfiguration">要求電文の引数</param>
        /// <param name="resGetAccountMapConfiguration">応答電文の引数</param>
        /// <returns>処理状態</returns>
        public override StatusInfo GetAccountMapConfiguration(ReqGetAccountMapConfiguration reqGetAccountMapConfiguration, ref ResGetAccountMapConfiguration resGetAccountMapConfiguration)
        {
            StatusInfo sdkStatus = new StatusInfo();
            sdkStatus.TotalStatus = "1";
            // Read without login. The request is converted from the caller's object and gets only
            // the function version added.
            AppReqExtGetAccountMapConfiguration reqMessage = null;
            reqMessage = GetAccountMapConfigurationParameter.ToReqMessage(reqGetAccountMapConfiguration);
            reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtGetAccountMapConfiguration resMessage = new AppResExtGetAccountMapConfiguration();
            AddErrorInfo(this.m_Main.AppReqExtGetAccountMapConfiguration(reqMessage, ref resMessage), ref sdkStatus);
            if (sdkStatus.TotalStatus.Equals("1"))
            {
                // The caller's reference is replaced only on success.
                resGetAccountMapConfiguration = GetAccountMapConfigurationParameter.ToResSdkIF(resMessage);
            }
            return sdkStatus;
        }

        /// <summary>ＭＦＰ認証連携データを設定します。
        /// </summary>
        /// <param name="reqSetAccountMap">要求電文の引数</param>
        /// <returns>処理状態</returns>
        public override StatusInfo SetAccountMap(ReqSetAccountMap reqSetAccountMap)
        {
            // Writes account map data using the shared login pattern. Only the status is returned.
            StatusInfo sdkStatus = new StatusInfo();
            sdkStatus.TotalStatus = "1";
            string tokenKey = null;
            try
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref tokenKey), ref sdkStatus);
                }

                if (sdkStatus.TotalStatus.Equals("1"))
                {
                    AppReqExtSetAccountMap reqMessage = null;
                    reqMessage = SetAccountMapParameter.ToReqMessage(reqSetAccountMap);
                    reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetAccountMapNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = tokenKey;
                    }
                    AppResExtSetAccountMap resMessage = new AppResExtSetAccountMap();
                    // The reply is used only for its status; any temporary token is logged out in
                    // finally.
                    AddErrorInfo(this.m_Main.AppReqExtSetAccountMap(reqMessage, ref resMessage), ref sdkStatus);
                }
                return sdkStatus;
            }
            finally
            {
                if (!IsLogin)
                {
                    // ログアウト
                    AddErrorInfo(Logout(tokenKey), ref sdkStatus);
                }
            }
        }

        /// <summary>ＭＦＰ認証連携データを取得します。
        /// </summary>
        /// <param name="reqGetAccountMap">要求電文の引数</param>
        /// <param name="resGetAccountMap">応答電文の引数</param>
        /// <returns>処理状態</returns>
        public override StatusInfo GetAccountMap(ReqGetAccountMap reqGetAccountMap, ref ResGetAccountMap resGetAccountMap)
        {
            StatusInfo sdkStatus = new StatusInfo();
            sdkStatus.TotalStatus = "1";
            // Read without login, like the other account map query.
            AppReqExtGetAccountMap reqMessage = null;
            reqMessage = GetAccountMapParameter.ToReqMessage(reqGetAccountMap);
            reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtGetAccountMap resMessage = new AppResExtGetAccountMap();
            AddErrorInfo(this.m_Main.AppReqExtGetAccountMap(reqMessage, ref resMessage), ref sdkStatus);
            if (sdkStatus.TotalStatus.Equals("1"))
            {
                // The converted result replaces the caller's reference only on success.
                resGetAccountMap = GetAccountMapParameter.ToResSdkIF(resMessage);
            }
            return sdkStatus;
        }

        /// <summary>
        /// ログインします。ログインごとに新しいAuthkeyを使用します。
        /// </summary>
        /// <returns>処理状態</returns>
        public override StatusInfo Login()
        {
            // Opens or renews the persistent session. Example: when a session exists and its
            // logout returns "2", the old key is kept and that status is returned. Any other
            // logout outcome clears the key and a fresh login follows. If that logout failed with
            // another status, a successful login still leaves the logout's status and errors in
            // the result.
            StatusInfo sdkStatus = new StatusInfo();
            sdkStatus.TotalStatus = "1";
            if (this.IsLogin)
            {
                // ログアウト
                AddErrorInfo(Logout(this.m_Authkey), ref sdkStatus);
                if (sdkStatus.TotalStatus == "2")
                {
                    // Returning here keeps m_Authkey, so IsLogin stays true and the old session is
                    // still the one later operations use.
                    return sdkStatus;
                }
                else
                {
                    this.m_Authkey = string.Empty;
                }
            }
            // Writes straight into m_Authkey. On success it holds the new key and IsLogin becomes
            // true; on failure it stays empty, so no half-open session is left.
            AddErrorInfo(Login(ref this.m_Authkey), ref sdkStatus);
            return sdkStatus;
        }

        /// <summary>
        /// ログアウトします。
        /// </summary>
        /// <returns>処理状態</returns>
        public override StatusInfo Logout()
        {
            // Closing without a session counts as success and sends no request. With a session,
            // the key is cleared only when the logout returns "1".
            StatusInfo sdkStatus = new StatusInfo();
            sdkStatus.TotalStatus = "1";
            if (!IsLogin)
            {
                sdkStatus.TotalStatus = "1";
                return sdkStatus;
            }
            AddErrorInfo(Logout(this.m_Authkey), ref sdkStatus);
            // On any other status the key is kept, so IsLogin stays true and a later Logout() or
            // Login() tries again with the same key.
            if (sdkStatus.TotalStatus == "1")
            {
                this.m_Authkey = string.Empty;
            }
            return sdkStatus;
        }

        /// <summary>
        /// ログインします。
        /// </summary>
        /// <param name="authKey">認証キー</param>
        /// <returns>処理状態</returns>
        private DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.StatusInfoNS.StatusInfo Login(ref string authKey)
        {
            // Validates the prepared login request before any network call. These checks throw
            // instead of returning a status, so an incomplete DeviceLoginSetting shows up as
            // SDKLibraryInvalidOperationException from whichever public method first needs a
            // login.
            if (this.m_AppReqExtLogin == null)
            {
                throw new SDKLibraryInvalidOperationException(Sequence.NOT_SET_DEVICE_LOGIN_SETTING);
            }

            if (this.m_AppReqExtLogin.OperatorInfo == null)
            {
                throw new SDKLibraryInvalidOperationException(Sequence.NOT_SET_OPERATOR_INFO);
            }
            
            if (this.m_AppReqExtLogin.OperatorInfo.UserName == null)
            {
                throw new SDKLibraryInvalidOperationException(Sequence.NOT_SET_USER_NAME);
            }

            if (this.m_AppReqExtLogin.OperatorInfo.UserPassword == null)
            {
                throw new SDKLibraryInvalidOperationException(Sequence.NOT_SET_USER_PASSWORD);
            }
                        
            if (this.m_AppReqExtLogin.DeviceLock == null)
            {
                throw new SDKLibraryInvalidOperationException(Sequence.NOT_SET_DEVICE_LOCK); 
            }

            // The function version is rewritten on the shared request each time, so every login
            // carries the version configured at the moment of the call.
            this.m_AppReqExtLogin.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtLogin resMessage = new AppResExtLogin();
            DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.StatusInfoNS.StatusInfo messageStatus = this.m_Main.AppReqExtLogin(this.m_AppReqExtLogin, ref resMessage);
            // authKey is written only when the status is "1". On failure the caller's variable
            // keeps its previous value: null for a temporary tokenKey, empty for m_Authkey.
            if (messageStatus.TotalStatus == "1")
            {
                authKey = resMessage.OperatorInfo.AuthKey;
            }
            return messageStatus;
        }

        /// <summary>
        /// ログアウトします。
        /// </summary>
        /// <param name="authKey">認証キー</param>
        /// <returns>処理状態</returns>
        private DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.StatusInfoNS.StatusInfo Logout(string authKey)
        {
            // A null or empty key means there is nothing to close. No request is sent and null is
            // returned, which AddErrorInfo treats as no error. This is what lets the finally
            // blocks run after a failed or skipped login without adding anything.
            if (authKey == null || authKey.Equals(string.Empty))
            {
                return null;
            }
            AppReqExtLogout reqMessage = new AppReqExtLogout();
            AppResExtLogout resMessage = new AppResExtLogout();
            reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            reqMessage.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtLogoutNS.OperatorInfo();
            reqMessage.OperatorInfo.AuthKey = authKey;
            // The raw message-layer status is returned, and the caller merges it with
            // AddErrorInfo.
            return this.m_Main.AppReqExtLogout(reqMessage, ref resMessage);
        }

        /// <summary>
        /// 処理状態にエラー情報を設定します。
        /// </summary>
        /// <param name="messageStatusInfo">処理状態（Message）</param>
        /// <param name="sequenceStatusInfo">処理状態（Sequence）</param>
        private void AddErrorInfo(DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // Merges one message-layer status into the sequence-level status. Nothing changes
            // unless the status is not "1" and carries an error list. Then the total status is
            // overwritten and each error is appended, so errors from login, the operation and
            // logout accumulate in call order.
            if (messageStatusInfo != null
                && messageStatusInfo.TotalStatus != "1"
                && messageStatusInfo.ErrorInfoList != null
                && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
            {
                // The latest failing status wins. Example: a failed operation with status "2"
                // followed by a failing logout with another status leaves the logout's status as
                // TotalStatus, while the list keeps the errors of both.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // The list is created only when needed, so a status that never received an error
                // keeps a null ErrorInfoList.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.ErrorInfoList();
                }
                foreach (DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.StatusInfoNS.StatusErrorInfo error in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    object Src = error;
                    object statusErrorInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo();
                    CopyValue copyValue = new CopyValue();
                    // Each error is copied field by field into the sequence-layer type by
                    // CopyValue.AToB. An error whose copy reports false is dropped silently, and
                    // the rest are still added.
                    if (copyValue.AToB(Src, ref statusErrorInfo))
                    {
                        // The copied error is cloned before it is added, so the list holds its own
                        // instance and not the object CopyValue wrote into.
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo copiedError = ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)statusErrorInfo).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(copiedError);
                    }

                }
            }
        }

        /// <summary>
        /// ログイン中かどうかを取得します。
        /// </summary>
        public override bool IsLogin
        {
            get
            {
                // True exactly when m_Authkey is non-empty. Only the public Login() and Logout()
                // change that field, so the temporary logins inside the operations never make this
                // true.
                if (!m_Authkey.Equals(string.Empty))
                {
                    return true;
                }
                return false;
            }

        }
    }
}
