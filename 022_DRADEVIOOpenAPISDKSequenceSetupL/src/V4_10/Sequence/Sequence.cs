using System;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library;

using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS;

using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtLoginNS;
using LoginAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtLoginNS;
using LogoutAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtLogoutNS;
using DeviceInfoAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtGetDeviceInfoNS;
using ApplicationListGetAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtGetApplicationListNS;
using ApplicationListGetResAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtGetApplicationListNS;
using ApplicationDeleteAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtDeleteApplicationNS;
using ApplicationDeleteResAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtDeleteApplicationNS;
using ApplicationSetAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtSetApplicationNS;
using ApplicationSetResAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtSetApplicationNS;
using ApplicationDetailsSetAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtSetApplicationDetailsNS;
using ApplicationDetailsSetResAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtSetApplicationDetailsNS;
using CustomControlAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtSetCustomControlNS;
using CustomControlResAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtSetCustomControlNS;
using GetApplicationDetailsAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtGetApplicationDetailsNS;
using GetApplicationDetailsResAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtGetApplicationDetailsNS;
using GetCustomControlAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtGetCustomControlNS;
using GetCustomControlResAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtGetCustomControlNS;
using IconSetAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtSetIconNS;
using IconSetResAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtSetIconNS;
using IconGetAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtGetIconNS;
using IconGetResAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtGetIconNS;
using LanguageSetAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtSetLanguageDataNS;
using LanguageSetResAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtSetLanguageDataNS;
using LanguageGetAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtGetLanguageDataNS;
using LanguageGetResAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtGetLanguageDataNS;
using LanguageDeleteAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtDeleteLanguageDataNS;
using LanguageDeleteResAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtDeleteLanguageDataNS;
using CustomApplicationSetAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtSetCustomApplicationSettingNS;
using CustomApplicationSetResAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtSetCustomApplicationSettingNS;
using CustomApplicationGetAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtGetCustomApplicationSettingNS;
using CustomApplicationGetResAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtGetCustomApplicationSettingNS;
using SetDeviceSettingAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtSetDeviceSettingNS;
using SetDeviceSettingResAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtSetDeviceSettingNS;
using GetDeviceSettingAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtGetDeviceSettingNS;
using GetDeviceSettingResAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtGetDeviceSettingNS;
using RebootAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtRebootNS;
using RebootResAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtRebootNS;
using _SetAccountMapConfigurationAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtSetAccountMapConfigurationNS;
using _SetAccountMapConfigurationResAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtSetAccountMapConfigurationNS;
using _GetAccountMapConfigurationAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtGetAccountMapConfigurationNS;
using _GetAccountMapConfigurationResAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtGetAccountMapConfigurationNS;
using _SetAccountMapAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtSetAccountMapNS;
using _SetAccountMapResAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtSetAccountMapNS;
using _GetAccountMapAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtGetAccountMapNS;
using _GetAccountMapResAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtGetAccountMapNS;
using ConfirmAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtConfirmNS;
using ConfirmResAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtConfirmNS;
using ExecuteConnectAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtExecuteConnectNS;
using ExecuteConnectResAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtExecuteConnectNS;
using InterruptCommunicationCheckAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtInterruptCommunicationCheckNS;
using InterruptCommunicationCheckResAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtInterruptCommunicationCheckNS;
using DeleteIconAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtDeleteIconNS;
using DeleteIconResAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtDeleteIconNS;
using SetBrowserCertificateAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtSetBrowserCertificateNS;
using SetBrowserCertificateResAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtSetBrowserCertificateNS;
using _GetBrowserCertificateListAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtGetBrowserCertificateListNS;
using _GetBrowserCertificateListResAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtGetBrowserCertificateListNS;
using _DeleteBrowserCertificateAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtDeleteBrowserCertificateNS;
using _DeleteBrowserCertificateResAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtDeleteBrowserCertificateNS;
using _SetBrowserApplicationCertificateAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtSetBrowserApplicationCertificateNS;
using _SetBrowserApplicationCertificateResAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtSetBrowserApplicationCertificateNS;
using _GetBrowserApplicationCertificateAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtGetBrowserApplicationCertificateNS;
using _GetBrowserApplicationCertificateResAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtGetBrowserApplicationCertificateNS;

