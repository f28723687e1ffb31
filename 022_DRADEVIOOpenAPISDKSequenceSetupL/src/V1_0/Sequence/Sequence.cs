/*
 * Runs the device setup operations by turning SDK request objects into MessageSetup messages,
 * sending them through m_Main and folding each reply's status into an SDK StatusInfo. Read
 * operations send no credentials. Each write operation either reuses the key kept in m_Authkey by
 * the public Login, or, when no key is kept, logs in with the stored login settings, makes its
 * calls, and logs out in a finally block. Every operation starts with TotalStatus "1", and
 * AddErrorInfo lowers it and appends copied error entries, so a later step runs only while the
 * status is still "1". Per-operation Parameter classes convert between the two message models.
 * Every outgoing message carries the configured FunctionVersion.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtGetApplicationListNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtGetCustomControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtLoginNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtLogoutNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtSetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtGetApplicationListNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtGetCustomControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtLoginNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtLogoutNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtSetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Sequence
{
    /// <summary>
    /// シーケンス
    /// </summary>
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// マネージャ
        /// </summary>
        private MessageSetup1_0Library.MainControlManager m_Main;

        /// <summary>
        /// ログインパラメータ
        /// </summary>
        private AppReqExtLogin m_AppReqExtLogin;

        /// <summary>
        /// 認証キー
        /// </summary>
        private string m_Authkey;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main">マネージャ</param>
        /// <param name="loginParam">ログインパラメータ</param>
        public Sequence(MessageSetup1_0Library.MainControlManager main, DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting loginParam)
            : base()
        {
            // An empty key means no session is held. IsLogin calls Equals on this field, so it has
            // to hold a string rather than null.
            m_Authkey = string.Empty;
            // Every device call in this class goes through this manager, and every FunctionVersion
            // is read from its DeviceCommunicationSetting at call time.
            m_Main = main;

            // With a null loginParam, m_AppReqExtLogin stays null. Construction still succeeds,
            // but the first login attempt throws the "DeviceLoginSetting is not set" exception.
            if (loginParam != null)
            {
                // The login request is built once here and reused by every later login. Only
                // FunctionVersion is rewritten on each attempt.
                m_AppReqExtLogin = new AppReqExtLogin();

                // Without OperatorInfo, the request keeps a null OperatorInfo, and the private
                // Login throws its OperatorInfo exception instead of calling the device.
                if (loginParam.OperatorInfo != null)
                {
                    // The login request gets its own OperatorInfo object, so replacing
                    // loginParam.OperatorInfo after construction does not change what is sent.
                    m_AppReqExtLogin.OperatorInfo = new MessageSetup1_0Library.IF.AppReqExtLoginNS.OperatorInfo();
                    m_AppReqExtLogin.OperatorInfo.UserName = loginParam.OperatorInfo.UserName;
                    m_AppReqExtLogin.OperatorInfo.UserPassword = loginParam.OperatorInfo.UserPassword;
                }

                // DeviceLock is taken even when OperatorInfo is missing. The private Login checks
                // it for null on its own.
                m_AppReqExtLogin.DeviceLock = loginParam.DeviceLock;
            }
        }

        /// <summary>
        /// エラー情報を追加
        /// </summary>
        /// <param name="errorInfo">エラー情報(1:正常, 2:エラー)</param>
        /// <param name="statusInfo">ステータス情報</param>
        private void AddErrorInfo(MessageSetup1_0Library.IF.StatusInfoNS.StatusInfo errorInfo, ref IF.StatusInfoNS.StatusInfo statusInfo)
        {
            // Only a failing reply is merged. Null, TotalStatus "1", or a missing error list all
            // return without change. Example: a reply with status "2" and two error entries sets
            // statusInfo to "2" and appends both entries. A reply with status "2" but no
            // ErrorInfoList leaves statusInfo at "1", which is why GetApplicationDetails also
            // checks the raw reply.
            if (
                (errorInfo != null) &&
                (errorInfo.TotalStatus != "1") &&
                (errorInfo.ErrorInfoList != null) &&
                (errorInfo.ErrorInfoList.StatusErrorInfo != null)
                )
            {
                // The latest failing reply's status replaces any earlier one, while entries keep
                // piling up. An operation error followed by a logout error therefore yields both
                // entries in call order, with the logout's status on top.
                statusInfo.TotalStatus = errorInfo.TotalStatus;

                // The list is created only when the first failing reply arrives, so a fully
                // successful call leaves ErrorInfoList as the StatusInfo constructor set it.
                if (statusInfo.ErrorInfoList == null)
                {
                    statusInfo.ErrorInfoList = new IF.StatusInfoNS.ErrorInfoList();
                }

                foreach (MessageSetup1_0Library.IF.StatusInfoNS.StatusErrorInfo error in errorInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // AToB takes both sides as object and the target by ref, so the message-side
                    // entry and a fresh SDK-side entry are passed in that form.
                    object aValue = error;
                    object bValue = new IF.StatusInfoNS.StatusErrorInfo();

                    // An entry whose copy reports false is dropped without any other trace, even
                    // though TotalStatus has already been changed above.
                    if (new CopyValue().AToB(aValue, ref bValue))
                    {
                        // The clone, not bValue itself, is what gets stored in the list.
                        IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = ((IF.StatusInfoNS.StatusErrorInfo)bValue).Clone();
                        statusInfo.ErrorInfoList.Add(statusErrorInfo);
                    }
                }
            }
        }

        /// <summary>
        /// ログイン
        /// </summary>
        /// <param name="authKey">認証キー</param>
        /// <returns>ステータス情報(2:エラー情報あり)</returns>
        private MessageSetup1_0Library.IF.StatusInfoNS.StatusInfo Login(ref string authKey)
        {
            // The five checks run in order, and the first missing setting decides the exception
            // message; no device call is made before all pass. Inside the write operations this
            // throw happens in the try block. The finally block then calls Logout with a null key,
            // which does nothing, and the exception reaches the caller.
            if (m_AppReqExtLogin == null)
            {
                throw new SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting parameter and call InitDeviceCommunicationSetting method.");
            }

            if (m_AppReqExtLogin.OperatorInfo == null)
            {
                throw new SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo parameter and call InitDeviceCommunicationSetting method.");
            }

            if (m_AppReqExtLogin.OperatorInfo.UserName == null)
            {
                throw new SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName parameter and call InitDeviceCommunicationSetting method.");
            }

            if (m_AppReqExtLogin.OperatorInfo.UserPassword == null)
            {
                throw new SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword parameter and call InitDeviceCommunicationSetting method.");
            }

            if (m_AppReqExtLogin.DeviceLock == null)
            {
                throw new SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock parameter and call InitDeviceCommunicationSetting method.");
            }

            MessageSetup1_0Library.IF.StatusInfoNS.StatusInfo error = null;
            // FunctionVersion is read at each login rather than in the constructor, so a changed
            // setting takes effect on the next attempt.
            m_AppReqExtLogin.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtLogin appResExtLogin = new AppResExtLogin();
            // The returned status is dereferenced on the next line without a null check.
            error = m_Main.AppReqExtLogin(m_AppReqExtLogin, ref appResExtLogin);

            // The key is written only on success. On failure the caller's variable keeps its
            // value: null for per-operation logins, empty for the public Login, so IsLogin stays
            // false in both cases.
            if (error.TotalStatus == "1")
            {
                authKey = appResExtLogin.OperatorInfo.AuthKey;
            }

            // The raw message-side status is returned, and callers merge it through AddErrorInfo
            // themselves.
            return error;
        }

        /// <summary>
        /// ログアウト
        /// </summary>
        /// <param name="authKey">認証キー</param>
        /// <returns>ステータス情報(2:エラー情報あり)</returns>
        private MessageSetup1_0Library.IF.StatusInfoNS.StatusInfo Logout(string authKey)
        {
            // A null key means the per-operation login failed or threw, so there is no session to
            // end. The null return is ignored by AddErrorInfo. The public Login and Logout pass
            // m_Authkey only after IsLogin has found it non-empty.
            if (authKey == null)
            {
                return null;
            }

            MessageSetup1_0Library.IF.StatusInfoNS.StatusInfo error = null;
            AppReqExtLogout appReqExtLogout = new AppReqExtLogout();
            AppResExtLogout appResExtLogout = new AppResExtLogout();
            appReqExtLogout.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // The logout request identifies the session only by the key. No user name or password
            // is sent.
            appReqExtLogout.OperatorInfo = new MessageSetup1_0Library.IF.AppReqExtLogoutNS.OperatorInfo();
            appReqExtLogout.OperatorInfo.AuthKey = authKey;
            // The reply's status is returned unmerged, like the private Login, and the reply body
            // is not read.
            error = m_Main.AppReqExtLogout(appReqExtLogout, ref appResExtLogout);
            return error;
        }

        /// <summary>
        /// デバイス情報を取得
        /// </summary>
        /// <param name="deviceInfo">デバイス情報</param>
        /// <returns>ステータス情報(1:正常情報あり)</returns>
        public override IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref DeviceInfo deviceInfo)
        {
            // Read operations like this one send no auth key and need no session.
            IF.StatusInfoNS.StatusInfo status = new IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";
            MessageSetup1_0Library.IF.StatusInfoNS.StatusInfo error = null;
            AppReqExtGetDeviceInfo appReqExtGetDeviceInfo = new AppReqExtGetDeviceInfo();
            AppResExtGetDeviceInfo appResExtGetDeviceInfo = new AppResExtGetDeviceInfo();

            appReqExtGetDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // The status comes from the device reply alone, since there is no login or logout
            // around this call.
            error = m_Main.AppReqExtGetDeviceInfo(appReqExtGetDeviceInfo, ref appResExtGetDeviceInfo);
            AddErrorInfo(error, ref status);

            // deviceInfo is replaced only on success. On failure the caller's reference is left as
            // it was.
            if (status.TotalStatus == "1")
            {
                deviceInfo = new DeviceInfoParameter().ToResSdkIF(appResExtGetDeviceInfo);
            }

            return status;
        }

        /// <summary>
        /// 確認
        /// </summary>
        /// <param name="reqConfirm">リクエストメッセージ</param>
        /// <param name="resConfirm">レスポンスメッセージ</param>
        /// <returns>ステータス情報(1:正常情報あり)</returns>
        public override IF.StatusInfoNS.StatusInfo Confirm(ReqConfirm reqConfirm, ref ResConfirm resConfirm)
        {
            IF.StatusInfoNS.StatusInfo status = new IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";
            MessageSetup1_0Library.IF.StatusInfoNS.StatusInfo error = null;

            ConfirmParameter confirmParameter = new ConfirmParameter();
            // One converter instance builds the request here and converts the reply below.
            AppReqExtConfirm appReqExtConfirm = confirmParameter.ToReqMessage(reqConfirm);

            AppResExtConfirm appResExtConfirm = new AppResExtConfirm();

            appReqExtConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // Confirm runs without login, as the read operations do.
            error = m_Main.AppReqExtConfirm(appReqExtConfirm, ref appResExtConfirm);
            AddErrorInfo(error, ref status);

            if (status.TotalStatus == "1")
            {
                // resConfirm is replaced with a new object only when the merged status is still
                // "1".
                resConfirm = confirmParameter.ToResSdkIF(appResExtConfirm);
            }

            return status;
        }

        /// <summary>
        /// アプリケーションリスト取得
        /// </summary>
        /// <param name="resGetApplicationList">レスポンスメッセージ</param>
        /// <returns>ステータス情報(1:正常情報あり)</returns>
        public override IF.StatusInfoNS.StatusInfo GetApplicationList(ref ResGetApplicationList resGetApplicationList)
        {
            IF.StatusInfoNS.StatusInfo status = new IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";
            MessageSetup1_0Library.IF.StatusInfoNS.StatusInfo error = null;

            AppReqExtGetApplicationList applicationListParam = new AppReqExtGetApplicationList();
            AppResExtGetApplicationList result = new AppResExtGetApplicationList();
            GetApplicationListParameter getApplicationListParameter = new GetApplicationListParameter();

            applicationListParam.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // The request carries nothing but FunctionVersion, so every call asks for the same
            // full list.
            error = m_Main.AppReqExtGetApplicationList(applicationListParam, ref result);
            AddErrorInfo(error, ref status);

            if (status.TotalStatus == "1")
            {
                // resGetApplicationList is replaced only on success. On failure the caller's value
                // is untouched.
                resGetApplicationList = getApplicationListParameter.ToResSdkIF(result);
            }

            return status;
        }

        /// <summary>
        /// アプリケーション削除
        /// </summary>
        /// <param name="reqDeleteApplication">リクエストメッセージ</param>
        /// <param name="resDeleteApplication">レスポンスメッセージ</param>
        /// <returns>ステータス情報(1:正常情報あり)</returns>
        public override IF.StatusInfoNS.StatusInfo DeleteApplication(ReqDeleteApplication reqDeleteApplication, ref ResDeleteApplication resDeleteApplication)
        {
            IF.StatusInfoNS.StatusInfo status = new IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";
            MessageSetup1_0Library.IF.StatusInfoNS.StatusInfo error = null;
            // The key of a session opened just for this call. It stays null unless that private
            // login succeeds, which is what lets the finally block skip the logout.
            string authkey = null;

            try
            {
                // This is true exactly when IsLogin is false. When a session is already held, no
                // login or logout is done around the call.
                if (!IsLogin == true)
                {
                    // A failed login lowers the status so the body below is skipped. A missing
                    // setting throws instead and jumps straight to the finally block.
                    AddErrorInfo(Login(ref authkey), ref status);
                }

                // Also reached when IsLogin was true, in which case status is still the initial
                // "1".
                if (status.TotalStatus == "1")
                {
                    DeleteApplicationParameter deleteApplicationParameter = new DeleteApplicationParameter();
                    AppReqExtDeleteApplication appReqExtDeleteApplication = deleteApplicationParameter.ToReqMessage(reqDeleteApplication);
                    AppResExtDeleteApplication appResExtDeleteApplication = new AppResExtDeleteApplication();

                    appReqExtDeleteApplication.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtDeleteApplication.OperatorInfo = new MessageSetup1_0Library.IF.AppReqExtDeleteApplicationNS.OperatorInfo();

                    // IsLogin is evaluated again here. It gives the same answer as above, because
                    // m_Authkey is not changed during this method.
                    if (IsLogin == true)
                    {
                        appReqExtDeleteApplication.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtDeleteApplication.OperatorInfo.AuthKey = authkey;
                    }

                    // The delete request's contents come from the converter, and only the session
                    // fields are set here.
                    error = m_Main.AppReqExtDeleteApplication(appReqExtDeleteApplication, ref appResExtDeleteApplication);
                    AddErrorInfo(error, ref status);

                    if (status.TotalStatus == "1")
                    {
                        // Fields are assigned on the caller's resDeleteApplication rather than
                        // replacing it, so it must be non-null on entry. The reply's
                        // ApplicationRegistration is read without a null check.
                        resDeleteApplication.ApplicationRegistration = new IF.ResDeleteApplicationNS.ApplicationRegistration();
                        resDeleteApplication.ApplicationRegistration.No = appResExtDeleteApplication.ApplicationRegistration.No;
                    }
                }
            }
            finally
            {
                // The logout runs after a failure or an exception too, and its errors are appended
                // after the operation's. Example: delete fails with "2" and logout succeeds, so
                // the result is "2". Delete succeeds and logout fails, so the result carries the
                // logout's status.
                if (!IsLogin == true)
                {
                    AddErrorInfo(Logout(authkey), ref status);
                }
            }

            return status;
        }

        /// <summary>
        /// アプリケーション設定
        /// </summary>
        /// <param name="reqApplicationRegistration">リクエストメッセージ</param>
        /// <param name="resApplicationRegistration">レスポンスメッセージ</param>
        /// <returns>ステータス情報(1:正常情報あり)</returns>
        public override IF.StatusInfoNS.StatusInfo SetApplication(ReqApplicationRegistration reqApplicationRegistration, ref ResApplicationRegistration resApplicationRegistration)
        {
            IF.StatusInfoNS.StatusInfo status = new IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";
            MessageSetup1_0Library.IF.StatusInfoNS.StatusInfo error = null;
            // Same per-call session pattern as DeleteApplication, but one session is shared by up
            // to three kinds of device calls.
            string authkey = null;

            try
            {
                if (!IsLogin == true)
                {
                    AddErrorInfo(Login(ref authkey), ref status);
                }

                if (status.TotalStatus == "1")
                {
                    AppReqExtSetApplication appReqExtSetApplication = new AppReqExtSetApplication();
                    AppResExtSetApplication appResExtSetApplication = new AppResExtSetApplication();
                    AppReqExtSetApplicationDetails appReqExtSetApplicationDetails = new AppReqExtSetApplicationDetails();
                    AppResExtSetApplicationDetails appResExtSetApplicationDetails = new AppResExtSetApplicationDetails();
                    // The custom-control arrays stay null unless the converter supplies controls.
                    // A null array skips the third step entirely.
                    AppReqExtSetCustomControl[] appReqExtSetCustomControl = null;
                    AppResExtSetCustomControl[] appResExtSetCustomControl = null;
                    SetApplicationParameter setApplicationParameter = new SetApplicationParameter();

                    // One SDK request is split into three messages: the application itself, its
                    // detail settings, and an optional array of custom-control requests.
                    setApplicationParameter.ToReqMessage(reqApplicationRegistration, ref appReqExtSetApplication, ref appReqExtSetApplicationDetails, ref appReqExtSetCustomControl);

                    appReqExtSetApplication.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetApplication.OperatorInfo = new MessageSetup1_0Library.IF.AppReqExtSetApplicationNS.OperatorInfo();

                    if (IsLogin == true)
                    {
                        appReqExtSetApplication.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetApplication.OperatorInfo.AuthKey = authkey;
                    }

                    // The first call registers the application and returns the registration No
                    // that both later steps are addressed by.
                    error = m_Main.AppReqExtSetApplication(appReqExtSetApplication, ref appResExtSetApplication);
                    AddErrorInfo(error, ref status);

                    if (status.TotalStatus == "1")
                    {
                        // Members of the caller's resApplicationRegistration are assigned, so it
                        // must be non-null on entry. The reply's ApplicationRegistration is read
                        // without a null check.
                        resApplicationRegistration.ApplicationRegistration = new IF.ResApplicationRegistrationNS.ApplicationRegistration();
                        resApplicationRegistration.ApplicationRegistration.No = appResExtSetApplication.ApplicationRegistration.No;
                        appReqExtSetApplicationDetails.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                        appReqExtSetApplicationDetails.OperatorInfo = new MessageSetup1_0Library.IF.AppReqExtSetApplicationDetailsNS.OperatorInfo();

                        if (IsLogin == true)
                        {
                            appReqExtSetApplicationDetails.OperatorInfo.AuthKey = m_Authkey;
                        }
                        else
                        {
                            appReqExtSetApplicationDetails.OperatorInfo.AuthKey = authkey;
                        }

                        appReqExtSetApplicationDetails.ApplicationRegistration = new MessageSetup1_0Library.IF.AppReqExtSetApplicationDetailsNS.ApplicationRegistration();
                        // The details message is addressed by the No the device just returned, not
                        // by anything in the SDK request.
                        appReqExtSetApplicationDetails.ApplicationRegistration.No = resApplicationRegistration.ApplicationRegistration.No;

                        error = m_Main.AppReqExtSetApplicationDetails(appReqExtSetApplicationDetails, ref appResExtSetApplicationDetails);
                        AddErrorInfo(error, ref status);

                        // Custom controls are sent only when the details call succeeded, the
                        // registered ApplicationType is "2", and the converter produced a control
                        // array. The request's ApplicationRegistration.FunctionVersion is
                        // dereferenced here, so the converter must have set it.
                        if (
                            (status.TotalStatus == "1") &&
                            (appReqExtSetApplication.ApplicationRegistration.FunctionVersion.ApplicationType == "2") &&
                            (appReqExtSetCustomControl != null)
                            )
                        {
                            // The response array matches the request array in length. Slots for
                            // null requests stay null.
                            appResExtSetCustomControl = new AppResExtSetCustomControl[appReqExtSetCustomControl.Length];

                            for (int i = 0; i < appReqExtSetCustomControl.Length; i++)
                            {
                                if (appReqExtSetCustomControl[i] != null)
                                {
                                    appResExtSetCustomControl[i] = new AppResExtSetCustomControl();
                                    // Each control request gets the same version and session key
                                    // as the first two calls.
                                    appReqExtSetCustomControl[i].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                                    appReqExtSetCustomControl[i].OperatorInfo = new MessageSetup1_0Library.IF.AppReqExtSetCustomControlNS.OperatorInfo();

                                    if (IsLogin == true)
                                    {
                                        appReqExtSetCustomControl[i].OperatorInfo.AuthKey = m_Authkey;
                                    }
                                    else
                                    {
                                        appReqExtSetCustomControl[i].OperatorInfo.AuthKey = authkey;
                                    }

                                    appReqExtSetCustomControl[i].ApplicationRegistration = new MessageSetup1_0Library.IF.AppReqExtSetCustomControlNS.ApplicationRegistration();
                                    appReqExtSetCustomControl[i].ApplicationRegistration.No = resApplicationRegistration.ApplicationRegistration.No;
                                    // No comes from the device reply and ID from the application
                                    // request, so both identify the application registered in this
                                    // call.
                                    appReqExtSetCustomControl[i].ApplicationRegistration.ID = appReqExtSetApplication.ApplicationRegistration.ID;
                                    appReqExtSetCustomControl[i].CustomSetting = new MessageSetup1_0Library.IF.AppReqExtSetCustomControlNS.CustomSetting();
                                    // The control at index i takes its CustomSetting ID from entry
                                    // i of the details request's CustomSettingList. That path must
                                    // be non-null and have at least as many entries as the control
                                    // array. Example: three controls use the IDs of
                                    // CustomSetting[0], [1] and [2].
                                    appReqExtSetCustomControl[i].CustomSetting.ID = appReqExtSetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;
                                    error = m_Main.AppReqExtSetCustomControl(appReqExtSetCustomControl[i], ref appResExtSetCustomControl[i]);
                                    AddErrorInfo(error, ref status);
                                    // The loop stops at the first failing control. Controls
                                    // already sent are not undone here, and the later ones are
                                    // never sent.
                                    if (status.TotalStatus != "1")
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                // Ends the per-call session after all three steps or after the first failure. A
                // logout error is merged last.
                if (!IsLogin == true)
                {
                    AddErrorInfo(Logout(authkey), ref status);
                }
            }

            return status;
        }

        /// <summary>
        /// アプリケーション詳細情報設定
        /// </summary>
        /// <param name="reqSetApplicationDetails">リクエストメッセージ</param>
        /// <returns>ステータス情報(1:正常情報あり)</returns>
        public override IF.StatusInfoNS.StatusInfo ChangeApplicationDetails(ReqSetApplicationDetails reqSetApplicationDetails)
        {
            IF.StatusInfoNS.StatusInfo status = new IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";
            MessageSetup1_0Library.IF.StatusInfoNS.StatusInfo error = null;
            // Same per-call session pattern as the other write operations.
            string authkey = null;

            try
            {
                if (!IsLogin == true)
                {
                    AddErrorInfo(Login(ref authkey), ref status);
                }

                if (status.TotalStatus == "1")
                {
                    AppReqExtSetApplicationDetails appReqExtSetApplicationDetails = new AppReqExtSetApplicationDetails();
                    AppResExtSetApplicationDetails appResExtSetApplicationDetails = new AppResExtSetApplicationDetails();
                    AppReqExtSetCustomControl[] appReqExtSetCustomControl = null;
                    AppResExtSetCustomControl[] appResExtSetCustomControl = null;
                    ChangeApplicationDetailsParameter changeApplicationDetailsParameter = new ChangeApplicationDetailsParameter();

                    // Fills the details message and, optionally, an array of custom-control
                    // requests. Unlike SetApplication, there is no step that registers the
                    // application first.
                    changeApplicationDetailsParameter.ToReqMessage(reqSetApplicationDetails, ref appReqExtSetApplicationDetails, ref appReqExtSetCustomControl);

                    appReqExtSetApplicationDetails.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetApplicationDetails.OperatorInfo = new MessageSetup1_0Library.IF.AppReqExtSetApplicationDetailsNS.OperatorInfo();

                    if (IsLogin == true)
                    {
                        appReqExtSetApplicationDetails.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetApplicationDetails.OperatorInfo.AuthKey = authkey;
                    }

                    // The details request is sent as converted, with only the version and session
                    // key added here.
                    error = m_Main.AppReqExtSetApplicationDetails(appReqExtSetApplicationDetails, ref appResExtSetApplicationDetails);
                    AddErrorInfo(error, ref status);

                    // Unlike SetApplication, this sends controls whenever the array exists, with
                    // no ApplicationType condition.
                    if (
                        (status.TotalStatus == "1") &&
                        (appReqExtSetCustomControl != null)
                        )
                    {
                        appResExtSetCustomControl = new AppResExtSetCustomControl[appReqExtSetCustomControl.Length];

                        for (int i = 0; i < appReqExtSetCustomControl.Length; i++)
                        {
                            if (appReqExtSetCustomControl[i] != null)
                            {
                                appResExtSetCustomControl[i] = new AppResExtSetCustomControl();
                                appReqExtSetCustomControl[i].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                                appReqExtSetCustomControl[i].OperatorInfo = new MessageSetup1_0Library.IF.AppReqExtSetCustomControlNS.OperatorInfo();

                                if (IsLogin == true)
                                {
                                    appReqExtSetCustomControl[i].OperatorInfo.AuthKey = m_Authkey;
                                }
                                else
                                {
                                    appReqExtSetCustomControl[i].OperatorInfo.AuthKey = authkey;
                                }

                                appReqExtSetCustomControl[i].ApplicationRegistration = new MessageSetup1_0Library.IF.AppReqExtSetCustomControlNS.ApplicationRegistration();

                                // When the request has no ApplicationRegistration, the control's
                                // No and ID are left unset rather than filled from elsewhere.
                                if (reqSetApplicationDetails.ApplicationRegistration != null)
                                {
                                    appReqExtSetCustomControl[i].ApplicationRegistration.No = reqSetApplicationDetails.ApplicationRegistration.No;
                                    appReqExtSetCustomControl[i].ApplicationRegistration.ID = reqSetApplicationDetails.ApplicationRegistration.ID;
                                }

                                appReqExtSetCustomControl[i].CustomSetting = new MessageSetup1_0Library.IF.AppReqExtSetCustomControlNS.CustomSetting();
                                // As in SetApplication, control i is paired with CustomSetting[i]
                                // of the details request, so that list must be at least as long as
                                // the control array.
                                appReqExtSetCustomControl[i].CustomSetting.ID = appReqExtSetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;
                                error = m_Main.AppReqExtSetCustomControl(appReqExtSetCustomControl[i], ref appResExtSetCustomControl[i]);
                                AddErrorInfo(error, ref status);
                                // This tests the raw reply rather than the merged status. A reply
                                // that is not "1" but has no error list stops the loop while
                                // status can still read "1".
                                if (error.TotalStatus != "1")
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
                if (!IsLogin == true)
                {
                    // Closes the per-call session whether the details call, a control call, or a
                    // thrown exception ended the work.
                    AddErrorInfo(Logout(authkey), ref status);
                }
            }

            return status;
        }

        /// <summary>
        /// アプリケーション詳細情報取得
        /// </summary>
        /// <param name="reqGetApplicationDetails">リクエストメッセージ</param>
        /// <param name="resGetApplicationDetails">レスポンスメッセージ</param>
        /// <returns>ステータス情報(1:正常情報あり)</returns>
        public override IF.StatusInfoNS.StatusInfo GetApplicationDetails(ReqGetApplicationDetails reqGetApplicationDetails, ref ResGetApplicationDetails resGetApplicationDetails)
        {
            IF.StatusInfoNS.StatusInfo status = new IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";
            MessageSetup1_0Library.IF.StatusInfoNS.StatusInfo error = null;

            GetApplicationDetailsParameter getApplicationDetailsParameter = new GetApplicationDetailsParameter();

            // A read operation, so there is no login and the request carries no auth key.
            AppReqExtGetApplicationDetails appReqExtGetApplicationDetails = getApplicationDetailsParameter.ToReqMessage(reqGetApplicationDetails);
            AppResExtGetApplicationDetails appResExtGetApplicationDetails = new AppResExtGetApplicationDetails();
            AppReqExtGetCustomControl[] appReqExtGetCustomControl = null;
            AppResExtGetCustomControl[] appResExtGetCustomControl = null;

            appReqExtGetApplicationDetails.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            error = m_Main.AppReqExtGetApplicationDetails(appReqExtGetApplicationDetails, ref appResExtGetApplicationDetails);
            AddErrorInfo(error, ref status);

            // The second test covers replies that are not "1" but lack an error list, which
            // AddErrorInfo leaves at "1". Example: a reply with "2" and a null ErrorInfoList gives
            // status "1" and error "2", so this block is skipped and resGetApplicationDetails is
            // left unchanged.
            if (
                (status.TotalStatus == "1") &&
                (error.TotalStatus == "1")
                )
            {
                // Each level of the settings path is checked for null. If any is missing, both
                // control arrays stay null and are passed to the converter that way.
                if (
                    (appResExtGetApplicationDetails.DetailSetting != null) &&
                    (appResExtGetApplicationDetails.DetailSetting.Scan != null) &&
                    (appResExtGetApplicationDetails.DetailSetting.Scan.TypeS != null) &&
                    (appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList != null) &&
                    (appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
                    )
                {
                    // Request and response arrays are sized from the reply's CustomSetting list,
                    // so index i refers to the same setting in all three.
                    appReqExtGetCustomControl = new AppReqExtGetCustomControl[appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                    appResExtGetCustomControl = new AppResExtGetCustomControl[appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];

                    for (int i = 0; i < appReqExtGetCustomControl.Length; i++)
                    {
                        appReqExtGetCustomControl[i] = new AppReqExtGetCustomControl();
                        appReqExtGetCustomControl[i].ApplicationRegistration = new MessageSetup1_0Library.IF.AppReqExtGetCustomControlNS.ApplicationRegistration();
                        // reqGetApplicationDetails.ApplicationRegistration is read for every
                        // entry, so it must be non-null whenever the reply has custom settings.
                        appReqExtGetCustomControl[i].ApplicationRegistration.ID = reqGetApplicationDetails.ApplicationRegistration.ID;
                        appReqExtGetCustomControl[i].ApplicationRegistration.No = reqGetApplicationDetails.ApplicationRegistration.No;
                        appReqExtGetCustomControl[i].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                        appReqExtGetCustomControl[i].CustomSetting = new MessageSetup1_0Library.IF.AppReqExtGetCustomControlNS.CustomSetting();

                        // For a null setting entry, the request object is built but nothing is
                        // sent, and the matching response slot stays null.
                        if ((appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] != null))
                        {
                            appReqExtGetCustomControl[i].CustomSetting.ID = appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;
                            appResExtGetCustomControl[i] = new AppResExtGetCustomControl();
                            error = m_Main.AppReqExtGetCustomControl(appReqExtGetCustomControl[i], ref appResExtGetCustomControl[i]);
                            // Errors are merged but the loop goes on, so every remaining control
                            // is still fetched after a failure.
                            AddErrorInfo(error, ref status);
                        }
                    }
                }

                // The conversion runs even if some control fetches failed, because the status was
                // tested before the loop. The caller can then get a filled response together with
                // status "2".
                resGetApplicationDetails = getApplicationDetailsParameter.ToResSdkIF(appResExtGetApplicationDetails, appResExtGetCustomControl);
            }

            return status;
        }

        /// <summary>
        /// アイコン設定
        /// </summary>
        /// <param name="reqSetIcon">リクエストメッセージ</param>
        /// <param name="resSetIcon">レスポンスメッセージ</param>
        /// <returns>ステータス情報(1:正常情報あり)</returns>
        public override IF.StatusInfoNS.StatusInfo SetIcon(ReqSetIcon reqSetIcon, ref ResSetIcon resSetIcon)
        {
            IF.StatusInfoNS.StatusInfo status = new IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";
            MessageSetup1_0Library.IF.StatusInfoNS.StatusInfo error = null;
            // Same per-call session pattern as the other write operations.
            string authkey = null;

            try
            {
                if (!IsLogin == true)
                {
                    AddErrorInfo(Login(ref authkey), ref status);
                }

                if (status.TotalStatus == "1")
                {
                    SetIconParameter setIconParameter = new SetIconParameter();
                    // The converter builds the message from the request, and the stream is then
                    // copied across by reference on the next line.
                    AppReqExtSetIcon appReqExtSetIcon = setIconParameter.ToReqMessage(reqSetIcon);
                    AppResExtSetIcon appResExtSetIcon = new AppResExtSetIcon();
                    // This method only passes the stream on. It does not open, rewind or dispose
                    // it.
                    appReqExtSetIcon.FileStream = reqSetIcon.FileStream;
                    appReqExtSetIcon.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetIcon.OperatorInfo = new MessageSetup1_0Library.IF.AppReqExtSetIconNS.OperatorInfo();

                    if (IsLogin == true)
                    {
                        appReqExtSetIcon.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetIcon.OperatorInfo.AuthKey = authkey;
                    }

                    error = m_Main.AppReqExtSetIcon(appReqExtSetIcon, ref appResExtSetIcon);
                    AddErrorInfo(error, ref status);

                    // When the reply has no Icon, resSetIcon is left unchanged even though the
                    // status may be "1". When set, resSetIcon must be non-null on entry.
                    if ((status.TotalStatus == "1") && (appResExtSetIcon.Icon != null))
                    {
                        resSetIcon.Icon = new IF.ResSetIconNS.Icon();
                        resSetIcon.Icon.No = appResExtSetIcon.Icon.No;
                    }
                }
            }
            finally
            {
                if (!IsLogin == true)
                {
                    // Runs after the upload even when it failed or threw, so the per-call session
                    // never outlives this method.
                    AddErrorInfo(Logout(authkey), ref status);
                }
            }

            return status;
        }

        /// <summary>
        /// アイコン取得
        /// </summary>
        /// <param name="reqGetIcon">リクエストメッセージ</param>
        /// <param name="resGetIcon">レスポンスメッセージ</param>
        /// <returns>ステータス情報(1:正常情報あり)</returns>
        public override IF.StatusInfoNS.StatusInfo GetIcon(ReqGetIcon reqGetIcon, ref ResGetIcon resGetIcon)
        {
            IF.StatusInfoNS.StatusInfo status = new IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";
            MessageSetup1_0Library.IF.StatusInfoNS.StatusInfo error = null;

            GetIconParameter getIconParameter = new GetIconParameter();
            // A read operation, so there is no login and the request carries no auth key.
            AppReqExtGetIcon appReqExtGetIcon = getIconParameter.ToReqMessage(reqGetIcon);
            AppResExtGetIcon appResExtGetIcon = new AppResExtGetIcon();

            appReqExtGetIcon.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            error = m_Main.AppReqExtGetIcon(appReqExtGetIcon, ref appResExtGetIcon);
            AddErrorInfo(error, ref status);

            if (status.TotalStatus == "1")
            {
                // resGetIcon is replaced by the converter's new object, and the reply's stream is
                // then attached to that object by reference.
                resGetIcon = getIconParameter.ToResSdkIF(appResExtGetIcon);
                resGetIcon.FileStream = appResExtGetIcon.FileStream;
            }

            return status;
        }

        /// <summary>
        /// 言語データ設定
        /// </summary>
        /// <param name="reqSetLanguageData">リクエストメッセージ</param>
        /// <returns>ステータス情報(1:正常情報あり)</returns>
        public override IF.StatusInfoNS.StatusInfo SetLanguageData(ReqSetLanguageData reqSetLanguageData)
        {
            IF.StatusInfoNS.StatusInfo status = new IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";
            MessageSetup1_0Library.IF.StatusInfoNS.StatusInfo error = null;
            // Same per-call session pattern as the other write operations.
            string authkey = null;

            try
            {
                if (!IsLogin == true)
                {
                    AddErrorInfo(Login(ref authkey), ref status);
                }

                if (status.TotalStatus == "1")
                {
                    SetLanguageDataParameter setLanguageDataParameter = new SetLanguageDataParameter();
                    // The converter supplies the data. Only the version and session key are added
                    // here.
                    AppReqExtSetLanguageData appReqExtSetLanguageData = setLanguageDataParameter.ToReqMessage(reqSetLanguageData);
                    AppResExtSetLanguageData appResExtSetLanguageData = new AppResExtSetLanguageData();

                    appReqExtSetLanguageData.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetLanguageData.OperatorInfo = new MessageSetup1_0Library.IF.AppReqExtSetLanguageDataNS.OperatorInfo();

                    if (IsLogin == true)
                    {
                        appReqExtSetLanguageData.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetLanguageData.OperatorInfo.AuthKey = authkey;
                    }

                    // Only the status of the reply is used, since this method returns no response
                    // object.
                    error = m_Main.AppReqExtSetLanguageData(appReqExtSetLanguageData, ref appResExtSetLanguageData);
                    AddErrorInfo(error, ref status);
                }
            }
            finally
            {
                if (!IsLogin == true)
                {
                    // Ends the per-call session. A logout failure can turn a successful upload
                    // into a failing status.
                    AddErrorInfo(Logout(authkey), ref status);
                }
            }

            return status;
        }

        /// <summary>
        /// 言語データ取得
        /// </summary>
        /// <param name="reqGetLanguageData">リクエストメッセージ</param>
        /// <param name="resGetLanguageData">レスポンスメッセージ</param>
        /// <returns>ステータス情報(1:正常情報あり)</returns>
        public override IF.StatusInfoNS.StatusInfo GetLanguageData(ReqGetLanguageData reqGetLanguageData, ref ResGetLanguageData resGetLanguageData)
        {
            IF.StatusInfoNS.StatusInfo status = new IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";
            MessageSetup1_0Library.IF.StatusInfoNS.StatusInfo error = null;
            GetLanguageDataParameter getLanguageDataParameter = new GetLanguageDataParameter();
            // Read operation: no session handling and no auth key.
            AppReqExtGetLanguageData appReqExtGetLanguageData = getLanguageDataParameter.ToReqMessage(reqGetLanguageData);
            AppResExtGetLanguageData appResExtGetLanguageData = new AppResExtGetLanguageData();

            appReqExtGetLanguageData.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            error = m_Main.AppReqExtGetLanguageData(appReqExtGetLanguageData, ref appResExtGetLanguageData);
            AddErrorInfo(error, ref status);

            if (status.TotalStatus == "1")
            {
                // resGetLanguageData is replaced only on success.
                resGetLanguageData = getLanguageDataParameter.ToResSdkIF(appResExtGetLanguageData);
            }

            return status;
        }

        /// <summary>
        /// 言語データ削除
        /// </summary>
        /// <param name="reqDeleteLanguageData">リクエストメッセージ</param>
        /// <returns>ステータス情報(1:正常情報あり)</returns>
        public override IF.StatusInfoNS.StatusInfo DeleteLanguageData(ReqDeleteLanguageData reqDeleteLanguageData)
        {
            IF.StatusInfoNS.StatusInfo status = new IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";
            MessageSetup1_0Library.IF.StatusInfoNS.StatusInfo error = null;
            // Same per-call session pattern as the other write operations.
            string authkey = null;

            try
            {
                if (!IsLogin == true)
                {
                    AddErrorInfo(Login(ref authkey), ref status);
                }

                if (status.TotalStatus == "1")
                {
                    DeleteLanguageDataParameter deleteLanguageDataParameter = new DeleteLanguageDataParameter();
                    // The converter decides what is deleted, and this method adds only the version
                    // and session key.
                    AppReqExtDeleteLanguageData appReqExtDeleteLanguageData = deleteLanguageDataParameter.ToReqMessage(reqDeleteLanguageData);
                    AppResExtDeleteLanguageData appResExtDeleteLanguageData = new AppResExtDeleteLanguageData();

                    appReqExtDeleteLanguageData.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtDeleteLanguageData.OperatorInfo = new MessageSetup1_0Library.IF.AppReqExtDeleteLanguageDataNS.OperatorInfo();

                    if (IsLogin == true)
                    {
                        appReqExtDeleteLanguageData.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtDeleteLanguageData.OperatorInfo.AuthKey = authkey;
                    }

                    // Only the reply's status is merged. Its body is not read.
                    error = m_Main.AppReqExtDeleteLanguageData(appReqExtDeleteLanguageData, ref appResExtDeleteLanguageData);
                    AddErrorInfo(error, ref status);
                }
            }
            finally
            {
                if (!IsLogin == true)
                {
                    AddErrorInfo(Logout(authkey), ref status);
                }
            }

            return status;
        }

        /// <summary>
        /// カスタムアプリケーション設定情報設定
        /// </summary>
        /// <param name="reqSetCustomApplicationSetting">リクエストメッセージ</param>
        /// <returns>ステータス情報(1:正常情報あり)</returns>
        public override IF.StatusInfoNS.StatusInfo SetCustomApplicationSetting(ReqSetCustomApplicationSetting reqSetCustomApplicationSetting)
        {
            IF.StatusInfoNS.StatusInfo status = new IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";
            MessageSetup1_0Library.IF.StatusInfoNS.StatusInfo error = null;
            // Same per-call session pattern as the other write operations.
            string authkey = null;

            try
            {
                if (!IsLogin == true)
                {
                    AddErrorInfo(Login(ref authkey), ref status);
                }

                if (status.TotalStatus == "1")
                {
                    SetCustomApplicationSettingParameter setCustomApplicationSettingParameter = new SetCustomApplicationSettingParameter();
                    // The converter builds the settings message, and the session fields are added
                    // below.
                    AppReqExtSetCustomApplicationSetting appReqExtSetCustomApplicationSetting = setCustomApplicationSettingParameter.ToReqMessage(reqSetCustomApplicationSetting);
                    AppResExtSetCustomApplicationSetting appResExtSetCustomApplicationSetting = new AppResExtSetCustomApplicationSetting();

                    appReqExtSetCustomApplicationSetting.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetCustomApplicationSetting.OperatorInfo = new MessageSetup1_0Library.IF.AppReqExtSetCustomApplicationSettingNS.OperatorInfo();

                    if (IsLogin == true)
                    {
                        appReqExtSetCustomApplicationSetting.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetCustomApplicationSetting.OperatorInfo.AuthKey = authkey;
                    }

                    // Only the status is used. Nothing from the reply body reaches the caller.
                    error = m_Main.AppReqExtSetCustomApplicationSetting(appReqExtSetCustomApplicationSetting, ref appResExtSetCustomApplicationSetting);
                    AddErrorInfo(error, ref status);
                }
            }
            finally
            {
                if (!IsLogin == true)
                {
                    // Runs after success, failure or an exception, merging any logout errors last.
                    AddErrorInfo(Logout(authkey), ref status);
                }
            }

            return status;
        }

        /// <summary>
        /// カスタムアプリケーション設定情報取得
        /// </summary>
        /// <param name="resGetCustomApplicationSetting">レスポンスメッセージ</param>
        /// <returns>ステータス情報(1:正常情報あり)</returns>
        public override IF.StatusInfoNS.StatusInfo GetCustomApplicationSetting(ref ResGetCustomApplicationSetting resGetCustomApplicationSetting)
        {
            IF.StatusInfoNS.StatusInfo status = new IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";
            MessageSetup1_0Library.IF.StatusInfoNS.StatusInfo error = null;
            // The request carries only FunctionVersion, and no auth key is sent.
            AppReqExtGetCustomApplicationSetting appReqExtGetCustomApplicationSetting = new AppReqExtGetCustomApplicationSetting();
            AppResExtGetCustomApplicationSetting appResExtGetCustomApplicationSetting = new AppResExtGetCustomApplicationSetting();
            GetCustomApplicationSettingParameter getCustomApplicationSettingParameter = new GetCustomApplicationSettingParameter();

            appReqExtGetCustomApplicationSetting.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            error = m_Main.AppReqExtGetCustomApplicationSetting(appReqExtGetCustomApplicationSetting, ref appResExtGetCustomApplicationSetting);
            AddErrorInfo(error, ref status);

            if (status.TotalStatus == "1")
            {
                // resGetCustomApplicationSetting is replaced only on success.
                resGetCustomApplicationSetting = getCustomApplicationSettingParameter.ToResSdkIF(appResExtGetCustomApplicationSetting);
            }

            return status;
        }

        /// <summary>
        /// ログイン
        /// </summary>
        /// <returns>ステータス情報(1:正常情報あり)</returns>
        public override IF.StatusInfoNS.StatusInfo Login()
        {
            IF.StatusInfoNS.StatusInfo status = new IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";

            // Calling Login while a session is held ends that session first, so the device never
            // sees two keys from this object.
            if (IsLogin == true)
            {
                AddErrorInfo(Logout(m_Authkey), ref status);

                // If the logout fails with status "2", the old key is kept and IsLogin stays true,
                // so the caller still holds a usable session.
                if (status.TotalStatus == "2")
                {
                    return status;
                }

                // The key is cleared before the new login, so a failed login leaves IsLogin false
                // instead of pointing at the ended session.
                m_Authkey = string.Empty;
            }

            // The field is passed by ref, so a successful login writes the key straight into
            // m_Authkey. A missing setting throws out of this method.
            AddErrorInfo(Login(ref m_Authkey), ref status);
            return status;
        }

        /// <summary>
        /// ログアウト
        /// </summary>
        /// <returns>ステータス情報(1:正常情報あり)</returns>
        public override IF.StatusInfoNS.StatusInfo Logout()
        {
            IF.StatusInfoNS.StatusInfo status = new IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";

            // With no session held, this returns success without any device call.
            if (IsLogin != true)
            {
                status.TotalStatus = "1";
                return status;
            }

            AddErrorInfo(Logout(m_Authkey), ref status);

            // The key is cleared only on success. After a failed logout, IsLogin stays true, so
            // the caller can retry or keep using the session.
            if (status.TotalStatus == "1")
            {
                m_Authkey = string.Empty;
            }

            return status;
        }

        /// <summary>
        /// ログイン中かどうか
        /// </summary>
        /// <returns>ログイン中 (true:ログイン中, false:未ログイン)</returns>
        public override bool IsLogin
        {
            get
            {
                // There is no separate flag: the session state is exactly whether m_Authkey is
                // non-empty. Equals is called on the field, so it must never be null.
                if (!m_Authkey.Equals(string.Empty) == true)
                {
                    return true;
                }

                return false;
            }
        }
    }
}