using StatusInfoAPI = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.StatusInfoNS;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS;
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
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResExecuteConnectNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqInterruptCommunicationCheckNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResInterruptCommunicationCheckNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Sequence
{
    /// <summary>
    /// シーケンスクラス
    /// </summary>
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// エラーメッセージ:装置アクセス設定未設定
        /// </summary>
        private const string NOT_SET_DEVICE_LOGIN_SETTING = "DeviceCommunicationSetting.DeviceLoginSetting is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        /// エラーメッセージ:操作者情報未設定
        /// </summary>
        private const string NOT_SET_OPERATOR_INFO = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        /// エラーメッセージ:操作者ユーザ名未設定
        /// </summary>
        private const string NOT_SET_USER_NAME = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        /// エラーメッセージ:操作者パスワード未設定
        /// </summary>
        private const string NOT_SET_USER_PASSWORD = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        /// エラーメッセージ:装置ロック情報未設定
        /// </summary>
        private const string NOT_SET_DEVICE_LOCK = "DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        /// MessageSetup API
        /// </summary>
        private MessageSetup4_10Library.MainControlManager m_Main;

        /// <summary>
        /// Login request built once in the constructor from the DeviceLoginSetting and reused for
        /// every login, both the session login and the per-call temporary ones. The private Login
        /// checks its parts for null before each use and overwrites its FunctionVersion each time,
        /// so one instance serves all calls.
        /// </summary>
        private AppReqExtLogin m_AppReqExtLogin;

        /// <summary>
        /// Auth key of the session opened by the public Login(). It is string.Empty while no such
        /// session is held, and that is exactly what IsLogin tests. Methods that log in on their
        /// own keep their temporary key in a local variable and never store it here, so those keys
        /// never make IsLogin true.
        /// </summary>
        private string m_Authkey;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="mainControlManager">messageSetup API</param>
        /// <param name="deviceLoginSetting">装置アクセス設定</param>
        public Sequence(MessageSetup4_10Library.MainControlManager mainControlManager, DeviceLoginSetting deviceLoginSetting)
        {
            // Starting empty means IsLogin is false until Login() succeeds. IsLogin calls Equals
            // on this field, so it has to hold a string at all times and not be left null.
            m_Authkey = string.Empty;
            // m_Main is used by every method, both for the message calls and for reading the
            // current FunctionVersion. deviceLoginSetting is dereferenced below without a null
            // check, so a null setting fails in this constructor rather than at the first login.
            m_Main = mainControlManager;

            // 装置アクセス設定
            m_AppReqExtLogin = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtLoginNS.AppReqExtLogin();
            // 装置ロック情報
            m_AppReqExtLogin.DeviceLock = deviceLoginSetting.DeviceLock;
            // 操作者情報
            if (deviceLoginSetting.OperatorInfo != null)
            {
                // The credentials are copied into a message-layer OperatorInfo only when the
                // setting carries one. When deviceLoginSetting.OperatorInfo is null, this block is
                // skipped and no user name or password is placed in the request. The strings are
                // read now, so later changes to the setting object's properties do not reach this
                // request.
                m_AppReqExtLogin.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtLoginNS.OperatorInfo();
                m_AppReqExtLogin.OperatorInfo.UserName = deviceLoginSetting.OperatorInfo.UserName;
                m_AppReqExtLogin.OperatorInfo.UserPassword = deviceLoginSetting.OperatorInfo.UserPassword;
            }
        }

        /// <summary>
        /// 装置情報取得
        /// </summary>
        /// <param name="deviceInfo">装置情報</param>
        /// <returns>装置応答</returns>
        public override StatusInfo GetDeviceInfo(ref DeviceInfo deviceInfo)
        {
            // No login is done here. The request carries no OperatorInfo and is sent directly, the
            // same plain pattern used by the other unauthenticated reads such as
            // GetApplicationList, GetIcon and GetAccountMap.
            DeviceInfoAPI.AppReqExtGetDeviceInfo messageParameter = new DeviceInfoAPI.AppReqExtGetDeviceInfo();
            DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo messageResult = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
            StatusInfo statusInfo = new StatusInfo();
            // statusInfo starts as success and is changed only by AddErrorInfo. It therefore stays
            // success unless the message status is a failure that carries an error list.
            statusInfo.TotalStatus = StatusInfo.STATUS_SUCCESS;
            // The function version is read from the communication settings on every call, so a
            // change to those settings applies to the next request without rebuilding this object.
            messageParameter.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(messageParameter, ref messageResult), ref statusInfo);
            if (statusInfo.TotalStatus.Equals(StatusInfo.STATUS_SUCCESS))
            {
                // deviceInfo is replaced only on success. On failure the caller's instance is left
                // as it was, so callers should check the returned status before reading it.
                deviceInfo = DeviceInfoParameter.ToResSdkIF(messageResult);
            }
            return statusInfo;
        }

        /// <summary>
        /// 認証確認
        /// </summary>
        /// <param name="reqConfirm">リクエスト情報</param>
        /// <param name="resConfirm">レスポンス情報</param>
        /// <returns>装置応答</returns>
        public override StatusInfo Confirm(ReqConfirm reqConfirm, ref ResConfirm resConfirm)
        {
            // The converter runs first, and the function version is then written onto the object
            // it returns. The request needs no auth key, so it can be sent without a session.
            ConfirmAPI.AppReqExtConfirm messageParameter = ConfirmParameter.ToReqMessage(reqConfirm);
            messageParameter.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            ConfirmResAPI.AppResExtConfirm messageResult = new ConfirmResAPI.AppResExtConfirm();

            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_SUCCESS;
            // The message layer fills messageResult through ref. Its status is merged into
            // statusInfo, and the reply is converted only if that status is still success.
            AddErrorInfo(m_Main.AppReqExtConfirm(messageParameter, ref messageResult), ref statusInfo);
            if (statusInfo.TotalStatus.Equals(StatusInfo.STATUS_SUCCESS))
            {
                // resConfirm is replaced by a new SDK object built from the reply, so any instance
                // the caller passed in is discarded on success and untouched on failure.
                resConfirm = ConfirmParameter.ToResSdkIF(messageResult);
            }
            return statusInfo;
        }

        /// <summary>
        /// アプリケーション一覧取得
        /// </summary>
        /// <param name="resGetApplicationList">レスポンス情報</param>
        /// <returns>装置応答</returns>
        public override StatusInfo GetApplicationList(ref ResGetApplicationList resGetApplicationList)
        {
            // The list request takes no input from the caller: apart from the function version set
            // below, the message is sent as newly constructed.
            ApplicationListGetAPI.AppReqExtGetApplicationList messageParameter = new ApplicationListGetAPI.AppReqExtGetApplicationList();
            ApplicationListGetResAPI.AppResExtGetApplicationList messageResult = new ApplicationListGetResAPI.AppResExtGetApplicationList();
            messageParameter.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_SUCCESS;
            AddErrorInfo(m_Main.AppReqExtGetApplicationList(messageParameter, ref messageResult), ref statusInfo);
            if (statusInfo.TotalStatus.Equals(StatusInfo.STATUS_SUCCESS))
            {
                // The converter builds a fresh SDK response from the reply. The caller's object is
                // replaced only on success.
                resGetApplicationList = GetApplicationListParameter.ToResSdkIF(messageResult);
            }
            return statusInfo;
        }

        /// <summary>
        /// アプリケーション削除
        /// </summary>
        /// <param name="reqDeleteApplication">リクエスト情報</param>
        /// <param name="resDeleteApplication">レスポンス情報</param>
        /// <returns>装置応答</returns>
        public override StatusInfo DeleteApplication(ReqDeleteApplication reqDeleteApplication, ref ResDeleteApplication resDeleteApplication)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_SUCCESS;
            // authKey holds a temporary key only when no session is open. It stays null when the
            // temporary login fails or is skipped, and Logout(null) in the finally block then
            // sends nothing and returns null, which AddErrorInfo ignores.
            string authKey = null;
            try
            {
                // Without a session, this method logs in for just this one call. A failed login
                // puts its error info into statusInfo, so the branch below is skipped and no
                // delete request is sent. A missing credential or device lock makes the private
                // Login throw SDKLibraryInvalidOperationException, which leaves the method after
                // the finally block has run.
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref authKey), ref statusInfo);
                }
                if (statusInfo.TotalStatus.Equals(StatusInfo.STATUS_SUCCESS))
                {
                    ApplicationDeleteAPI.AppReqExtDeleteApplication messageParameter = null;
                    // The converter builds the delete request from the SDK request; the version
                    // and operator info are added on top of its result.
                    messageParameter = DeleteApplicationParameter.ToReqMessage(reqDeleteApplication);
                    messageParameter.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    messageParameter.OperatorInfo = new ApplicationDeleteAPI.OperatorInfo();
                    // The temporary login leaves IsLogin unchanged because its key lives in the
                    // local authKey. This test therefore picks the session key when one exists and
                    // the temporary key otherwise.
                    if (IsLogin)
                    {
                        messageParameter.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        messageParameter.OperatorInfo.AuthKey = authKey;
                    }
                    ApplicationDeleteResAPI.AppResExtDeleteApplication messageResult = new ApplicationDeleteResAPI.AppResExtDeleteApplication();
                    AddErrorInfo(m_Main.AppReqExtDeleteApplication(messageParameter, ref messageResult), ref statusInfo);
                    if (statusInfo.TotalStatus.Equals(StatusInfo.STATUS_SUCCESS))
                    {
                        // resDeleteApplication is filled in place rather than replaced, so the
                        // caller must pass a non-null instance. Only the registration number from
                        // the reply is copied into it.
                        resDeleteApplication.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ApplicationRegistration();
                        resDeleteApplication.ApplicationRegistration.No = messageResult.ApplicationRegistration.No;
                    }
                }
                return statusInfo;
            }
            finally
            {
                // The temporary key is logged out whether the delete succeeded, failed or threw.
                // When a session key was used, nothing is logged out and the session stays open
                // for later calls. A logout failure with an error list overwrites TotalStatus and
                // appends to the same list.
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(authKey), ref statusInfo);
                }
            }
        }

        /// <summary>
        /// アプリケーション設定
        /// </summary>
        /// <param name="reqApplicationRegistration">リクエスト情報</param>
        /// <param name="resApplicationRegistration">レスポンス情報</param>
        /// <returns>装置応答</returns>
        public override StatusInfo SetApplication(ReqApplicationRegistration reqApplicationRegistration, ref ResApplicationRegistration resApplicationRegistration)
        {
            // Registers an application in up to three stages that must run in this order. First it
            // sets the application, then it sets the application details using the registration
            // number the device returned. Finally, for ApplicationType "2", it sends one custom
            // control request per custom setting. Each stage runs only if everything before it
            // succeeded, and all stages use the same auth key.
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_SUCCESS;
            // messageStatus is reused for the login, for each request and for the logout. Only
            // statusInfo accumulates the overall outcome.
            StatusInfoAPI.StatusInfo messageStatus = null;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    messageStatus = Login(ref authKey);
                    AddErrorInfo(messageStatus, ref statusInfo);
                }
                if (statusInfo.TotalStatus == StatusInfo.STATUS_SUCCESS)
                {
                    ApplicationSetAPI.AppReqExtSetApplication messageParameterSetApplication = new ApplicationSetAPI.AppReqExtSetApplication();
                    ApplicationSetResAPI.AppResExtSetApplication messageResultSetApplication = new ApplicationSetResAPI.AppResExtSetApplication();
                    ApplicationDetailsSetAPI.AppReqExtSetApplicationDetails messageParameterSetApplicationDetails = new ApplicationDetailsSetAPI.AppReqExtSetApplicationDetails();
                    ApplicationDetailsSetResAPI.AppResExtSetApplicationDetails messageResultSetApplicationDetails = new ApplicationDetailsSetResAPI.AppResExtSetApplicationDetails();

                    // Filled by the converter together with the other two requests. It may stay
                    // null, and null skips the custom control stage entirely.
                    CustomControlAPI.AppReqExtSetCustomControl[] messageParameterCustomControl = null;
                    CustomControlResAPI.AppResExtSetCustomControl[] messageResultCustomControl = null;

                    // リクエスト情報の変換を行う
                    SetApplicationParameter.ToReqMessage(reqApplicationRegistration, ref messageParameterSetApplication, ref messageParameterSetApplicationDetails, ref messageParameterCustomControl);

                    // アプリケーション設定要求
                    messageParameterSetApplication.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    // Each of the three request types gets its own OperatorInfo object here,
                    // because they are different message-layer types; all of them receive the same
                    // key.
                    messageParameterSetApplication.OperatorInfo = new ApplicationSetAPI.OperatorInfo();

                    if (IsLogin)
                    {
                        messageParameterSetApplication.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        messageParameterSetApplication.OperatorInfo.AuthKey = authKey;
                    }
                    // If this first request fails with an error list, the details and custom
                    // control stages below are skipped, and only the logout in the finally block
                    // still runs.
                    messageStatus = m_Main.AppReqExtSetApplication(messageParameterSetApplication, ref messageResultSetApplication);
                    AddErrorInfo(messageStatus, ref statusInfo);

                    if (statusInfo.TotalStatus == StatusInfo.STATUS_SUCCESS)
                    {
                        resApplicationRegistration.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS.ApplicationRegistration();
                        // The registration number comes from the device's reply, not from the
                        // request. Every later stage uses this value, so it must be copied before
                        // the details request is built. resApplicationRegistration is filled in
                        // place, so the caller must pass a non-null instance.
                        resApplicationRegistration.ApplicationRegistration.No = messageResultSetApplication.ApplicationRegistration.No;
                        // RemainingContentAreaSize is copied only when the reply has it; otherwise
                        // the value already in the caller's object is kept.
                        if (messageResultSetApplication.RemainingContentAreaSize != null)
                        {
                            resApplicationRegistration.RemainingContentAreaSize = messageResultSetApplication.RemainingContentAreaSize;
                        }

                        // アプリケーション詳細設定要求
                        messageParameterSetApplicationDetails.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                        // The details request was produced by the converter before the device
                        // assigned a number, so its operator info and registration are completed
                        // here.
                        messageParameterSetApplicationDetails.OperatorInfo = new ApplicationDetailsSetAPI.OperatorInfo();
                        if (IsLogin)
                        {
                            messageParameterSetApplicationDetails.OperatorInfo.AuthKey = m_Authkey;
                        }
                        else
                        {
                            messageParameterSetApplicationDetails.OperatorInfo.AuthKey = authKey;
                        }
                        // ▼必須
                        messageParameterSetApplicationDetails.ApplicationRegistration = new ApplicationDetailsSetAPI.ApplicationRegistration();
                        // Binds the details request to the newly registered application through
                        // the device-assigned number taken from the reply above.
                        messageParameterSetApplicationDetails.ApplicationRegistration.No = resApplicationRegistration.ApplicationRegistration.No;

                        // A failure here leaves the application registered without its details or
                        // custom controls. The method reports the error but sends no request to
                        // undo the registration.
                        messageStatus = m_Main.AppReqExtSetApplicationDetails(messageParameterSetApplicationDetails, ref messageResultSetApplicationDetails);
                        AddErrorInfo(messageStatus, ref statusInfo);

                        if (statusInfo.TotalStatus == StatusInfo.STATUS_SUCCESS)
                        {
                            // カスタムスキャン設定の場合のみ実施
                            if (messageParameterSetApplication.ApplicationRegistration.FunctionVersion.ApplicationType == "2" && messageParameterCustomControl != null)
                            {
                                // The result array matches the request array in length, so result
                                // i pairs with request i. Entries for null requests stay null and
                                // are not sent. This stage is reached only when the converted
                                // set-application request has ApplicationType "2" and the
                                // converter produced an array.
                                messageResultCustomControl = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl[messageParameterCustomControl.Length];
                                // カスタムスキャン設定要求
                                for (int i = 0; i < messageParameterCustomControl.Length; i++)
                                {
                                    if (messageParameterCustomControl[i] != null)
                                    {
                                        messageResultCustomControl[i] = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl();
                                        // Each custom control request is completed here with the
                                        // version and the same auth key used by the two earlier
                                        // stages.
                                        messageParameterCustomControl[i].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                                        // OperatorInfo
                                        messageParameterCustomControl[i].OperatorInfo = new CustomControlAPI.OperatorInfo();
                                        if (IsLogin)
                                        {
                                            messageParameterCustomControl[i].OperatorInfo.AuthKey = m_Authkey;
                                        }
                                        else
                                        {
                                            messageParameterCustomControl[i].OperatorInfo.AuthKey = authKey;
                                        }
                                        // ▼必須
                                        // ApplicationRegistration
                                        messageParameterCustomControl[i].ApplicationRegistration = new
                                           CustomControlAPI.ApplicationRegistration();
                                        // The number comes from the device's reply to the first
                                        // stage; the ID comes from the converted set-application
                                        // request.
                                        messageParameterCustomControl[i].ApplicationRegistration.No = resApplicationRegistration.ApplicationRegistration.No;
                                        messageParameterCustomControl[i].ApplicationRegistration.ID = messageParameterSetApplication.ApplicationRegistration.ID;
                                        // CustomSetting
                                        messageParameterCustomControl[i].CustomSetting = new CustomControlAPI.CustomSetting();
                                        // The custom setting ID is taken from the details request
                                        // at the same index i, so the converter must produce the
                                        // custom control array aligned with
                                        // DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.
                                        // For example, 3 controls against 2 custom settings make
                                        // index 2 throw IndexOutOfRangeException. This path is
                                        // read without null checks.
                                        messageParameterCustomControl[i].CustomSetting.ID = messageParameterSetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;

                                        messageStatus = m_Main.AppReqExtSetCustomControl(messageParameterCustomControl[i], ref messageResultCustomControl[i]);
                                        AddErrorInfo(messageStatus, ref statusInfo);
                                        // The test is on the accumulated status, so the loop stops
                                        // at the first failing custom control that reports an
                                        // error list. Controls already sent stay applied, and the
                                        // remaining ones are not sent.
                                        if (statusInfo.TotalStatus != StatusInfo.STATUS_SUCCESS)
                                        {
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                // Runs on success, failure or exception, so the temporary key is always released.
                // When a session key was used, the session is left open.
                if (!IsLogin)
                {
                    messageStatus = Logout(authKey);
                    AddErrorInfo(messageStatus, ref statusInfo);
                }
            }

            return statusInfo;
        }

        /// <summary>
        /// アプリケーションをtoJOBに登録するための詳細設定を変更
        /// </summary>
        /// <param name="reqSetApplicationDetails">リクエスト情報</param>
        /// <returns>装置応答</returns>
        public override StatusInfo ChangeApplicationDetails(ReqSetApplicationDetails reqSetApplicationDetails)
        {
            // Updates an existing registration. Unlike SetApplication, it has no set-application
            // step, so the application's number and ID come from the caller's request. Custom
            // controls are sent whenever the converter produced an array, with no ApplicationType
            // check.
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_SUCCESS;
            StatusInfoAPI.StatusInfo messageStatus = null;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    messageStatus = Login(ref authKey);
                    AddErrorInfo(messageStatus, ref statusInfo);
                }

                if (statusInfo.TotalStatus == StatusInfo.STATUS_SUCCESS)
                {
                    ApplicationDetailsSetAPI.AppReqExtSetApplicationDetails messageParameterSetApplicationDetails = new ApplicationDetailsSetAPI.AppReqExtSetApplicationDetails();
                    ApplicationDetailsSetResAPI.AppResExtSetApplicationDetails messageResultSetApplicationDetails = new ApplicationDetailsSetResAPI.AppResExtSetApplicationDetails();
                    CustomControlAPI.AppReqExtSetCustomControl[] messageParameterCustomControl = null;
                    CustomControlResAPI.AppResExtSetCustomControl[] messageResultSetCustomControl = null;

                    // リクエスト情報の変換を行う
                    ChangeApplicationDetailsParameter.ToReqMessage(reqSetApplicationDetails, ref messageParameterSetApplicationDetails, ref messageParameterCustomControl);

                    // アプリケーション詳細設定要求
                    messageParameterSetApplicationDetails.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    // The auth key is chosen the same way as in the other authenticated methods:
                    // the session key if held, otherwise the temporary one.
                    messageParameterSetApplicationDetails.OperatorInfo = new ApplicationDetailsSetAPI.OperatorInfo();
                    if (IsLogin)
                    {
                        messageParameterSetApplicationDetails.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        messageParameterSetApplicationDetails.OperatorInfo.AuthKey = authKey;
                    }

                    // If the details request fails with an error list, no custom controls are
                    // sent; the finally block still logs out a temporary key.
                    messageStatus = m_Main.AppReqExtSetApplicationDetails(messageParameterSetApplicationDetails, ref messageResultSetApplicationDetails);
                    AddErrorInfo(messageStatus, ref statusInfo);

                    // Custom controls are sent only after the details request succeeded. A null
                    // array from the converter means there are none to send.
                    if (statusInfo.TotalStatus == StatusInfo.STATUS_SUCCESS && messageParameterCustomControl != null)
                    {
                        // Sized like the request array so that result index matches request index;
                        // slots for null requests stay null.
                        messageResultSetCustomControl = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl[messageParameterCustomControl.Length];
                        // カスタムスキャン設定要求
                        for (int index = 0; index < messageParameterCustomControl.Length; index++)
                        {
                            if (messageParameterCustomControl[index] != null)
                            {
                                messageResultSetCustomControl[index] = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl();
                                messageParameterCustomControl[index].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                                // OperatorInfo
                                messageParameterCustomControl[index].OperatorInfo = new CustomControlAPI.OperatorInfo();
                                if (IsLogin)
                                {
                                    messageParameterCustomControl[index].OperatorInfo.AuthKey = m_Authkey;
                                }
                                else
                                {
                                    messageParameterCustomControl[index].OperatorInfo.AuthKey = authKey;
                                }
                                // ▼必須
                                // ApplicationRegistration
                                messageParameterCustomControl[index].ApplicationRegistration = new
                                   CustomControlAPI.ApplicationRegistration();
                                // When the request has no ApplicationRegistration, the custom
                                // control goes out with an empty registration object whose No and
                                // ID are left unset.
                                if (reqSetApplicationDetails.ApplicationRegistration != null)
                                {
                                    messageParameterCustomControl[index].ApplicationRegistration.No = reqSetApplicationDetails.ApplicationRegistration.No;
                                    messageParameterCustomControl[index].ApplicationRegistration.ID = reqSetApplicationDetails.ApplicationRegistration.ID;
                                }
                                // CustomSetting
                                messageParameterCustomControl[index].CustomSetting = new CustomControlAPI.CustomSetting();
                                // As in SetApplication, the custom setting ID comes from the
                                // details request at the same index, so the converter's two
                                // outputs must stay aligned entry for entry.
                                messageParameterCustomControl[index].CustomSetting.ID = messageParameterSetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[index].ID;

                                messageStatus = m_Main.AppReqExtSetCustomControl(messageParameterCustomControl[index], ref messageResultSetCustomControl[index]);
                                AddErrorInfo(messageStatus, ref statusInfo);
                                // Unlike SetApplication, the break tests this call's own status.
                                // Any non-success therefore stops the loop, even one that carried
                                // no error list and so left statusInfo at success.
                                if (messageStatus.TotalStatus != StatusInfo.STATUS_SUCCESS)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                if (!IsLogin)
                {
                    messageStatus = Logout(authKey);
                    AddErrorInfo(messageStatus, ref statusInfo);
                }
            }
            return statusInfo;
        }

        /// <summary>
        /// アプリケーション詳細取得
        /// </summary>
        /// <param name="reqGetApplicationDetails">リクエスト情報</param>
        /// <param name="resGetApplicationDetails">レスポンス情報</param>
        /// <returns>装置応答</returns>
        public override StatusInfo GetApplicationDetails(ReqGetApplicationDetails reqGetApplicationDetails, ref ResGetApplicationDetails resGetApplicationDetails)
        {
            // Reads without logging in. It fetches the details, then fetches one custom control
            // for each custom setting listed in them, and merges everything into one SDK response.
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_SUCCESS;
            StatusInfoAPI.StatusInfo messageStatus = null;

            // The converter builds the details request from the caller's request; the same
            // request's ApplicationRegistration is used again below for the custom control
            // requests.
            GetApplicationDetailsAPI.AppReqExtGetApplicationDetails messageParameter = GetApplicationDetailsParameter.ToReqMessage(reqGetApplicationDetails);
            GetApplicationDetailsResAPI.AppResExtGetApplicationDetails messageResult = new GetApplicationDetailsResAPI.AppResExtGetApplicationDetails();

            GetCustomControlAPI.AppReqExtGetCustomControl[] messageCustomParameter = null;
            GetCustomControlResAPI.AppResExtGetCustomControl[] messageCustomResult = null;

            messageParameter.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            messageStatus = m_Main.AppReqExtGetApplicationDetails(messageParameter, ref messageResult);
            AddErrorInfo(messageStatus, ref statusInfo);
            // Both statuses are tested because AddErrorInfo ignores a failure that has no error
            // list. Checking messageStatus as well keeps a failed reply from being converted.
            if ((statusInfo.TotalStatus == StatusInfo.STATUS_SUCCESS) && (messageStatus.TotalStatus == StatusInfo.STATUS_SUCCESS))
            {
                // A missing level anywhere in this chain means the application has no custom
                // settings to fetch. messageCustomResult then stays null and is passed as null to
                // the converter.
                if (messageResult.DetailSetting != null
                    && messageResult.DetailSetting.Scan != null
                    && messageResult.DetailSetting.Scan.TypeS != null
                    && messageResult.DetailSetting.Scan.TypeS.CustomSettingList != null
                    && messageResult.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
                {
                    // Both arrays are sized to the custom setting count; for example, 3 settings
                    // give 3 request slots and 3 result slots.
                    messageCustomParameter = new GetCustomControlAPI.AppReqExtGetCustomControl[messageResult.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                    messageCustomResult = new GetCustomControlResAPI.AppResExtGetCustomControl[messageResult.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                    for (int i = 0; i < messageCustomParameter.Length; i++)
                    {
                        // カスタムスキャン設定要求
                        messageCustomParameter[i] = new GetCustomControlAPI.AppReqExtGetCustomControl();
                        messageCustomParameter[i].ApplicationRegistration = new GetCustomControlAPI.ApplicationRegistration();
                        // reqGetApplicationDetails.ApplicationRegistration is read here without a
                        // null check, so a request that lacks it fails only when the application
                        // has custom settings.
                        messageCustomParameter[i].ApplicationRegistration.ID = reqGetApplicationDetails.ApplicationRegistration.ID;
                        messageCustomParameter[i].ApplicationRegistration.No = reqGetApplicationDetails.ApplicationRegistration.No;
                        messageCustomParameter[i].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                        messageCustomParameter[i].CustomSetting = new GetCustomControlAPI.CustomSetting();
                        // A null custom setting entry sends no request and leaves its result slot
                        // null. For settings [A, null, C], two requests go out and the results are
                        // [rA, null, rC].
                        if (messageResult.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] != null)
                        {
                            messageCustomParameter[i].CustomSetting.ID = messageResult.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;
                            messageCustomResult[i] = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl();
                            messageStatus = m_Main.AppReqExtGetCustomControl(messageCustomParameter[i], ref messageCustomResult[i]);
                            // The loop has no break. Every custom control is fetched even after a
                            // failure, and each failure that carries an error list is appended.
                            AddErrorInfo(messageStatus, ref statusInfo);
                        }
                    }
                }

                // The reply is converted even if some custom control fetches failed, because the
                // status check above ran before the loop. The returned status still reports those
                // failures.
                resGetApplicationDetails = GetApplicationDetailsParameter.ToResSdkIF(messageResult, messageCustomResult);
            }

            return statusInfo;
        }

        /// <summary>
        /// アイコン設定
        /// </summary>
        /// <param name="reqSetIcon">リクエスト情報</param>
        /// <param name="resSetIcon">レスポンス情報</param>
        /// <returns>装置応答</returns>
        public override StatusInfo SetIcon(ReqSetIcon reqSetIcon, ref ResSetIcon resSetIcon)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_SUCCESS;
            StatusInfoAPI.StatusInfo messageStatus = null;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    messageStatus = Login(ref authKey);
                    AddErrorInfo(messageStatus, ref statusInfo);
                }
                if (statusInfo.TotalStatus == StatusInfo.STATUS_SUCCESS)
                {
                    // The icon request is converted only after the login succeeded, so a failed
                    // login skips conversion as well as sending.
                    IconSetAPI.AppReqExtSetIcon messageParameterSetIcon = SetIconParameter.ToReqMessage(reqSetIcon);
                    IconSetResAPI.AppResExtSetIcon messageResultSetIcon = new IconSetResAPI.AppResExtSetIcon();

                    // The file stream is assigned directly after conversion, overwriting whatever
                    // the converter set for it.
                    messageParameterSetIcon.FileStream = reqSetIcon.FileStream;
                    messageParameterSetIcon.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    messageParameterSetIcon.OperatorInfo = new IconSetAPI.OperatorInfo();
                    if (IsLogin)
                    {
                        messageParameterSetIcon.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        messageParameterSetIcon.OperatorInfo.AuthKey = authKey;
                    }
                    // The reply carries the number the device gave the icon, which is copied below
                    // when present.
                    messageStatus = m_Main.AppReqExtSetIcon(messageParameterSetIcon, ref messageResultSetIcon);
                    AddErrorInfo(messageStatus, ref statusInfo);

                    // Icon in the reply may be null even on success; resSetIcon then gets no new
                    // Icon. resSetIcon itself is filled in place, so the caller must pass a
                    // non-null instance.
                    if (statusInfo.TotalStatus == StatusInfo.STATUS_SUCCESS && messageResultSetIcon.Icon != null)
                    {
                        resSetIcon.Icon = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS.Icon();
                        resSetIcon.Icon.No = messageResultSetIcon.Icon.No;
                    }
                }
            }
            finally
            {
                // Same cleanup as the other authenticated methods: only a temporary key is logged
                // out, and a null key turns the call into a no-op.
                if (!IsLogin)
                {
                    messageStatus = Logout(authKey);
                    AddErrorInfo(messageStatus, ref statusInfo);
                }
            }
            return statusInfo;
        }

        /// <summary>
        /// アイコン情報取得
        /// </summary>
        /// <param name="reqGetIcon">リクエスト情報</param>
        /// <param name="resGetIcon">レスポンス情報</param>
        /// <returns>装置応答</returns>
        public override StatusInfo GetIcon(ReqGetIcon reqGetIcon, ref ResGetIcon resGetIcon)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_SUCCESS;
            StatusInfoAPI.StatusInfo messageStatus = null;
            // Icons are read without an auth key, so this works with or without a session.
            IconGetAPI.AppReqExtGetIcon messageParameter = GetIconParameter.ToReqMessage(reqGetIcon);
            IconGetResAPI.AppResExtGetIcon messageResult = new IconGetResAPI.AppResExtGetIcon();

            messageParameter.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            messageStatus = m_Main.AppReqExtGetIcon(messageParameter, ref messageResult);
            AddErrorInfo(messageStatus, ref statusInfo);
            // Conversion and stream hand-over happen only on success; on failure resGetIcon keeps
            // the caller's value.
            if (statusInfo.TotalStatus == StatusInfo.STATUS_SUCCESS)
            {
                resGetIcon = GetIconParameter.ToResSdkIF(messageResult);
                // The stream from the reply is handed over directly after conversion, replacing
                // any value the converter set, so the caller receives the reply's stream itself.
                resGetIcon.FileStream = messageResult.FileStream;
            }
            return statusInfo;
        }

        /// <summary>
        /// 言語情報の設定
        /// </summary>
        /// <param name="reqSetLanguageData">リクエスト情報</param>
        /// <returns>装置応答</returns>
        public override StatusInfo SetLanguageData(ReqSetLanguageData reqSetLanguageData)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_SUCCESS;
            StatusInfoAPI.StatusInfo messageStatus = null;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    messageStatus = Login(ref authKey);
                    AddErrorInfo(messageStatus, ref statusInfo);
                }
                if (statusInfo.TotalStatus == StatusInfo.STATUS_SUCCESS)
                {
                    // Conversion and sending happen only when a key is available, either the
                    // session key or the temporary one from the login above.
                    LanguageSetAPI.AppReqExtSetLanguageData messageParameter = SetLanguageDataParameter.ToReqMessage(reqSetLanguageData);
                    LanguageSetResAPI.AppResExtSetLanguageData messageResult = new LanguageSetResAPI.AppResExtSetLanguageData();

                    messageParameter.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    messageParameter.OperatorInfo = new LanguageSetAPI.OperatorInfo();
                    if (IsLogin)
                    {
                        messageParameter.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        messageParameter.OperatorInfo.AuthKey = authKey;
                    }
                    // Only the status is used; the reply object is created for the call but not
                    // read afterwards.
                    messageStatus = m_Main.AppReqExtSetLanguageData(messageParameter, ref messageResult);
                    AddErrorInfo(messageStatus, ref statusInfo);
                }
            }
            finally
            {
                if (!IsLogin)
                {
                    messageStatus = Logout(authKey);
                    AddErrorInfo(messageStatus, ref statusInfo);
                }
            }
            return statusInfo;
        }

        /// <summary>
        /// 言語情報の取得
        /// </summary>
        /// <param name="reqGetLanguageData">リクエスト情報</param>
        /// <param name="resGetLanguageData">レスポンス情報</param>
        /// <returns>装置応答</returns>
        public override StatusInfo GetLanguageData(ReqGetLanguageData reqGetLanguageData, ref ResGetLanguageData resGetLanguageData)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_SUCCESS;
            StatusInfoAPI.StatusInfo messageStatus = null;
            // Language data is read without an auth key. The converted request is sent once, and
            // the reply is converted only on success.
            LanguageGetAPI.AppReqExtGetLanguageData messageParameter = GetLanguageDataParameter.ToReqMessage(reqGetLanguageData);
            LanguageGetResAPI.AppResExtGetLanguageData messageResult = new LanguageGetResAPI.AppResExtGetLanguageData();

            messageParameter.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            messageStatus = m_Main.AppReqExtGetLanguageData(messageParameter, ref messageResult);
            AddErrorInfo(messageStatus, ref statusInfo);

            if (statusInfo.TotalStatus == StatusInfo.STATUS_SUCCESS)
            {
                // A new SDK response replaces the caller's object on success.
                resGetLanguageData = GetLanguageDataParameter.ToResSdkIF(messageResult);
            }
            return statusInfo;
        }

        /// <summary>
        /// 言語情報の削除
        /// </summary>
        /// <param name="reqDeleteLanguageData">リクエスト情報</param>
        /// <returns>装置応答</returns>
        public override StatusInfo DeleteLanguageData(ReqDeleteLanguageData reqDeleteLanguageData)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_SUCCESS;
            StatusInfoAPI.StatusInfo messageStatus = null;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    messageStatus = Login(ref authKey);
                    AddErrorInfo(messageStatus, ref statusInfo);
                }
                if (statusInfo.TotalStatus == StatusInfo.STATUS_SUCCESS)
                {
                    // Follows the authenticated pattern: the delete is sent only if a key is
                    // available, and a temporary key is logged out in the finally block.
                    LanguageDeleteAPI.AppReqExtDeleteLanguageData messageParameter = DeleteLanguageDataParameter.ToReqMessage(reqDeleteLanguageData);
                    LanguageDeleteResAPI.AppResExtDeleteLanguageData messageResult = new LanguageDeleteResAPI.AppResExtDeleteLanguageData();

                    messageParameter.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    messageParameter.OperatorInfo = new LanguageDeleteAPI.OperatorInfo();
                    if (IsLogin)
                    {
                        messageParameter.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        messageParameter.OperatorInfo.AuthKey = authKey;
                    }
                    // The reply content is not read; the outcome reaches the caller only through
                    // statusInfo.
                    messageStatus = m_Main.AppReqExtDeleteLanguageData(messageParameter, ref messageResult);
                    AddErrorInfo(messageStatus, ref statusInfo);
                }
            }
            finally
            {
                if (!IsLogin)
                {
                    messageStatus = Logout(authKey);
                    AddErrorInfo(messageStatus, ref statusInfo);
                }
            }
            return statusInfo;
        }

        /// <summary>
        /// リモートコピー設定
        /// </summary>
        /// <param name="reqSetCustomApplicationSetting">リクエスト情報</param>
        /// <returns>装置応答</returns>
        public override StatusInfo SetCustomApplicationSetting(ReqSetCustomApplicationSetting reqSetCustomApplicationSetting)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_SUCCESS;
            StatusInfoAPI.StatusInfo messageStatus = null;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    messageStatus = Login(ref authKey);
                    AddErrorInfo(messageStatus, ref statusInfo);
                }
                if (statusInfo.TotalStatus == StatusInfo.STATUS_SUCCESS)
                {
                    // The converted setting request receives the version and the key below before
                    // it is sent; the reply is not read.
                    CustomApplicationSetAPI.AppReqExtSetCustomApplicationSetting messageParameter = SetCustomApplicationSettingParameter.ToReqMessage(reqSetCustomApplicationSetting);
                    CustomApplicationSetResAPI.AppResExtSetCustomApplicationSetting messageResult = new CustomApplicationSetResAPI.AppResExtSetCustomApplicationSetting();

                    messageParameter.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    messageParameter.OperatorInfo = new CustomApplicationSetAPI.OperatorInfo();
                    if (IsLogin)
                    {
                        messageParameter.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        messageParameter.OperatorInfo.AuthKey = authKey;
                    }
                    // Only the status matters here. A failure with an error list sets TotalStatus,
                    // and the logout in the finally block may add further entries.
                    messageStatus = m_Main.AppReqExtSetCustomApplicationSetting(messageParameter, ref messageResult);
                    AddErrorInfo(messageStatus, ref statusInfo);
                }
            }
            finally
            {
                if (!IsLogin)
                {
                    messageStatus = Logout(authKey);
                    AddErrorInfo(messageStatus, ref statusInfo);
                }
            }
            return statusInfo;
        }

        /// <summary>
        /// リモートコピー取得
        /// </summary>
        /// <param name="reqGetCustomApplicationSetting">リクエスト情報</param>
        /// <param name="resGetCustomApplicationSetting">レスポンス情報</param>
        /// <returns>装置応答</returns>
        public override StatusInfo GetCustomApplicationSetting(ReqGetCustomApplicationSetting reqGetCustomApplicationSetting, ref ResGetCustomApplicationSetting resGetCustomApplicationSetting)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_SUCCESS;
            StatusInfoAPI.StatusInfo messageStatus = null;

            // Read without an auth key; no login or logout is performed.
            CustomApplicationGetAPI.AppReqExtGetCustomApplicationSetting messageParameter = GetCustomApplicationSettingParameter.ToReqMessage(reqGetCustomApplicationSetting);
            CustomApplicationGetResAPI.AppResExtGetCustomApplicationSetting messageResult = new CustomApplicationGetResAPI.AppResExtGetCustomApplicationSetting();

            messageParameter.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            messageStatus = m_Main.AppReqExtGetCustomApplicationSetting(messageParameter, ref messageResult);
            AddErrorInfo(messageStatus, ref statusInfo);
            if (statusInfo.TotalStatus == StatusInfo.STATUS_SUCCESS)
            {
                // Replaces the caller's object only when the accumulated status is still success.
                resGetCustomApplicationSetting = GetCustomApplicationSettingParameter.ToResSdkIF(messageResult);
            }
            return statusInfo;
        }

        /// <summary>
        /// 装置環境設定
        /// </summary>
        /// <param name="reqSetDeviceSetting">リクエスト情報</param>
        /// <returns>装置応答</returns>
        public override StatusInfo SetDeviceSetting(ReqSetDeviceSetting reqSetDeviceSetting)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_SUCCESS;
            string authKey = null;
            try
            {
                // A temporary login is made only when no session is held. Its failure prevents the
                // setting request below from being built or sent.
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref authKey), ref statusInfo);
                }
                if (statusInfo.TotalStatus.Equals(StatusInfo.STATUS_SUCCESS))
                {
                    SetDeviceSettingAPI.AppReqExtSetDeviceSetting messageParameter = null;
                    // The converter produces the setting request; the version and operator info
                    // are then added to it.
                    messageParameter = SetDeviceSettingParameter.ToReqMessage(reqSetDeviceSetting);
                    messageParameter.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    messageParameter.OperatorInfo = new SetDeviceSettingAPI.OperatorInfo();
                    if (IsLogin)
                    {
                        messageParameter.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        messageParameter.OperatorInfo.AuthKey = authKey;
                    }
                    SetDeviceSettingResAPI.AppResExtSetDeviceSetting messageResult = new SetDeviceSettingResAPI.AppResExtSetDeviceSetting();
                    // Nothing from the reply is returned; the caller sees only the status.
                    AddErrorInfo(m_Main.AppReqExtSetDeviceSetting(messageParameter, ref messageResult), ref statusInfo);
                }
                return statusInfo;
            }
            finally
            {
                // Releases a temporary key. With a session key in use, nothing is logged out.
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(authKey), ref statusInfo);
                }
            }
        }

        /// <summary>
        /// 装置環境取得
        /// </summary>
        /// <param name="reqGetDeviceSetting">リクエスト情報</param>
        /// <param name="resGetDeviceSetting">レスポンス情報</param>
        /// <returns>装置応答</returns>
        public override StatusInfo GetDeviceSetting(ReqGetDeviceSetting reqGetDeviceSetting, ref ResGetDeviceSetting resGetDeviceSetting)
        {
            // Reading the device setting needs an auth key, unlike GetDeviceInfo or GetAccountMap,
            // so it follows the temporary-login pattern even though it only reads.
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_SUCCESS;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref authKey), ref statusInfo);
                }
                if (statusInfo.TotalStatus.Equals(StatusInfo.STATUS_SUCCESS))
                {
                    GetDeviceSettingAPI.AppReqExtGetDeviceSetting messageParameter = null;
                    // The converter builds the read request, which then receives the version and
                    // key like a write request.
                    messageParameter = GetDeviceSettingParameter.ToReqMessage(reqGetDeviceSetting);
                    messageParameter.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    messageParameter.OperatorInfo = new GetDeviceSettingAPI.OperatorInfo();
                    if (IsLogin)
                    {
                        messageParameter.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        messageParameter.OperatorInfo.AuthKey = authKey;
                    }
                    GetDeviceSettingResAPI.AppResExtGetDeviceSetting messageResult = new GetDeviceSettingResAPI.AppResExtGetDeviceSetting();
                    AddErrorInfo(m_Main.AppReqExtGetDeviceSetting(messageParameter, ref messageResult), ref statusInfo);
                    if (statusInfo.TotalStatus.Equals(StatusInfo.STATUS_SUCCESS))
                    {
                        // The converted reply replaces the caller's object only after a successful
                        // request, so a failed login or read leaves resGetDeviceSetting as it was.
                        resGetDeviceSetting = GetDeviceSettingParameter.ToResSdkIF(messageResult);
                    }
                }
                return statusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(authKey), ref statusInfo);
                }
            }
        }

        /// <summary>
        /// 装置再起動
        /// </summary>
        /// <param name="reqReboot">リクエスト情報</param>
        /// <returns>装置応答</returns>
        public override StatusInfo Reboot(ReqReboot reqReboot)
        {
            // Sends the reboot request with the same login handling as the other authenticated
            // methods. The difference is the cleanup in the finally block below.
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_SUCCESS;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref authKey), ref statusInfo);
                }
                if (statusInfo.TotalStatus.Equals(StatusInfo.STATUS_SUCCESS))
                {
                    RebootAPI.AppReqExtReboot messageParameter = null;
                    // The converter builds the reboot request from the caller's request before the
                    // version and key are added.
                    messageParameter = RebootParameter.ToReqMessage(reqReboot);
                    messageParameter.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    messageParameter.OperatorInfo = new RebootAPI.OperatorInfo();
                    if (IsLogin)
                    {
                        messageParameter.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        messageParameter.OperatorInfo.AuthKey = authKey;
                    }
                    RebootResAPI.AppResExtReboot messageResult = new RebootResAPI.AppResExtReboot();
                    // The reply is not read; the caller gets only the status of the reboot
                    // request.
                    AddErrorInfo(m_Main.AppReqExtReboot(messageParameter, ref messageResult), ref statusInfo);
                }
                return statusInfo;
            }
            finally
            {
                // Unlike the other methods, the temporary key is logged out only when the status
                // is STATUS_INTERRUPT. After a successful reboot request, or after any other
                // failure, no logout request is sent for the temporary key.
                if (statusInfo.TotalStatus == StatusInfo.STATUS_INTERRUPT && !IsLogin)
                {
                    AddErrorInfo(Logout(authKey), ref statusInfo);
                }
            }
        }

        /// <summary>
        /// 登録名称一覧の設定
        /// </summary>
        /// <param name="reqSetAccountMapConfiguration">リクエスト情報</param>
        /// <returns>装置応答</returns>
        public override StatusInfo SetAccountMapConfiguration(ReqSetAccountMapConfiguration reqSetAccountMapConfiguration)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_SUCCESS;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref authKey), ref statusInfo);
                }
                if (statusInfo.TotalStatus.Equals(StatusInfo.STATUS_SUCCESS))
                {
                    _SetAccountMapConfigurationAPI.AppReqExtSetAccountMapConfiguration messageParameter = null;
                    // The converter builds the configuration request, which then receives the
                    // version and the auth key.
                    messageParameter = SetAccountMapConfigurationParameter.ToReqMessage(reqSetAccountMapConfiguration);
                    messageParameter.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    messageParameter.OperatorInfo = new _SetAccountMapConfigurationAPI.OperatorInfo();
                    if (IsLogin)
                    {
                        messageParameter.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        messageParameter.OperatorInfo.AuthKey = authKey;
                    }
                    _SetAccountMapConfigurationResAPI.AppResExtSetAccountMapConfiguration messageResult = new _SetAccountMapConfigurationResAPI.AppResExtSetAccountMapConfiguration();
                    // The reply is not read; only its status is merged.
                    AddErrorInfo(m_Main.AppReqExtSetAccountMapConfiguration(messageParameter, ref messageResult), ref statusInfo);
                }
                return statusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(authKey), ref statusInfo);
                }
            }
        }

        /// <summary>
        /// 登録名称一覧の取得
        /// </summary>
        /// <param name="reqGetAccountMapConfiguration">リクエスト情報</param>
        /// <param name="resGetAccountMapConfiguration">レスポンス情報</param>
        /// <returns>装置応答</returns>
        public override StatusInfo GetAccountMapConfiguration(ReqGetAccountMapConfiguration reqGetAccountMapConfiguration, ref ResGetAccountMapConfiguration resGetAccountMapConfiguration)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_SUCCESS;
            // Read without an auth key, so no login or logout is involved.
            _GetAccountMapConfigurationAPI.AppReqExtGetAccountMapConfiguration messageParameter = null;
            // The converted request receives only the function version before it is sent.
            messageParameter = GetAccountMapConfigurationParameter.ToReqMessage(reqGetAccountMapConfiguration);
            messageParameter.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            _GetAccountMapConfigurationResAPI.AppResExtGetAccountMapConfiguration messageResult = new _GetAccountMapConfigurationResAPI.AppResExtGetAccountMapConfiguration();
            // The reply is converted below only if this request left the status at success.
            AddErrorInfo(m_Main.AppReqExtGetAccountMapConfiguration(messageParameter, ref messageResult), ref statusInfo);
            if (statusInfo.TotalStatus.Equals(StatusInfo.STATUS_SUCCESS))
            {
                resGetAccountMapConfiguration = GetAccountMapConfigurationParameter.ToResSdkIF(messageResult);
            }
            return statusInfo;
        }

        /// <summary>
        /// 登録名称の登録・変更
        /// </summary>
        /// <param name="reqSetAccountMap">リクエスト情報</param>
        /// <returns>装置応答</returns>
        public override StatusInfo SetAccountMap(ReqSetAccountMap reqSetAccountMap)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_SUCCESS;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref authKey), ref statusInfo);
                }
                if (statusInfo.TotalStatus.Equals(StatusInfo.STATUS_SUCCESS))
                {
                    _SetAccountMapAPI.AppReqExtSetAccountMap messageParameter = null;
                    // Converted only after a key is available; the version and key are added
                    // below.
                    messageParameter = SetAccountMapParameter.ToReqMessage(reqSetAccountMap);
                    messageParameter.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    messageParameter.OperatorInfo = new _SetAccountMapAPI.OperatorInfo();
                    if (IsLogin)
                    {
                        messageParameter.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        messageParameter.OperatorInfo.AuthKey = authKey;
                    }
                    _SetAccountMapResAPI.AppResExtSetAccountMap messageResult = new _SetAccountMapResAPI.AppResExtSetAccountMap();
                    // Only the status is merged; the reply content is not returned.
                    AddErrorInfo(m_Main.AppReqExtSetAccountMap(messageParameter, ref messageResult), ref statusInfo);
                }
                return statusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(authKey), ref statusInfo);
                }
            }
        }

        /// <summary>
        /// 登録名称の取得
        /// </summary>
        /// <param name="reqGetAccountMap">リクエスト情報</param>
        /// <param name="resGetAccountMap">レスポンス情報</param>
        /// <returns>装置応答</returns>
        public override StatusInfo GetAccountMap(ReqGetAccountMap reqGetAccountMap, ref ResGetAccountMap resGetAccountMap)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_SUCCESS;
            _GetAccountMapAPI.AppReqExtGetAccountMap messageParameter = null;
            // Read without an auth key; the request receives only the function version.
            messageParameter = GetAccountMapParameter.ToReqMessage(reqGetAccountMap);
            messageParameter.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            _GetAccountMapResAPI.AppResExtGetAccountMap messageResult = new _GetAccountMapResAPI.AppResExtGetAccountMap();
            AddErrorInfo(m_Main.AppReqExtGetAccountMap(messageParameter, ref messageResult), ref statusInfo);
            if (statusInfo.TotalStatus.Equals(StatusInfo.STATUS_SUCCESS))
            {
                // Replaces the caller's object with the converted reply on success only.
                resGetAccountMap = GetAccountMapParameter.ToResSdkIF(messageResult);
            }
            return statusInfo;
        }

        /// <summary>
        /// ログイン
        /// </summary>
        /// <returns>装置応答</returns>
        public override StatusInfo Login()
        {
            // Opens the long-lived session whose key is stored in m_Authkey, so that later
            // operations reuse it instead of logging in and out on each call.
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_SUCCESS;
            // Logging in while a session is open first logs the old key out, so only one session
            // key is held at a time.
            if (IsLogin)
            {
                AddErrorInfo(Logout(m_Authkey), ref statusInfo);
                // On STATUS_INTERRUPT the method returns at once and keeps the old key, so IsLogin
                // stays true. Any other logout outcome, including other failures, clears the key
                // and goes on to log in again.
                if (statusInfo.TotalStatus == StatusInfo.STATUS_INTERRUPT)
                {
                    return statusInfo;
                }
                // Clearing the key before the new login keeps IsLogin false if that login fails,
                // because the key is written only on success.
                m_Authkey = string.Empty;
            }

            // The private Login writes m_Authkey through ref only on success, so after a failed
            // login it stays empty. A missing credential or device lock throws
            // SDKLibraryInvalidOperationException from here.
            AddErrorInfo(Login(ref m_Authkey), ref statusInfo);
            return statusInfo;
        }

        /// <summary>
        /// ログアウト
        /// </summary>
        /// <returns>装置応答</returns>
        public override StatusInfo Logout()
        {
            // Ends the session opened by Login(); the per-call temporary keys are not affected by
            // it.
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_SUCCESS;
            // With no session there is nothing to send, and success is returned without contacting
            // the device.
            if (!IsLogin)
            {
                statusInfo.TotalStatus = StatusInfo.STATUS_SUCCESS;
                return statusInfo;
            }
            // The session key is sent to the device. A failure with an error list is copied into
            // statusInfo.
            AddErrorInfo(Logout(m_Authkey), ref statusInfo);
            // The key is cleared only when TotalStatus is still success. After a failure with an
            // error list, IsLogin stays true, and a later Logout() or Login() retries with the
            // same key.
            if (statusInfo.TotalStatus == StatusInfo.STATUS_SUCCESS)
            {
                m_Authkey = string.Empty;
            }
            return statusInfo;
        }
        /// <summary>
        /// 通信確認の実行
        /// </summary>
        /// <param name="reqExecuteConnect">リクエスト情報</param>
        /// <param name="resExecuteConnect">レスポンス情報</param>
        /// <returns>装置応答</returns>
        public override StatusInfo ExecuteConnect(ReqExecuteConnect reqExecuteConnect, ref ResExecuteConnect resExecuteConnect)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_SUCCESS;
            StatusInfoAPI.StatusInfo messageStatus = null;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    messageStatus = Login(ref authKey);
                    AddErrorInfo(messageStatus, ref statusInfo);
                }
                if (statusInfo.TotalStatus == StatusInfo.STATUS_SUCCESS)
                {
                    // The connection check request is converted only after a key is available; it
                    // then receives the version and key.
                    ExecuteConnectAPI.AppReqExtExecuteConnect messageParameter = ExecuteConnectParameter.ToReqMessage(reqExecuteConnect);
                    ExecuteConnectResAPI.AppResExtExecuteConnect messageResult = new ExecuteConnectResAPI.AppResExtExecuteConnect();
                    messageParameter.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    messageParameter.OperatorInfo = new ExecuteConnectAPI.OperatorInfo();
                    if (IsLogin)
                    {
                        messageParameter.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        messageParameter.OperatorInfo.AuthKey = authKey;
                    }
                    // messageStatus is kept separately here because the test below uses it instead
                    // of statusInfo.
                    messageStatus = m_Main.AppReqExtExecuteConnect(messageParameter, ref messageResult);
                    AddErrorInfo(messageStatus, ref statusInfo);
                    // This checks the connect call's own status, not statusInfo. The reply is
                    // therefore converted only when this request succeeded, regardless of whether
                    // a failure carried an error list.
                    if (messageStatus.TotalStatus.Equals(StatusInfo.STATUS_SUCCESS))
                    {
                        // resExecuteConnect is replaced by a new SDK object; the finally block's
                        // logout can still add errors to the returned status after this.
                        resExecuteConnect = ExecuteConnectParameter.ToResSdkIF(messageResult);
                    }
                }
            }
            finally
            {
                if (!IsLogin)
                {
                    messageStatus = Logout(authKey);
                    AddErrorInfo(messageStatus, ref statusInfo);
                }
            }

            return statusInfo;
        }

        /// <summary>
        /// 通信確認の中断
        /// </summary>
        /// <param name="reqInterruptCommunicationCheck">リクエスト情報</param>
        /// <param name="resInterruptCommunicationCheck">レスポンス情報</param>
        /// <returns>装置応答</returns>
        public override StatusInfo InterruptCommunicationCheck(ReqInterruptCommunicationCheck reqInterruptCommunicationCheck, ref ResInterruptCommunicationCheck resInterruptCommunicationCheck)
        {
            // Sent without any login or auth key, so this request does not depend on a session.
            InterruptCommunicationCheckAPI.AppReqExtInterruptCommunicationCheck messageParameter = InterruptCommunicationCheckParameter.ToReqMessage(reqInterruptCommunicationCheck);
            messageParameter.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            InterruptCommunicationCheckResAPI.AppResExtInterruptCommunicationCheck messageResult = new InterruptCommunicationCheckResAPI.AppResExtInterruptCommunicationCheck();

            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_SUCCESS;
            // The message status is merged, and the reply is converted only if no error with an
            // error list was reported.
            AddErrorInfo(m_Main.AppReqExtInterruptCommunicationCheck(messageParameter, ref messageResult), ref statusInfo);
            if (statusInfo.TotalStatus.Equals(StatusInfo.STATUS_SUCCESS))
            {
                resInterruptCommunicationCheck = InterruptCommunicationCheckParameter.ToResSdkIF(messageResult);
            }
            return statusInfo;
        }

        /// <summary>
        /// アイコン情報削除
        /// </summary>
        /// <param name="reqDeleteIcon">リクエスト情報</param>
        /// <returns>装置応答</returns>
        public override StatusInfo DeleteIcon(ReqDeleteIcon reqDeleteIcon)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_SUCCESS;
            StatusInfoAPI.StatusInfo messageStatus = null;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    messageStatus = Login(ref authKey);
                    AddErrorInfo(messageStatus, ref statusInfo);
                }
                if (statusInfo.TotalStatus == StatusInfo.STATUS_SUCCESS)
                {
                    // The delete request is converted only after a key is available; the version
                    // and key are set below.
                    DeleteIconAPI.AppReqExtDeleteIcon messageParameter = DeleteIconParameter.ToReqMessage(reqDeleteIcon);
                    DeleteIconResAPI.AppResExtDeleteIcon messageResult = new DeleteIconResAPI.AppResExtDeleteIcon();
                    messageParameter.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    messageParameter.OperatorInfo = new DeleteIconAPI.OperatorInfo();
                    if (IsLogin)
                    {
                        messageParameter.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        messageParameter.OperatorInfo.AuthKey = authKey;
                    }
                    // The reply is not read; only its status reaches the caller.
                    messageStatus = m_Main.AppReqExtDeleteIcon(messageParameter, ref messageResult);
                    AddErrorInfo(messageStatus, ref statusInfo);
                }
            }
            finally
            {
                if (!IsLogin)
                {
                    messageStatus = Logout(authKey);
                    AddErrorInfo(messageStatus, ref statusInfo);
                }
            }
            return statusInfo;
        }

        /// <summary>
        /// ブラウザ側サーバ証明書設定
        /// </summary>
        /// <param name="reqSetBrowserCertificate">リクエスト情報</param>
        /// <param name="resSetBrowserCertificate">レスポンス情報</param>
        /// <returns>装置応答</returns>
        public override StatusInfo SetBrowserCertificate(ReqSetBrowserCertificate reqSetBrowserCertificate, ref ResSetBrowserCertificate resSetBrowserCertificate)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_SUCCESS;
            StatusInfoAPI.StatusInfo messageStatus = null;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    messageStatus = Login(ref authKey);
                    AddErrorInfo(messageStatus, ref statusInfo);
                }
                if (statusInfo.TotalStatus == StatusInfo.STATUS_SUCCESS)
                {
                    // The converter runs first; the fields below are then copied straight from the
                    // caller's request onto its result.
                    SetBrowserCertificateAPI.AppReqExtSetBrowserCertificate messageParameter = SetBrowserCertificateParameter.ToReqMessage(reqSetBrowserCertificate);
                    SetBrowserCertificateResAPI.AppResExtSetBrowserCertificate messageResult = new SetBrowserCertificateResAPI.AppResExtSetBrowserCertificate();
                    // These assignments override anything the converter set for the same fields.
                    // The certificate type, password, file name and signed-form flag are passed on
                    // unchanged.
                    messageParameter.CertificateType = reqSetBrowserCertificate.CertificateType;
                    messageParameter.Password = reqSetBrowserCertificate.Password;
                    messageParameter.FileName = reqSetBrowserCertificate.FileName;
                    messageParameter.theSignedForm = reqSetBrowserCertificate.theSignedForm;
                    messageParameter.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    messageParameter.OperatorInfo = new SetBrowserCertificateAPI.OperatorInfo();
                    // The caller's file stream is handed to the message as is; nothing here opens,
                    // reads or closes it.
                    messageParameter.FileStream = reqSetBrowserCertificate.FileStream;
                    if (IsLogin)
                    {
                        messageParameter.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        messageParameter.OperatorInfo.AuthKey = authKey;
                    }
                    messageStatus = m_Main.AppReqExtSetBrowserCertificate(messageParameter, ref messageResult);
                    AddErrorInfo(messageStatus, ref statusInfo);
                    // messageResult was created above and is reassigned only through ref by the
                    // message call, so the null test matters only if that call set it to null.
                    if (statusInfo.TotalStatus == StatusInfo.STATUS_SUCCESS && messageResult != null)
                    {
                        resSetBrowserCertificate = SetBrowserCertificateParameter.ToResSdkIF(messageResult);
                    }
                }
            }
            finally
            {
                if (!IsLogin)
                {
                    messageStatus = Logout(authKey);
                    AddErrorInfo(messageStatus, ref statusInfo);
                }
            }
            return statusInfo;
        }

        /// <summary>
        /// ブラウザ側サーバ証明書一覧取得
        /// </summary>
        /// <param name="reqGetBrowserCertificateList">リクエスト情報</param>
        /// <param name="resGetBrowserCertificateList">レスポンス情報</param>
        /// <returns>装置応答</returns>
        public override StatusInfo GetBrowserCertificateList(ReqGetBrowserCertificateList reqGetBrowserCertificateList, ref ResGetBrowserCertificateList resGetBrowserCertificateList)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_SUCCESS;
            StatusInfoAPI.StatusInfo messageStatus = null;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    messageStatus = Login(ref authKey);
                    AddErrorInfo(messageStatus, ref statusInfo);
                }
                if (statusInfo.TotalStatus == StatusInfo.STATUS_SUCCESS)
                {
                    // The list request is converted only after a key is available.
                    _GetBrowserCertificateListAPI.AppReqExtGetBrowserCertificateList messageParameter = GetBrowserCertificateListParameter.ToReqMessage(reqGetBrowserCertificateList);
                    _GetBrowserCertificateListResAPI.AppResExtGetBrowserCertificateList messageResult = new _GetBrowserCertificateListResAPI.AppResExtGetBrowserCertificateList();
                    // The certificate type is copied directly from the caller's request,
                    // overriding the converter's value.
                    messageParameter.CertificateType = reqGetBrowserCertificateList.CertificateType;
                    messageParameter.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    messageParameter.OperatorInfo = new _GetBrowserCertificateListAPI.OperatorInfo();
                    if (IsLogin)
                    {
                        messageParameter.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        messageParameter.OperatorInfo.AuthKey = authKey;
                    }
                    messageStatus = m_Main.AppReqExtGetBrowserCertificateList(messageParameter, ref messageResult);
                    AddErrorInfo(messageStatus, ref statusInfo);
                    // The converted list replaces the caller's object only on success and when a
                    // reply object is present.
                    if (statusInfo.TotalStatus == StatusInfo.STATUS_SUCCESS && messageResult != null)
                    {
                        resGetBrowserCertificateList = GetBrowserCertificateListParameter.ToResSdkIF(messageResult);
                    }
                }
            }
            finally
            {
                if (!IsLogin)
                {
                    messageStatus = Logout(authKey);
                    AddErrorInfo(messageStatus, ref statusInfo);
                }
            }
            return statusInfo;
        }

        /// <summary>
        /// ブラウザ側サーバ証明書削除
        /// </summary>
        /// <param name="reqDeleteBrowserCertificate">リクエスト情報</param>
        /// <returns>装置応答</returns>
        public override StatusInfo DeleteBrowserCertificate(ReqDeleteBrowserCertificate reqDeleteBrowserCertificate)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_SUCCESS;
            StatusInfoAPI.StatusInfo messageStatus = null;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    messageStatus = Login(ref authKey);
                    AddErrorInfo(messageStatus, ref statusInfo);
                }
                if (statusInfo.TotalStatus == StatusInfo.STATUS_SUCCESS)
                {
                    // The delete request is converted only after a key is available.
                    _DeleteBrowserCertificateAPI.AppReqExtDeleteBrowserCertificate messageParameter = DeleteBrowserCertificateParameter.ToReqMessage(reqDeleteBrowserCertificate);
                    _DeleteBrowserCertificateResAPI.AppResExtDeleteBrowserCertificate messageResult = new _DeleteBrowserCertificateResAPI.AppResExtDeleteBrowserCertificate();
                    // The certificate ID is copied directly from the caller's request after
                    // conversion, so it wins over whatever the converter set.
                    messageParameter.CertificateID = reqDeleteBrowserCertificate.CertificateID;
                    messageParameter.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    messageParameter.OperatorInfo = new _DeleteBrowserCertificateAPI.OperatorInfo();
                    if (IsLogin)
                    {
                        messageParameter.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        messageParameter.OperatorInfo.AuthKey = authKey;
                    }
                    messageStatus = m_Main.AppReqExtDeleteBrowserCertificate(messageParameter, ref messageResult);
                    AddErrorInfo(messageStatus, ref statusInfo);
                }
            }
            finally
            {
                if (!IsLogin)
                {
                    messageStatus = Logout(authKey);
                    AddErrorInfo(messageStatus, ref statusInfo);
                }
            }
            return statusInfo;
        }

        /// <summary>
        /// ブラウザ保存機能証明書設定
        /// </summary>
        /// <param name="reqSetBrowserApplicationCertificate">リクエスト情報</param>
        /// <returns>装置応答</returns>
        public override StatusInfo SetBrowserApplicationCertificate(ReqSetBrowserApplicationCertificate reqSetBrowserApplicationCertificate)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_SUCCESS;
            StatusInfoAPI.StatusInfo messageStatus = null;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    messageStatus = Login(ref authKey);
                    AddErrorInfo(messageStatus, ref statusInfo);
                }
                if (statusInfo.TotalStatus == StatusInfo.STATUS_SUCCESS)
                {
                    // The request is converted, and its fields are then refreshed directly from
                    // the caller's request.
                    _SetBrowserApplicationCertificateAPI.AppReqExtSetBrowserApplicationCertificate messageParameter = SetBrowserApplicationCertificateParameter.ToReqMessage(reqSetBrowserApplicationCertificate);
                    _SetBrowserApplicationCertificateResAPI.AppResExtSetBrowserApplicationCertificate messageResult = new _SetBrowserApplicationCertificateResAPI.AppResExtSetBrowserApplicationCertificate();
                    // ApplicationRegistration is written into without being created here, so
                    // ToReqMessage must return it non-null. The caller's ApplicationRegistration
                    // must also be non-null.
                    messageParameter.ApplicationRegistration.ID = reqSetBrowserApplicationCertificate.ApplicationRegistration.ID;
                    messageParameter.ApplicationRegistration.No = reqSetBrowserApplicationCertificate.ApplicationRegistration.No;
                    messageParameter.Password = reqSetBrowserApplicationCertificate.Password;
                    messageParameter.FileName = reqSetBrowserApplicationCertificate.FileName;
                    messageParameter.theSignedForm = reqSetBrowserApplicationCertificate.theSignedForm;
                    messageParameter.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    messageParameter.OperatorInfo = new _SetBrowserApplicationCertificateAPI.OperatorInfo();
                    messageParameter.FileStream = reqSetBrowserApplicationCertificate.FileStream;
                    if (IsLogin)
                    {
                        messageParameter.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        messageParameter.OperatorInfo.AuthKey = authKey;
                    }
                    // The reply is not read; only its status is merged.
                    messageStatus = m_Main.AppReqExtSetBrowserApplicationCertificate(messageParameter, ref messageResult);
                    AddErrorInfo(messageStatus, ref statusInfo);
                }
            }
            finally
            {
                if (!IsLogin)
                {
                    messageStatus = Logout(authKey);
                    AddErrorInfo(messageStatus, ref statusInfo);
                }
            }
            return statusInfo;
        }

        /// <summary>
        /// ブラウザ保存機能証明書情報取得
        /// </summary>
        /// <param name="reqGetBrowserApplicationCertificate">リクエスト情報</param>
        /// <param name="resGetBrowserApplicationCertificate">レスポンス情報</param>
        /// <returns>装置応答</returns>
        public override StatusInfo GetBrowserApplicationCertificate(ReqGetBrowserApplicationCertificate reqGetBrowserApplicationCertificate, ref ResGetBrowserApplicationCertificate resGetBrowserApplicationCertificate)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_SUCCESS;
            StatusInfoAPI.StatusInfo messageStatus = null;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    messageStatus = Login(ref authKey);
                    AddErrorInfo(messageStatus, ref statusInfo);
                }
                if (statusInfo.TotalStatus == StatusInfo.STATUS_SUCCESS)
                {
                    _GetBrowserApplicationCertificateAPI.AppReqExtGetBrowserApplicationCertificate messageParameter = GetBrowserApplicationCertificateParameter.ToReqMessage(reqGetBrowserApplicationCertificate);
                    _GetBrowserApplicationCertificateResAPI.AppResExtGetBrowserApplicationCertificate messageResult = new _GetBrowserApplicationCertificateResAPI.AppResExtGetBrowserApplicationCertificate();
                    // Here the registration object is created explicitly before its ID and No are
                    // copied, unlike SetBrowserApplicationCertificate, which relies on the
                    // converter. The caller's ApplicationRegistration must still be non-null.
                    messageParameter.ApplicationRegistration = new _GetBrowserApplicationCertificateAPI.ApplicationRegistration();
                    messageParameter.ApplicationRegistration.ID = reqGetBrowserApplicationCertificate.ApplicationRegistration.ID;
                    messageParameter.ApplicationRegistration.No = reqGetBrowserApplicationCertificate.ApplicationRegistration.No;
                    messageParameter.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    messageParameter.OperatorInfo = new _GetBrowserApplicationCertificateAPI.OperatorInfo();
                    if (IsLogin)
                    {
                        messageParameter.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        messageParameter.OperatorInfo.AuthKey = authKey;
                    }
                    messageStatus = m_Main.AppReqExtGetBrowserApplicationCertificate(messageParameter, ref messageResult);
                    AddErrorInfo(messageStatus, ref statusInfo);
                    // The reply is converted only when the status is still success and a reply
                    // object is present.
                    if (statusInfo.TotalStatus == StatusInfo.STATUS_SUCCESS && messageResult != null)
                    {
                        resGetBrowserApplicationCertificate = GetBrowserApplicationCertificateParameter.ToResSdkIF(messageResult);
                        // The certificate stream from the reply is assigned directly after
                        // conversion, replacing any value the converter set.
                        resGetBrowserApplicationCertificate.FileStream = messageResult.FileStream;
                    }
                }
            }
            finally
            {
                if (!IsLogin)
                {
                    messageStatus = Logout(authKey);
                    AddErrorInfo(messageStatus, ref statusInfo);
                }
            }
            return statusInfo;
        }

        /// <summary>
        /// ログイン
        /// </summary>
        /// <param name="authKey">認証キー</param>
        /// <returns>装置応答</returns>
        private StatusInfoAPI.StatusInfo Login(ref string authKey)
        {
            // Each check throws SDKLibraryInvalidOperationException, whose message tells the
            // caller what to set and to call InitDeviceCommunicationSetting again. The checks run
            // in this order, so only the first missing item is reported.
            if (m_AppReqExtLogin == null)
            {
                throw new SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOGIN_SETTING);
            }
            if (m_AppReqExtLogin.OperatorInfo == null)
            {
                throw new SDKLibraryInvalidOperationException(NOT_SET_OPERATOR_INFO);
            }
            // Only null is rejected; an empty user name or password passes these checks and is
            // sent as given.
            if (m_AppReqExtLogin.OperatorInfo.UserName == null)
            {
                throw new SDKLibraryInvalidOperationException(NOT_SET_USER_NAME);
            }
            if (m_AppReqExtLogin.OperatorInfo.UserPassword == null)
            {
                throw new SDKLibraryInvalidOperationException(NOT_SET_USER_PASSWORD);
            }
            if (m_AppReqExtLogin.DeviceLock == null)
            {
                throw new SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOCK);
            }

            // The shared login request is updated in place, so the latest function version goes
            // out with each login.
            m_AppReqExtLogin.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            LoginAPI.AppResExtLogin appResExtLogin = new LoginAPI.AppResExtLogin();
            // The message layer fills the reply through ref; its status is returned unconverted so
            // that callers can pass it to AddErrorInfo.
            StatusInfoAPI.StatusInfo messageStatus = m_Main.AppReqExtLogin(m_AppReqExtLogin, ref appResExtLogin);
            // authKey is written only on success. On failure the caller's variable keeps its
            // value, null for the temporary logins and empty for m_Authkey, which keeps IsLogin
            // false and makes the matching Logout a no-op.
            if (messageStatus.TotalStatus == StatusInfo.STATUS_SUCCESS)
            {
                authKey = appResExtLogin.OperatorInfo.AuthKey;
            }
            return messageStatus;
        }

        /// <summary>
        /// ログアウト
        /// </summary>
        /// <param name="authKey">認証キー</param>
        /// <returns>装置応答</returns>
        private StatusInfoAPI.StatusInfo Logout(string authKey)
        {
            // A null or empty key means there is no login to end, so null is returned instead of a
            // status. AddErrorInfo ignores null, which lets callers call this unconditionally in
            // their finally blocks.
            if (authKey == null || authKey.Equals(string.Empty))
            {
                return null;
            }

            LogoutAPI.AppReqExtLogout appReqExtLogout = new LogoutAPI.AppReqExtLogout();
            DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtLogoutNS.AppResExtLogout appResExtLogout = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtLogoutNS.AppResExtLogout();

            // The logout message gets the current function version and only the key; the reply
            // object is filled by the message layer and not read afterwards.
            appReqExtLogout.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            appReqExtLogout.OperatorInfo = new LogoutAPI.OperatorInfo();
            appReqExtLogout.OperatorInfo.AuthKey = authKey;
            return m_Main.AppReqExtLogout(appReqExtLogout, ref appResExtLogout);
        }

        /// <summary>
        /// ステータス情報を変換し追加する
        /// </summary>
        /// <param name="messageStatusInfo">メッセージAPI結果ステータス情報</param>
        /// <param name="sequenceStatusInfo">シーケンス結果ステータス情報</param>
        private void AddErrorInfo(StatusInfoAPI.StatusInfo messageStatusInfo, ref StatusInfo sequenceStatusInfo)
        {
            // Only a non-success message status that carries an error list changes the sequence
            // status; a null status, such as Logout returns for a missing key, or a success leaves
            // it untouched. When several calls fail, TotalStatus ends up as the last failure's
            // value, while ErrorInfoList keeps all their entries in call order.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != StatusInfo.STATUS_SUCCESS && messageStatusInfo.ErrorInfoList != null && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
            {
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // The list is created only when absent, so entries from earlier calls in the same
                // method are kept and new ones are appended after them.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.ErrorInfoList();
                }
                foreach (DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.StatusInfoNS.StatusErrorInfo statusErrorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    object sourceObject = statusErrorInfo;
                    object destinationObject = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo();
                    // Each message-layer error is mapped onto a new sequence-layer error by
                    // CopyValue.AToB. An entry for which AToB returns false is skipped without any
                    // report, and only the clone of a mapped entry is stored.
                    if (new CopyValue().AToB(sourceObject, ref destinationObject))
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo statusErrorInfoObj = ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)destinationObject).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(statusErrorInfoObj);
                    }
                }
            }
        }

        /// <summary>
        /// ログイン状態フラグを返す
        /// </summary>
        public override bool IsLogin
        {
            get
            {
                // A non-empty m_Authkey means a session opened by Login() is still held. Keys from
                // the per-call temporary logins never count, because they are kept in locals.
                if (!m_Authkey.Equals(string.Empty))
                {
                    return true;
                }
                return false;
            }
        }
    }
}
