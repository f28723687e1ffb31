/*
 * Implements the version 2.1 sequence layer. Each public method turns an SDK request into one or
 * more device messages, sends them through the shared MainControlManager, and merges every message
 * status into one StatusInfo, where a TotalStatus of "1" means success. Writing operations need an
 * auth key. That key comes either from the session key m_Authkey set by the public Login, or from
 * a temporary login made for just that call and logged out again in a finally block. Most reading
 * operations send without any key. The login request is built once in the constructor and reused
 * by every login, while the function version is read from the manager's communication settings on
 * each send. Multi-step calls such as SetApplication feed the registration number returned by one
 * message into the messages that follow.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtLoginNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtLoginNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtLogoutNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtLogoutNS;


using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtGetApplicationListNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtGetApplicationListNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtGetCustomControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtGetCustomControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtSetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtRebootNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtRebootNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtSetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtGetAccountMapNS;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS;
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
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Sequence
{
    /// <summary>
    /// Sequenceシーケンス機能を提供するクラスです。
    /// </summary>
    class Sequence : SequenceManager
    {

        // 例外メッセージ
        private const string NOT_SET_DEVICE_LOGIN_SETTING = "DeviceCommunicationSetting.DeviceLoginSetting is not set. " +
            "Set the DeviceCommunicationSetting.DeviceLoginSetting parameter and call InitDeviceCommunicationSetting method.";
        /// <summary>
        /// These texts are thrown by private Login(ref) when the matching part of the stored login
        /// request is null. The checks run from the outermost object inward, so a missing
        /// OperatorInfo is reported before a missing UserName or UserPassword.
        /// </summary>
        private const string NOT_SET_OPERATOR_INFO = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo is not set. " +
            "Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo parameter and call InitDeviceCommunicationSetting method.";
        private const string NOT_SET_USER_NAME = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName is not set. " +
            "Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName parameter and call InitDeviceCommunicationSetting method.";
        private const string NOT_SET_USER_PASSWORD = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword is not set. " +
            "Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword parameter and call InitDeviceCommunicationSetting method.";
        /// <summary>
        /// DeviceLock is checked last, after both credentials, so it is reported only when the
        /// operator name and password are both present.
        /// </summary>
        private const string NOT_SET_DEVICE_LOCK = "DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock is not set. " +
            "Set the DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock parameter and call InitDeviceCommunicationSetting method.";


        //主幹
        private MessageSetup2_1Library.MainControlManager m_Main;

        // Login
        AppReqExtLogin m_AppReqExtLogin;
        /// <summary>
        /// Session auth key written by the public Login, and IsLogin is true exactly when it holds
        /// a non-empty string. When it is empty, methods that need a key log in with a local key
        /// and log that key out again. This field therefore changes only through the public Login
        /// and Logout.
        /// </summary>
        string m_Authkey;

        /// <summary>
        /// 初期化を行います。
        /// </summary>
        /// <param name="mainControlManager">主幹</param>
        /// <param name="deviceLoginSetting">ログイン設定</param>
        public Sequence(MessageSetup2_1Library.MainControlManager mainControlManager, DeviceLoginSetting deviceLoginSetting)
        {
            // Starting empty keeps IsLogin false until the public Login succeeds.
            m_Authkey = string.Empty;

            //主幹
            m_Main = mainControlManager;

            //Login用
            m_AppReqExtLogin = new AppReqExtLogin();
            // deviceLoginSetting is dereferenced here, so it must not be null. The login request
            // is assembled once and reused by every later login; only its FunctionVersion is
            // refreshed on each login.
            m_AppReqExtLogin.DeviceLock = deviceLoginSetting.DeviceLock;
            // Without OperatorInfo in the settings, the request's OperatorInfo is left as the new
            // object's default. If that default is null, the failure appears as
            // NOT_SET_OPERATOR_INFO on the first login rather than here.
            if (deviceLoginSetting.OperatorInfo != null)
            {
                m_AppReqExtLogin.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtLoginNS.OperatorInfo();
                m_AppReqExtLogin.OperatorInfo.UserName = deviceLoginSetting.OperatorInfo.UserName;
                m_AppReqExtLogin.OperatorInfo.UserPassword = deviceLoginSetting.OperatorInfo.UserPassword;
            }
        }

        /// <summary>
        /// デバイス情報（名称・ファンクションバージョン）を取得します。
        /// </summary>
        /// <param name="deviceInfo">デバイス情報</param>
        /// <returns>ステータス</returns>
        public override StatusInfo GetDeviceInfo(ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            //要求データを作成する。
            AppReqExtGetDeviceInfo appReqExtGetDeviceInfo = new AppReqExtGetDeviceInfo();
            // No login or auth key is involved in this read. The request carries only the function
            // version, taken from the manager's settings at call time.
            appReqExtGetDeviceInfo.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //応答データを作成する。
            AppResExtGetDeviceInfo appResExtGetDeviceInfo = new AppResExtGetDeviceInfo();

            // 戻り値用のデータを作成する。
            StatusInfo result = new StatusInfo();
            // The result starts as success. AddErrorInfo lowers it only when the message reports a
            // status other than "1" together with an error list.
            result.TotalStatus = "1";

            // The response is filled through the ref argument, and its status is merged into
            // result before result is tested below.
            AddErrorInfo(this.m_Main.AppReqExtGetDeviceInfo(appReqExtGetDeviceInfo, ref appResExtGetDeviceInfo), ref result);

            // 処理結果がOKの場合
            if (result.TotalStatus.Equals("1"))
            {
                // deviceInfo is replaced only on success, so after a failure the caller's object
                // is left as it was passed in.
                deviceInfo = DeviceInfoParameter.ToResSdkIF(appResExtGetDeviceInfo);
            }

            return result;
        }


        /// <summary>
        /// アプリケーション動作を確認に必要なIDとURLを取得します。
        /// </summary>
        /// <param name="reqConfirm">確認要求情報</param>
        /// <param name="resConfirm">アプリケーション確認情報</param>
        /// <returns>ステータス</returns>
        public override StatusInfo Confirm(ReqConfirm reqConfirm, ref ResConfirm resConfirm)
        {
            //要求データを作成する。
            AppReqExtConfirm appReqExtConfirm = ConfirmParameter.ToReqMessage(reqConfirm);
            // The converter builds the rest of the request from reqConfirm. The function version
            // is written afterwards, so the current setting is sent whatever the converter put
            // there.
            appReqExtConfirm.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //応答データを作成する。
            AppResExtConfirm appResExtConfirm = new AppResExtConfirm();

            // 戻り値用のデータを作成する。
            StatusInfo result = new StatusInfo();
            result.TotalStatus = "1";

            // Confirm needs no auth key, so a call made without any session still reaches the
            // device.
            AddErrorInfo(this.m_Main.AppReqExtConfirm(appReqExtConfirm, ref appResExtConfirm), ref result);

            // 処理結果がOKの場合
            if (result.TotalStatus.Equals("1"))
            {
                // resConfirm is replaced by a newly converted object only when the status is still
                // "1".
                resConfirm = ConfirmParameter.ToResSdkIF(appResExtConfirm);
            }

            return result;
        }


        /// <summary>
        /// デバイスに登録されているアプリケーション（標準アプリケーション、カスタム画面アプリケーション、URL指定アプリケーション）の情報一覧を取得します。
        /// </summary>
        /// <param name="resGetApplicationList">アプリケーション情報一覧</param>
        ///<returns>ステータス</returns>
        public override StatusInfo GetApplicationList(ref ResGetApplicationList resGetApplicationList)
        {
            //要求データを作成する。
            AppReqExtGetApplicationList appReqExtGetApplicationList = new AppReqExtGetApplicationList();

            // The list request carries nothing but the function version. The device returns every
            // registered application, with no filter from the caller.
            appReqExtGetApplicationList.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //応答データを作成する。
            AppResExtGetApplicationList appResExtGetApplicationList = new AppResExtGetApplicationList();

            // 戻り値用のデータを作成する。
            StatusInfo result = new StatusInfo();
            result.TotalStatus = "1";

            // A failed message with an error list sets result to the device's failure status, and
            // the list conversion below is then skipped.
            AddErrorInfo(this.m_Main.AppReqExtGetApplicationList(appReqExtGetApplicationList, ref appResExtGetApplicationList), ref result);

            // 処理結果がOKの場合
            if (result.TotalStatus.Equals("1"))
            {
                // On failure resGetApplicationList keeps the value the caller passed in.
                resGetApplicationList = GetApplicationListParameter.ToResSdkIF(appResExtGetApplicationList);
            }

            return result;
        }


        /// <summary>
        /// アプリケーションの削除を行います。
        /// </summary>
        /// <param name="reqDeleteApplication">アプリケーション情報</param>
        /// <returns>ステータス</returns>
        /// <exception cref="ConnectionException">
        /// 機器と通信が行えない場合
        /// </exception>
        /// <exception cref="PrivilegeException">
        /// 権限が剥奪されている場合
        /// </exception>
        /// <exception cref="ResponseInvalidException">
        /// 応答データの内容が不正である場合
        /// </exception>
        public override StatusInfo DeleteApplication(ReqDeleteApplication reqDeleteApplication, ref ResDeleteApplication resDeleteApplication)
        {
            // 戻り値用のデータを作成する。
            StatusInfo result = new StatusInfo();
            // Starting as success lets the delete go ahead at once when a session is already open
            // and no login step runs.
            result.TotalStatus = "1";

            // Holds the key of a temporary login made only for this call. It stays null when a
            // session is open or when the login fails, and Logout with a null key then sends
            // nothing.
            string authkey = null;
            // The try/finally makes the temporary login's logout run even when a converter or the
            // send throws.
            try
            {
                // ログイン中でない場合
                if (!this.IsLogin)
                {
                    // Private Login(ref) writes the key into the local variable, not into
                    // m_Authkey. IsLogin therefore stays false for the rest of this call, and the
                    // finally block logs this same key out. It throws when the stored login
                    // settings are incomplete.
                    AddErrorInfo(this.Login(ref authkey), ref result);
                }

                // ログイン成功の場合
                if (result.TotalStatus.Equals("1"))
                {
                    //要求データを作成する。
                    AppReqExtDeleteApplication requestMessage = null;

                    // 要求データを作成する。
                    requestMessage = DeleteApplicationParameter.ToReqMessage(reqDeleteApplication);

                    // The function version is written after conversion, so it overrides anything
                    // DeleteApplicationParameter set.
                    requestMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    requestMessage.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtDeleteApplicationNS.OperatorInfo();

                    // Nothing between the first IsLogin check and this one changes m_Authkey. The
                    // session key is chosen when a session was open, and the temporary key
                    // otherwise.
                    if (this.IsLogin)
                    {
                        // ログイン中の場合
                        requestMessage.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        // ログイン中でない場合
                        requestMessage.OperatorInfo.AuthKey = authkey;
                    }
                    //応答データを作成する。
                    AppResExtDeleteApplication appResExtDeleteApplication = new AppResExtDeleteApplication();

                    // The delete's errors are merged into the same result that already holds any
                    // login errors.
                    AddErrorInfo(this.m_Main.AppReqExtDeleteApplication(requestMessage, ref appResExtDeleteApplication), ref result);

                    if (result.TotalStatus.Equals("1"))
                    {
                        // resDeleteApplication must already exist, because only its property is
                        // assigned. The registration number reported back by the device is
                        // returned to the caller.
                        resDeleteApplication.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ApplicationRegistration();
                        resDeleteApplication.ApplicationRegistration.No = appResExtDeleteApplication.ApplicationRegistration.No;
                    }
                }
                // The return value is fixed before the finally block runs. The logout status is
                // then merged into the result object through AddErrorInfo.
                return result;
            }
            finally
            {
                // ログイン中でない場合
                if (!this.IsLogin)
                {
                    // Runs both on a normal return and on an exception. If the temporary login
                    // failed, authkey is null, Logout returns null, and AddErrorInfo ignores it.
                    AddErrorInfo(this.Logout(authkey), ref result);
                }
            }
        }


        /// <summary>
        /// アプリケーションの登録または更新を行います。
        /// </summary>
        /// <param name="reqApplicationRegistration">アプリケーション情報</param>
        /// <returns>ステータス</returns>
        /// <exception cref="ConnectionException">
        /// 機器と通信が行えない場合
        /// </exception>
        /// <exception cref="PrivilegeException">
        /// 権限が剥奪されている場合
        /// </exception>
        /// <exception cref="ResponseInvalidException">
        /// 応答データの内容が不正である場合
        /// </exception>
        public override StatusInfo SetApplication(ReqApplicationRegistration reqApplicationRegistration, ref ResApplicationRegistration resApplicationRegistration)
        {
            // 戻り値用のデータを作成する。
            StatusInfo sequenceStatusInfo = new StatusInfo();
            // sequenceStatusInfo gathers the status of every step in order: login, the application
            // message, the details message, each custom control, and finally logout.
            sequenceStatusInfo.TotalStatus = "1";

            // 戻り値用のデータを作成する。
            DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;

            // Temporary key, used only when no session is open at call time.
            string loginAuthKey = null;
            try
            {
                // ログイン中でない場合
                if (!this.IsLogin)
                {
                    // The raw message status is kept in messageStatusInfo as well as merged, and
                    // the same variable is reused for each later step.
                    messageStatusInfo = this.Login(ref loginAuthKey);
                    AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }

                // ログイン成功の場合
                if (sequenceStatusInfo.TotalStatus == "1")
                {
                    //要求データを作成する。
                    AppReqExtSetApplication appReqExtSetApplication = new AppReqExtSetApplication();

                    //応答データを作成する。
                    AppResExtSetApplication appResExtSetApplication = new AppResExtSetApplication();

                    //要求データを作成する。
                    AppReqExtSetApplicationDetails appReqExtSetApplicationDetails = new AppReqExtSetApplicationDetails();

                    //応答データを作成する。
                    AppResExtSetApplicationDetails appResExtSetApplicationDetails = new AppResExtSetApplicationDetails();

                    //要求データを作成する。
                    AppReqExtSetCustomControl[] appReqExtSetCustomControl = null;

                    //応答データを作成する。
                    AppResExtSetCustomControl[] appResExtSetCustomControl = null;

                    // 要求データを作成する。
                    SetApplicationParameter.ToReqMessage(reqApplicationRegistration, ref appReqExtSetApplication, ref appReqExtSetApplicationDetails, ref appReqExtSetCustomControl);
                    // SetApplicationParameter.ToReqMessage filled all three requests from the
                    // single SDK input. Only the first is sent now, because the other two need the
                    // registration number the device returns for it.
                    appReqExtSetApplication.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetApplication.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetApplicationNS.OperatorInfo();

                    // The key choice is repeated for each message because every message type has
                    // its own OperatorInfo class.
                    if (this.IsLogin)
                    {
                        // ログイン中の場合
                        appReqExtSetApplication.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        // ログイン中でない場合
                        appReqExtSetApplication.OperatorInfo.AuthKey = loginAuthKey;
                    }

                    // 送受信1
                    messageStatusInfo = this.m_Main.AppReqExtSetApplication(appReqExtSetApplication, ref appResExtSetApplication);
                    // If this first send fails, the details and custom controls are never sent,
                    // since no registration number is available for them.
                    AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);

                    if (sequenceStatusInfo.TotalStatus == "1")
                    {
                        // 戻り値用のパラメータを作成する。
                        resApplicationRegistration.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS.ApplicationRegistration();
                        // The number assigned by the device is returned to the caller. It is also
                        // written into the details request and into every custom control below, so
                        // all of them address the same entry. resApplicationRegistration must not
                        // be null.
                        resApplicationRegistration.ApplicationRegistration.No = appResExtSetApplication.ApplicationRegistration.No;

                        // 要求データを作成する。
                        appReqExtSetApplicationDetails.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                        // A new OperatorInfo of the details namespace's own type carries the same
                        // key chosen for the first message.
                        appReqExtSetApplicationDetails.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetApplicationDetailsNS.OperatorInfo();

                        if (this.IsLogin)
                        {
                            // ログイン中の場合
                            appReqExtSetApplicationDetails.OperatorInfo.AuthKey = this.m_Authkey;
                        }
                        else
                        {
                            // ログイン中でない場合
                            appReqExtSetApplicationDetails.OperatorInfo.AuthKey = loginAuthKey;
                        }

                        // A new ApplicationRegistration replaces whatever the converter put into
                        // the details request, so only the device-assigned No is sent.
                        appReqExtSetApplicationDetails.ApplicationRegistration = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetApplicationDetailsNS.ApplicationRegistration();
                        appReqExtSetApplicationDetails.ApplicationRegistration.No = resApplicationRegistration.ApplicationRegistration.No;

                        // 送受信2
                        messageStatusInfo = this.m_Main.AppReqExtSetApplicationDetails(appReqExtSetApplicationDetails, ref appResExtSetApplicationDetails);
                        // A failure in the details step ends the sequence before any custom
                        // control is sent.
                        AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);

                        // Custom controls are sent only for application type "2" and only when the
                        // converter produced a control array. Any other type ends after the
                        // details step.
                        if (sequenceStatusInfo.TotalStatus == "1")
                        {
                            // カスタム画面アプリケーションの場合（アプリケーション種別 "2"）
                            if (appReqExtSetApplication.ApplicationRegistration.FunctionVersion.ApplicationType == "2" && appReqExtSetCustomControl != null)
                            {
                                // 応答データの器を作る
                                appResExtSetCustomControl = new AppResExtSetCustomControl[appReqExtSetCustomControl.Length];
                                // Response slots follow request indexes one for one. A null
                                // request slot is skipped, and its response slot stays null.
                                for (int i = 0; i < appReqExtSetCustomControl.Length; i++)
                                {
                                    // For example, with controls [c0, null, c2], c0 and c2 are
                                    // sent, each with the custom setting ID at index 0 and 2 of
                                    // the details request's list. The converter must therefore
                                    // keep the control array aligned with
                                    // CustomSettingList.CustomSetting.
                                    if (appReqExtSetCustomControl[i] != null)
                                    {
                                        // 応答データ用のデータを作成する。
                                        appResExtSetCustomControl[i] = new AppResExtSetCustomControl();

                                        // 要求データを作成する。
                                        appReqExtSetCustomControl[i].FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                                        appReqExtSetCustomControl[i].OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetCustomControlNS.OperatorInfo();

                                        if (this.IsLogin)
                                        {
                                            //ログイン中の場合
                                            appReqExtSetCustomControl[i].OperatorInfo.AuthKey = this.m_Authkey;
                                        }
                                        else
                                        {
                                            // ログイン中でない場合
                                            appReqExtSetCustomControl[i].OperatorInfo.AuthKey = loginAuthKey;
                                        }

                                        appReqExtSetCustomControl[i].ApplicationRegistration = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetCustomControlNS.ApplicationRegistration();
                                        // No comes from the device response to the first message,
                                        // while ID comes from the registration in the
                                        // caller-derived first request.
                                        appReqExtSetCustomControl[i].ApplicationRegistration.No = resApplicationRegistration.ApplicationRegistration.No;
                                        appReqExtSetCustomControl[i].ApplicationRegistration.ID = appReqExtSetApplication.ApplicationRegistration.ID;
                                        appReqExtSetCustomControl[i].CustomSetting = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetCustomControlNS.CustomSetting();
                                        // This reads the details request's list at the same index
                                        // as the control. If any part of that path is null, or the
                                        // list is shorter, an exception is raised here, and the
                                        // finally block still logs out.
                                        appReqExtSetCustomControl[i].CustomSetting.ID = appReqExtSetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;

                                        // 送受信3
                                        messageStatusInfo = this.m_Main.AppReqExtSetCustomControl(appReqExtSetCustomControl[i], ref appResExtSetCustomControl[i]);
                                        // Each control's errors are added to those already
                                        // collected, so a failure report lists every error from
                                        // the failing control.
                                        AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);

                                        // 戻り値がOK以外の場合
                                        if (sequenceStatusInfo.TotalStatus != "1")
                                        {
                                            // The loop stops at the first control whose merged
                                            // status is not "1". Later controls are not sent,
                                            // while earlier ones have already been sent.
                                            break;
                                        }
                                    }
                                }
                            }

                        }
                    }
                }
                // As in DeleteApplication, the returned object still receives the logout status
                // from the finally block through AddErrorInfo.
                return sequenceStatusInfo;
            }
            finally
            {
                // ログイン中でない場合
                if (!this.IsLogin)
                {
                    // Logout is skipped when a session is open, because that key belongs to the
                    // session and is released only by the public Logout.
                    messageStatusInfo = this.Logout(loginAuthKey);
                    AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }
            }
        }


        /// <summary>
        /// アプリケーション情報の設定を行います。
        /// </summary>
        /// <param name="reqSetApplicationDetails">アプリケーション情報</param>
        /// <returns>ステータス</returns>
        /// <exception cref="ConnectionException">
        /// 機器と通信が行えない場合
        /// </exception>
        /// <exception cref="PrivilegeException">
        /// 権限が剥奪されている場合
        /// </exception>
        /// <exception cref="ResponseInvalidException">
        /// 応答データの内容が不正である場合
        /// </exception>
        public override StatusInfo ChangeApplicationDetails(ReqSetApplicationDetails reqSetApplicationDetails)
        {
            // 戻り値用のデータを作成する。
            StatusInfo sequenceStatusInfo = new StatusInfo();
            // The same accumulate-then-return pattern as SetApplication, but without the first
            // registration step.
            sequenceStatusInfo.TotalStatus = "1";

            // 戻り値用のデータを作成する。
            DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;

            // Temporary key, used only when no session is open.
            string loginAuthKey = null;
            try
            {
                // ログイン中でない場合
                if (!this.IsLogin)
                {
                    // An incomplete login setting makes this throw. loginAuthKey then stays null,
                    // and the finally block sends nothing.
                    messageStatusInfo = this.Login(ref loginAuthKey);
                    AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }

                // ログイン成功の場合
                if (sequenceStatusInfo.TotalStatus == "1")
                {
                    //要求データを作成する。
                    AppReqExtSetApplicationDetails appReqExtSetApplicationDetails = new AppReqExtSetApplicationDetails();

                    //応答データを作成する。
                    AppResExtSetApplicationDetails appResExtSetApplicationDetails = new AppResExtSetApplicationDetails();

                    //要求データを作成する。
                    AppReqExtSetCustomControl[] appReqExtSetCustomControl = null;

                    //応答データを作成する。
                    AppResExtSetCustomControl[] appResExtSetCustomControl = null;

                    // 要求データを作成する。
                    ChangeApplicationDetailsParameter.ToReqMessage(reqSetApplicationDetails, ref appReqExtSetApplicationDetails, ref appReqExtSetCustomControl);
                    // ChangeApplicationDetailsParameter.ToReqMessage filled both the details
                    // request and the custom control array from the SDK input. The version and key
                    // are applied on top of that output.
                    appReqExtSetApplicationDetails.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetApplicationDetails.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetApplicationDetailsNS.OperatorInfo();

                    if (this.IsLogin)
                    {
                        // ログイン中の場合
                        appReqExtSetApplicationDetails.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        // ログイン中でない場合
                        appReqExtSetApplicationDetails.OperatorInfo.AuthKey = loginAuthKey;
                    }

                    // 送受信1
                    messageStatusInfo = this.m_Main.AppReqExtSetApplicationDetails(appReqExtSetApplicationDetails, ref appResExtSetApplicationDetails);
                    // The details message goes out first. Its failure skips every custom control.
                    AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);

                    // Unlike SetApplication, there is no application type check here: any non-null
                    // control array from the converter is sent once the details step succeeds.
                    if (sequenceStatusInfo.TotalStatus == "1" && appReqExtSetCustomControl != null)
                    {
                        // 応答データの器を作る
                        appResExtSetCustomControl = new AppResExtSetCustomControl[appReqExtSetCustomControl.Length];
                        for (int i = 0; i < appReqExtSetCustomControl.Length; i++)
                        {
                            // Null slots are skipped and their response slots stay null, as in
                            // SetApplication.
                            if (appReqExtSetCustomControl[i] != null)
                            {
                                // 応答データ用のデータを作成する。
                                appResExtSetCustomControl[i] = new AppResExtSetCustomControl();

                                // 要求データを作成する。
                                appReqExtSetCustomControl[i].FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                                appReqExtSetCustomControl[i].OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetCustomControlNS.OperatorInfo();

                                if (this.IsLogin)
                                {
                                    //ログイン中の場合
                                    appReqExtSetCustomControl[i].OperatorInfo.AuthKey = this.m_Authkey;
                                }
                                else
                                {
                                    // ログイン中でない場合
                                    appReqExtSetCustomControl[i].OperatorInfo.AuthKey = loginAuthKey;
                                }

                                appReqExtSetCustomControl[i].ApplicationRegistration = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetCustomControlNS.ApplicationRegistration();

                                // No and ID come from the caller's request, because no earlier
                                // step here returns a number. If the caller gave no
                                // ApplicationRegistration, the new registration is sent with its
                                // defaults.
                                if (reqSetApplicationDetails.ApplicationRegistration != null)
                                {
                                    appReqExtSetCustomControl[i].ApplicationRegistration.No = reqSetApplicationDetails.ApplicationRegistration.No;
                                    appReqExtSetCustomControl[i].ApplicationRegistration.ID = reqSetApplicationDetails.ApplicationRegistration.ID;
                                }

                                appReqExtSetCustomControl[i].CustomSetting = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetCustomControlNS.CustomSetting();
                                // The custom setting ID is read at the same index from the details
                                // request the converter built. The converter must therefore keep
                                // the two arrays aligned, or this line throws.
                                appReqExtSetCustomControl[i].CustomSetting.ID = appReqExtSetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;

                                // 送受信3
                                messageStatusInfo = this.m_Main.AppReqExtSetCustomControl(appReqExtSetCustomControl[i], ref appResExtSetCustomControl[i]);
                                AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);

                                // 戻り値がOK以外の場合
                                if (messageStatusInfo.TotalStatus != "1")
                                {
                                    // This loop stops on the message's own status rather than the
                                    // accumulated one. A failure reported without an error list
                                    // does not change sequenceStatusInfo, but it still ends the
                                    // loop here.
                                    break;
                                }
                            }
                        }
                    }
                }
                // The result returned holds the details and control statuses. Any logout status is
                // merged afterwards in the finally block.
                return sequenceStatusInfo;
            }
            finally
            {
                // ログイン中でない場合
                if (!this.IsLogin)
                {
                    // Logs out the temporary key. A session key is left in place.
                    messageStatusInfo = this.Logout(loginAuthKey);
                    AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }
            }
        }

        /// <summary>
        /// アプリケーション情報を取得します。
        /// </summary>
        /// <param name="reqGetApplicationDetails">アプリケーション情報</param>
        /// <param name="resGetApplicationDetails">アプリケーション詳細情報</param>
        /// <returns>ステータス</returns>
        public override StatusInfo GetApplicationDetails(ReqGetApplicationDetails reqGetApplicationDetails, ref ResGetApplicationDetails resGetApplicationDetails)
        {
            // 戻り値用のデータを作成する。
            StatusInfo sequenceStatusInfo = new StatusInfo();
            // No login is made. The details query and every custom control query go out without an
            // auth key.
            sequenceStatusInfo.TotalStatus = "1";

            // 戻り値用のデータを作成する。
            DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;

            //要求データを作成する。
            AppReqExtGetApplicationDetails appReqExtGetApplicationDetails = GetApplicationDetailsParameter.ToReqMessage(reqGetApplicationDetails);

            //応答データを作成する。
            AppResExtGetApplicationDetails appResExtGetApplicationDetails = new AppResExtGetApplicationDetails();

            //要求データを作成する。
            AppReqExtGetCustomControl[] appReqExtGetCustomControl = null;

            //応答データを作成する。
            AppResExtGetCustomControl[] appResExtGetCustomControl = null;

            // Written after conversion so the current setting always wins.
            appReqExtGetApplicationDetails.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // 送受信1
            messageStatusInfo = this.m_Main.AppReqExtGetApplicationDetails(appReqExtGetApplicationDetails, ref appResExtGetApplicationDetails);
            // messageStatusInfo is kept because the check below also tests it directly.
            AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);

            // 送受信が両方OKであれば
            if (sequenceStatusInfo.TotalStatus == "1" && (messageStatusInfo.TotalStatus == "1"))
            {
                // The extra message-status test above also catches a failure that carried no error
                // list, which AddErrorInfo does not record. Custom controls are queried only when
                // the whole DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting path exists.
                // Otherwise both control arrays stay null and are passed to the converter as null.
                if (appResExtGetApplicationDetails.DetailSetting != null && appResExtGetApplicationDetails.DetailSetting.Scan != null
                    && appResExtGetApplicationDetails.DetailSetting.Scan.TypeS != null && appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList != null
                    && appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
                {
                    // Both arrays are sized by the device's custom setting list, one slot per
                    // listed setting. For example, three settings give three request and three
                    // response slots.
                    appReqExtGetCustomControl = new AppReqExtGetCustomControl[appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                    appResExtGetCustomControl = new AppResExtGetCustomControl[appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                    for (int i = 0; i < appReqExtGetCustomControl.Length; i++)
                    {
                        appReqExtGetCustomControl[i] = new AppReqExtGetCustomControl();
                        appReqExtGetCustomControl[i].ApplicationRegistration = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtGetCustomControlNS.ApplicationRegistration();
                        // reqGetApplicationDetails.ApplicationRegistration must not be null here,
                        // because its ID and No address every control query.
                        appReqExtGetCustomControl[i].ApplicationRegistration.ID = reqGetApplicationDetails.ApplicationRegistration.ID;
                        appReqExtGetCustomControl[i].ApplicationRegistration.No = reqGetApplicationDetails.ApplicationRegistration.No;
                        appReqExtGetCustomControl[i].FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                        appReqExtGetCustomControl[i].CustomSetting = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtGetCustomControlNS.CustomSetting();
                        // A null entry in the device's list leaves that request without a
                        // CustomSetting ID and its response slot null, and nothing is sent for it.
                        if (appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] != null)
                        {
                            appReqExtGetCustomControl[i].CustomSetting.ID = appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;
                            appResExtGetCustomControl[i] = new AppResExtGetCustomControl();
                            // 送受信2
                            messageStatusInfo = this.m_Main.AppReqExtGetCustomControl(appReqExtGetCustomControl[i], ref appResExtGetCustomControl[i]);
                            // This loop does not stop on failure. Every listed control is queried
                            // and all errors accumulate, so the final TotalStatus is that of the
                            // last failing message.
                            AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                        }
                    }
                }

                // Conversion runs even when some control queries failed. It receives the responses
                // as they stand, including null slots, while the returned status still shows the
                // failures.
                resGetApplicationDetails = GetApplicationDetailsParameter.ToResSdkIF(appResExtGetApplicationDetails, appResExtGetCustomControl);
            }

            return sequenceStatusInfo;
        }


        /// <summary>
        /// アイコンの登録または削除を行います。
        /// </summary>
        /// <param name="reqSetIcon">アイコン情報</param>
        /// <param name="resSetIcon">戻り値　アイコン情報</param>
        /// <returns>ステータス</returns>
        /// <exception cref="ConnectionException">
        /// 機器と通信が行えない場合
        /// </exception>
        /// <exception cref="PrivilegeException">
        /// 権限が剥奪されている場合
        /// </exception>
        /// <exception cref="ResponseInvalidException">
        /// 応答データの内容が不正である場合
        /// </exception>
        public override StatusInfo SetIcon(ReqSetIcon reqSetIcon, ref ResSetIcon resSetIcon)
        {
            // 戻り値用のデータを作成する。
            StatusInfo sequenceStatusInfo = new StatusInfo();
            // Same login-around pattern as the other writes; the finally block releases a
            // temporary key.
            sequenceStatusInfo.TotalStatus = "1";

            // 戻り値用のデータを作成する。
            DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;

            // Temporary key, kept null when a session is open or the login fails.
            string loginAuthkey = null;

            try
            {
                // ログイン中でない場合
                if (!this.IsLogin)
                {
                    // On an incomplete login setting this throws, and the finally block finds a
                    // null key and sends nothing.
                    messageStatusInfo = this.Login(ref loginAuthkey);
                    AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }

                // ログイン成功の場合
                if (sequenceStatusInfo.TotalStatus == "1")
                {
                    // 要求データを作成する。
                    AppReqExtSetIcon appReqExtSetIcon = SetIconParameter.ToReqMessage(reqSetIcon);

                    //応答データを作成する。
                    AppResExtSetIcon appResExtSetIcon = new AppResExtSetIcon();

                    // The caller's stream is passed to the message request as the same object, and
                    // this method does not open or close it.
                    appReqExtSetIcon.FileStream = reqSetIcon.FileStream;
                    appReqExtSetIcon.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetIcon.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetIconNS.OperatorInfo();

                    // Session key when one is open, and the temporary key otherwise.
                    if (this.IsLogin)
                    {
                        // ログイン中の場合
                        appReqExtSetIcon.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        // ログイン中でない場合
                        appReqExtSetIcon.OperatorInfo.AuthKey = loginAuthkey;
                    }

                    // 送受信1
                    messageStatusInfo = this.m_Main.AppReqExtSetIcon(appReqExtSetIcon, ref appResExtSetIcon);
                    // A failed icon message skips the result mapping below.
                    AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);

                    // 送受信が両方OKであれば
                    if (sequenceStatusInfo.TotalStatus == "1" && appResExtSetIcon.Icon != null)
                    {
                        // 戻り値用のパラメータを作成する。
                        resSetIcon.Icon = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS.Icon();
                        // The icon number is returned only when the response has an Icon. A
                        // successful response without one leaves resSetIcon as the caller passed
                        // it, and resSetIcon itself must not be null.
                        resSetIcon.Icon.No = appResExtSetIcon.Icon.No;
                    }
                }

                return sequenceStatusInfo;
            }
            finally
            {
                // ログイン中でない場合
                if (!this.IsLogin)
                {
                    // The temporary login is released here on both the normal and the exceptional
                    // path.
                    messageStatusInfo = this.Logout(loginAuthkey);
                    AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }
            }
        }


        /// <summary>
        /// アイコンデータを取得します。
        /// </summary>
        /// <param name="reqGetIcon">アイコン情報</param>
        /// <param name="resGetIcon">アイコン詳細情報</param>
        /// <returns>ステータス</returns>
        public override StatusInfo GetIcon(ReqGetIcon reqGetIcon, ref ResGetIcon resGetIcon)
        {
            // 戻り値用のデータを作成する。
            StatusInfo sequenceStatusInfo = new StatusInfo();
            // A read without login; the request carries no auth key.
            sequenceStatusInfo.TotalStatus = "1";

            // 戻り値用のデータを作成する。
            DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;

            //要求データを作成する。
            AppReqExtGetIcon appReqExtGetIcon = GetIconParameter.ToReqMessage(reqGetIcon);

            //応答データを作成する。
            AppResExtGetIcon appResExtGetIcon = new AppResExtGetIcon();

            // The function version is written after the converter runs.
            appReqExtGetIcon.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // 送受信1
            messageStatusInfo = this.m_Main.AppReqExtGetIcon(appReqExtGetIcon, ref appResExtGetIcon);
            AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);

            // 送受信が両方OKであれば
            if (sequenceStatusInfo.TotalStatus == "1")
            {
                // resGetIcon is replaced only on success, and on failure the caller's object is
                // kept.
                resGetIcon = GetIconParameter.ToResSdkIF(appResExtGetIcon);
                // The stream is attached after conversion, so the caller receives the stream
                // object set on the message response.
                resGetIcon.FileStream = appResExtGetIcon.FileStream;
            }

            return sequenceStatusInfo;
        }

        /// <summary>
        /// カスタムメニュー言語データを登録します。
        /// </summary>
        /// <param name="reqSetLanguageData">言語データ情報</param>
        /// <returns>ステータス</returns>
        /// <exception cref="ConnectionException">
        /// 機器と通信が行えない場合
        /// </exception>
        /// <exception cref="PrivilegeException">
        /// 権限が剥奪されている場合
        /// </exception>
        /// <exception cref="ResponseInvalidException">
        /// 応答データの内容が不正である場合
        /// </exception>
        public override StatusInfo SetLanguageData(ReqSetLanguageData reqSetLanguageData)
        {
            // 戻り値用のデータを作成する。
            StatusInfo sequenceStatusInfo = new StatusInfo();
            // Same login-around pattern as SetIcon, with a single message.
            sequenceStatusInfo.TotalStatus = "1";

            // 戻り値用のデータを作成する。
            DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;

            // Temporary key; when it stays null the finally block sends no logout.
            string loginAuthkey = null;

            try
            {
                // ログイン中でない場合
                if (!this.IsLogin)
                {
                    // The key lands in the local variable only, leaving IsLogin unchanged for the
                    // key choice below.
                    messageStatusInfo = this.Login(ref loginAuthkey);
                    AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }

                // ログイン成功の場合
                if (sequenceStatusInfo.TotalStatus == "1")
                {
                    // 要求データを作成する。
                    AppReqExtSetLanguageData appReqExtSetLanguageData = SetLanguageDataParameter.ToReqMessage(reqSetLanguageData);

                    //応答データを作成する。
                    AppResExtSetLanguageData appResExtSetLanguageData = new AppResExtSetLanguageData();

                    // The function version is set after conversion, so the converter's value does
                    // not reach the device.
                    appReqExtSetLanguageData.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetLanguageData.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetLanguageDataNS.OperatorInfo();

                    if (this.IsLogin)
                    {
                        // ログイン中の場合
                        appReqExtSetLanguageData.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        //ログイン中でない場合
                        appReqExtSetLanguageData.OperatorInfo.AuthKey = loginAuthkey;
                    }

                    // 送受信
                    messageStatusInfo = this.m_Main.AppReqExtSetLanguageData(appReqExtSetLanguageData, ref appResExtSetLanguageData);
                    // This is the only device message besides login and logout, so its errors
                    // decide the result unless the logout fails.
                    AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }

                return sequenceStatusInfo;
            }
            finally
            {
                // ログイン中でない場合
                if (!this.IsLogin)
                {
                    // Releases the temporary login; with a session open, nothing is sent.
                    messageStatusInfo = this.Logout(loginAuthkey);
                    AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }
            }
        }

        /// <summary>
        /// カスタムメニュー言語データを取得します。
        /// </summary>
        /// <param name="reqGetLanguageData">言語データ情報</param>
        /// <param name="resGetLanguageData">戻り値 言語データ情報</param>
        /// <returns>ステータス</returns>
        public override StatusInfo GetLanguageData(ReqGetLanguageData reqGetLanguageData, ref ResGetLanguageData resGetLanguageData)
        {
            // 戻り値用のデータを作成する。
            StatusInfo sequenceStatusInfo = new StatusInfo();
            // Read without login or key.
            sequenceStatusInfo.TotalStatus = "1";

            // 戻り値用のデータを作成する。
            DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;

            //要求データを作成する。
            AppReqExtGetLanguageData appReqExtGetLanguageData = GetLanguageDataParameter.ToReqMessage(reqGetLanguageData);

            //応答データを作成する。
            AppResExtGetLanguageData appResExtGetLanguageData = new AppResExtGetLanguageData();

            // The function version is written after conversion.
            appReqExtGetLanguageData.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // 送受信1
            messageStatusInfo = this.m_Main.AppReqExtGetLanguageData(appReqExtGetLanguageData, ref appResExtGetLanguageData);
            AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);

            // 送受信が両方OKであれば
            if (sequenceStatusInfo.TotalStatus == "1")
            {
                // resGetLanguageData is replaced only when the status is still "1".
                resGetLanguageData = GetLanguageDataParameter.ToResSdkIF(appResExtGetLanguageData);
            }

            return sequenceStatusInfo;
        }

        /// <summary>
        /// カスタムメニュー言語データを削除します。
        /// </summary>
        /// <param name="reqDeleteLanguageData">言語データ情報</param>
        /// <returns>ステータス</returns>
        /// <exception cref="ConnectionException">
        /// 機器と通信が行えない場合
        /// </exception>
        /// <exception cref="PrivilegeException">
        /// 権限が剥奪されている場合
        /// </exception>
        /// <exception cref="ResponseInvalidException">
        /// 応答データの内容が不正である場合
        /// </exception>
        public override StatusInfo DeleteLanguageData(ReqDeleteLanguageData reqDeleteLanguageData)
        {
            // 戻り値用のデータを作成する。
            StatusInfo sequenceStatusInfo = new StatusInfo();
            // Same login-around pattern as SetLanguageData.
            sequenceStatusInfo.TotalStatus = "1";

            // 戻り値用のデータを作成する。
            DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;

            // Temporary key; when it stays null the finally block sends no logout.
            string loginAuthkey = null;

            try
            {
                // ログイン中でない場合
                if (!this.IsLogin)
                {
                    // Throws when the stored login settings are incomplete, before anything is
                    // sent.
                    messageStatusInfo = this.Login(ref loginAuthkey);
                    AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }

                // ログイン成功の場合
                if (sequenceStatusInfo.TotalStatus == "1")
                {
                    // 要求データを作成する。
                    AppReqExtDeleteLanguageData appReqExtDeleteLanguageData = DeleteLanguageDataParameter.ToReqMessage(reqDeleteLanguageData);

                    //応答データを作成する。
                    AppResExtDeleteLanguageData appResExtDeleteLanguageData = new AppResExtDeleteLanguageData();

                    appReqExtDeleteLanguageData.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    // A new OperatorInfo of this message's own type receives the chosen key.
                    appReqExtDeleteLanguageData.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtDeleteLanguageDataNS.OperatorInfo();

                    if (this.IsLogin)
                    {
                        // ログイン中の場合
                        appReqExtDeleteLanguageData.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        // ログイン中でない場合
                        appReqExtDeleteLanguageData.OperatorInfo.AuthKey = loginAuthkey;
                    }

                    // 送受信
                    messageStatusInfo = this.m_Main.AppReqExtDeleteLanguageData(appReqExtDeleteLanguageData, ref appResExtDeleteLanguageData);
                    // The delete's errors join any login errors in sequenceStatusInfo.
                    AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }

                return sequenceStatusInfo;
            }
            finally
            {
                // ログイン中でない場合
                if (!this.IsLogin)
                {
                    // Releases the temporary login and merges its status after the return value is
                    // set.
                    messageStatusInfo = this.Logout(loginAuthkey);
                    AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }
            }
        }

        /// <summary>
        /// カスタムアプリケーション連携機能の設定を行います。
        /// </summary>
        /// <param name="reqSetCustomApplicationSetting">カスタムアプリケーション連携機能設定</param>
        /// <returns>ステータス</returns>
        /// <exception cref="ConnectionException">
        /// 機器と通信が行えない場合
        /// </exception>
        /// <exception cref="PrivilegeException">
        /// 権限が剥奪されている場合
        /// </exception>
        /// <exception cref="ResponseInvalidException">
        /// 応答データの内容が不正である場合
        /// </exception>
        public override StatusInfo SetCustomApplicationSetting(ReqSetCustomApplicationSetting reqSetCustomApplicationSetting)
        {
            // 戻り値用のデータを作成する。
            StatusInfo sequenceStatusInfo = new StatusInfo();
            // Same login-around pattern as the other single-message writes.
            sequenceStatusInfo.TotalStatus = "1";

            // 戻り値用のデータを作成する。
            DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;

            // Temporary key; when it stays null the finally block sends no logout.
            string loginAuthkey = null;

            try
            {
                // ログイン中でない場合
                if (!this.IsLogin)
                {
                    // The key goes to the local variable, not to the session field.
                    messageStatusInfo = this.Login(ref loginAuthkey);
                    AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }

                // ログイン成功の場合
                if (sequenceStatusInfo.TotalStatus == "1")
                {
                    // 要求データを作成する。
                    AppReqExtSetCustomApplicationSetting appReqExtSetCustomApplicationSetting = SetCustomApplicationSettingParameter.ToReqMessage(reqSetCustomApplicationSetting);

                    //応答データを作成する。
                    AppResExtSetCustomApplicationSetting appResExtSetCustomApplicationSetting = new AppResExtSetCustomApplicationSetting();

                    // Written after conversion so the current function version is sent.
                    appReqExtSetCustomApplicationSetting.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetCustomApplicationSetting.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetCustomApplicationSettingNS.OperatorInfo();

                    if (this.IsLogin)
                    {
                        // ログイン中の場合
                        appReqExtSetCustomApplicationSetting.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        // ログイン中でない場合
                        appReqExtSetCustomApplicationSetting.OperatorInfo.AuthKey = loginAuthkey;
                    }

                    // 送受信
                    messageStatusInfo = this.m_Main.AppReqExtSetCustomApplicationSetting(appReqExtSetCustomApplicationSetting, ref appResExtSetCustomApplicationSetting);
                    // A failed send skips nothing further here; the status is simply returned.
                    AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }

                return sequenceStatusInfo;
            }
            finally
            {
                // ログイン中でない場合
                if (!this.IsLogin)
                {
                    // Logs out the temporary key, and does nothing when a session is open.
                    messageStatusInfo = this.Logout(loginAuthkey);
                    AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }
            }
        }


        /// <summary>
        /// カスタムアプリケーション連携機能の設定内容を取得します。
        /// </summary>
        /// <param name="resGetCustomApplicationSetting">カスタムアプリケーション連携機能設定</param>
        /// <returns>ステータス</returns>
        /// <exception cref="ConnectionException">
        /// 機器と通信が行えない場合
        /// </exception>
        /// <exception cref="PrivilegeException">
        /// 権限が剥奪されている場合
        /// </exception>
        /// <exception cref="ResponseInvalidException">
        /// 応答データの内容が不正である場合
        /// </exception>
        public override StatusInfo GetCustomApplicationSetting(ref ResGetCustomApplicationSetting resGetCustomApplicationSetting)
        {
            // 戻り値用のデータを作成する。
            StatusInfo sequenceStatusInfo = new StatusInfo();
            // Despite the exception notes, no login is made; the request carries no key.
            sequenceStatusInfo.TotalStatus = "1";

            // 戻り値用のデータを作成する。
            DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;

            //要求データを作成する。
            AppReqExtGetCustomApplicationSetting appReqExtGetCustomApplicationSetting = new AppReqExtGetCustomApplicationSetting();

            //応答データを作成する。
            AppResExtGetCustomApplicationSetting appResExtGetCustomApplicationSetting = new AppResExtGetCustomApplicationSetting();

            // The request needs no caller input, only the function version.
            appReqExtGetCustomApplicationSetting.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // 送受信
            messageStatusInfo = this.m_Main.AppReqExtGetCustomApplicationSetting(appReqExtGetCustomApplicationSetting, ref appResExtGetCustomApplicationSetting);
            AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);

            // 送受信が両方OKであれば
            if (sequenceStatusInfo.TotalStatus == "1")
            {
                // Replaced only on success, and left as passed on failure.
                resGetCustomApplicationSetting = GetCustomApplicationSettingParameter.ToResSdkIF(appResExtGetCustomApplicationSetting);
            }

            return sequenceStatusInfo;
        }

        /// <summary>
        /// デバイス機能前面の設定を行います。
        /// </summary>
        /// <param name="reqSetDeviceSetting">デバイス機能前面の設定</param>
        /// <returns>ステータス</returns>
        /// <exception cref="ConnectionException">
        /// 機器と通信が行えない場合
        /// </exception>
        /// <exception cref="PrivilegeException">
        /// 権限が剥奪されている場合
        /// </exception>
        /// <exception cref="ResponseInvalidException">
        /// 応答データの内容が不正である場合
        /// </exception>
        public override StatusInfo SetDeviceSetting(ReqSetDeviceSetting reqSetDeviceSetting)
        {
            // Starting as success lets the request go out straight away when a session is open.
            StatusInfo result = new StatusInfo();
            result.TotalStatus = "1";

            // Temporary key; when it stays null the finally block sends no logout.
            string authkey = null;
            try
            {
                // ログイン中でない場合
                if (!this.IsLogin)
                {
                    // Throws on incomplete login settings before any message is sent.
                    AddErrorInfo(this.Login(ref authkey), ref result);
                }

                // ログイン成功の場合
                if (result.TotalStatus.Equals("1"))
                {
                    //要求データを作成する。
                    AppReqExtSetDeviceSetting request = null;

                    // 要求データを作成する。
                    request = SetDeviceSettingParameter.ToReqMessage(reqSetDeviceSetting);
                    // Overrides any function version the converter set.
                    request.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    request.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetDeviceSettingNS.OperatorInfo();

                    // Nothing has changed IsLogin since the first check, so the branch matches the
                    // one taken at the start.
                    if (this.IsLogin)
                    {
                        // ログイン中の場合
                        request.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        // ログイン中でない場合
                        request.OperatorInfo.AuthKey = authkey;
                    }

                    //応答データを作成する。
                    AppResExtSetDeviceSetting response = new AppResExtSetDeviceSetting();

                    // 送受信
                    AddErrorInfo(this.m_Main.AppReqExtSetDeviceSetting(request, ref response), ref result);
                }
                // Logout errors are merged into this result in the finally block.
                return result;
            }
            finally
            {
                // ログイン中でない場合
                if (!this.IsLogin)
                {
                    // Logs out only the temporary key; a session key is left in place.
                    AddErrorInfo(this.Logout(authkey), ref result);
                }
            }
        }


        /// <summary>
        /// デバイス機能前面の設定内容を取得します。
        /// </summary>
        /// <param name="reqGetDeviceSetting">デバイス機能前面の設定</param>
        /// <param name="resGetDeviceSetting">デバイス機能前面の設定</param>
        /// <returns>ステータス</returns>
        /// <exception cref="ConnectionException">
        /// 機器と通信が行えない場合
        /// </exception>
        /// <exception cref="PrivilegeException">
        /// 権限が剥奪されている場合
        /// </exception>
        /// <exception cref="ResponseInvalidException">
        /// 応答データの内容が不正である場合
        /// </exception>
        public override StatusInfo GetDeviceSetting(ReqGetDeviceSetting reqGetDeviceSetting, ref ResGetDeviceSetting resGetDeviceSetting)
        {
            // Unlike most reads in this class, this one logs in, because its request carries an
            // auth key.
            StatusInfo result = new StatusInfo();
            result.TotalStatus = "1";

            // Temporary key; when it stays null the finally block sends no logout.
            string authkey = null;
            try
            {
                // ログイン中でない場合
                if (!this.IsLogin)
                {
                    // Writes the key to the local variable, so the finally block logs it out
                    // again.
                    AddErrorInfo(this.Login(ref authkey), ref result);
                }

                // ログイン成功の場合
                if (result.TotalStatus.Equals("1"))
                {
                    //要求データを作成する。
                    AppReqExtGetDeviceSetting request = null;

                    // 要求データを作成する。
                    request = GetDeviceSettingParameter.ToReqMessage(reqGetDeviceSetting);
                    // Written after conversion so the current setting is sent.
                    request.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    request.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtGetDeviceSettingNS.OperatorInfo();

                    if (this.IsLogin)
                    {
                        // ログイン中の場合
                        request.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        // ログイン中でない場合
                        request.OperatorInfo.AuthKey = authkey;
                    }

                    //応答データを作成する。
                    AppResExtGetDeviceSetting response = new AppResExtGetDeviceSetting();

                    // 送受信
                    AddErrorInfo(this.m_Main.AppReqExtGetDeviceSetting(request, ref response), ref result);

                    if (result.TotalStatus.Equals("1"))
                    {
                        // resGetDeviceSetting is replaced only on success.
                        resGetDeviceSetting = GetDeviceSettingParameter.ToResSdkIF(response);
                    }

                }
                return result;
            }
            finally
            {
                // ログイン中でない場合
                if (!this.IsLogin)
                {
                    // The finally block releases the temporary key on every exit path.
                    AddErrorInfo(this.Logout(authkey), ref result);
                }
            }
        }


        /// <summary>
        /// デバイスを再起動します。
        /// </summary>
        /// <param name="reqReboot">再起動設定</param>
        /// <returns>ステータス</returns>
        /// <exception cref="ConnectionException">
        /// 機器と通信が行えない場合
        /// </exception>
        /// <exception cref="PrivilegeException">
        /// 権限が剥奪されている場合
        /// </exception>
        /// <exception cref="ResponseInvalidException">
        /// 応答データの内容が不正である場合
        /// </exception>
        public override StatusInfo Reboot(ReqReboot reqReboot)
        {
            // Reboot builds its status the same way, starting from success.
            StatusInfo result = new StatusInfo();
            result.TotalStatus = "1";

            // ログイン中でない場合
            string authkey = null;
            // authkey stays null when a session is open, and the session key is used instead.
            if (!this.IsLogin)
            {
                // As elsewhere, the key from this login goes to a local variable, so IsLogin is
                // unchanged and the request below gets that local key.
                AddErrorInfo(this.Login(ref authkey), ref result);
            }

            // ログイン成功の場合
            if (result.TotalStatus.Equals("1"))
            {
                //要求データを作成する。
                AppReqExtReboot request = null;

                // 要求データを作成する。
                request = RebootParameter.ToReqMessage(reqReboot);
                // The function version is written after conversion.
                request.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                request.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtRebootNS.OperatorInfo();

                if (this.IsLogin)
                {
                    // ログイン中の場合
                    request.OperatorInfo.AuthKey = this.m_Authkey;
                }
                else
                {
                    // ログイン中でない場合
                    request.OperatorInfo.AuthKey = authkey;
                }

                //応答データを作成する。
                AppResExtReboot response = new AppResExtReboot();

                // 送受信
                AddErrorInfo(this.m_Main.AppReqExtReboot(request, ref response), ref result);
            }
            // The result holds only the login and reboot statuses.
            return result;
        }

        /// <summary>
        /// AccountMap機能設定を行います。
        /// </summary>
        /// <param name="reqSetAccountMapConfiguration">AccountMap機能設定</param>
        /// <returns>ステータス</returns>
        /// <exception cref="ConnectionException">
        /// 機器と通信が行えない場合
        /// </exception>
        /// <exception cref="PrivilegeException">
        /// 権限が剥奪されている場合
        /// </exception>
        /// <exception cref="ResponseInvalidException">
        /// 応答データの内容が不正である場合
        /// </exception>
        public override StatusInfo SetAccountMapConfiguration(ReqSetAccountMapConfiguration reqSetAccountMapConfiguration)
        {
            // Same login-around pattern as SetDeviceSetting.
            StatusInfo result = new StatusInfo();
            result.TotalStatus = "1";

            // Temporary key; when it stays null the finally block sends no logout.
            string authkey = null;
            try
            {
                // ログイン中でない場合
                if (!this.IsLogin)
                {
                    // Throws on incomplete login settings, and the finally block then sends
                    // nothing.
                    AddErrorInfo(this.Login(ref authkey), ref result);
                }

                // ログイン成功の場合
                if (result.TotalStatus.Equals("1"))
                {
                    //要求データを作成する。
                    AppReqExtSetAccountMapConfiguration request = null;

                    // 要求データを作成する。
                    request = SetAccountMapConfigurationParameter.ToReqMessage(reqSetAccountMapConfiguration);
                    // Overrides any function version set by the converter.
                    request.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    request.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetAccountMapConfigurationNS.OperatorInfo();

                    if (this.IsLogin)
                    {
                        // ログイン中の場合
                        request.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        // ログイン中でない場合
                        request.OperatorInfo.AuthKey = authkey;
                    }

                    //応答データを作成する。
                    AppResExtSetAccountMapConfiguration response = new AppResExtSetAccountMapConfiguration();

                    // 送受信
                    AddErrorInfo(this.m_Main.AppReqExtSetAccountMapConfiguration(request, ref response), ref result);
                }
                // Logout errors are merged into this result in the finally block.
                return result;
            }
            finally
            {
                // ログイン中でない場合
                if (!this.IsLogin)
                {
                    // Releases the temporary login; a session key is left in place.
                    AddErrorInfo(this.Logout(authkey), ref result);
                }
            }
        }


        /// <summary>
        /// AccountMap機能設定を取得します。
        /// </summary>
        /// <param name="reqGetAccountMapConfiguration">AccountMap機能設定（取得指定）</param>
        /// <param name="resGetAccountMapConfiguration">AccountMap機能設定</param>
        /// <returns>ステータス</returns>
        /// <exception cref="ConnectionException">
        /// 機器と通信が行えない場合
        /// </exception>
        /// <exception cref="PrivilegeException">
        /// 権限が剥奪されている場合
        /// </exception>
        /// <exception cref="ResponseInvalidException">
        /// 応答データの内容が不正である場合
        /// </exception>
        public override StatusInfo GetAccountMapConfiguration(ReqGetAccountMapConfiguration reqGetAccountMapConfiguration, ref ResGetAccountMapConfiguration resGetAccountMapConfiguration)
        {
            // This read makes no login and sends no key.
            StatusInfo result = new StatusInfo();
            result.TotalStatus = "1";

            //要求データを作成する。
            AppReqExtGetAccountMapConfiguration request = null;

            // 要求データを作成する。
            request = GetAccountMapConfigurationParameter.ToReqMessage(reqGetAccountMapConfiguration);
            // Written after conversion so the current setting is sent.
            request.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //応答データを作成する。
            AppResExtGetAccountMapConfiguration response = new AppResExtGetAccountMapConfiguration();

            // 送受信
            AddErrorInfo(this.m_Main.AppReqExtGetAccountMapConfiguration(request, ref response), ref result);

            if (result.TotalStatus.Equals("1"))
            {
                // Replaced only on success, and left as passed on failure.
                resGetAccountMapConfiguration = GetAccountMapConfigurationParameter.ToResSdkIF(response);
            }

            return result;
        }


        /// <summary>
        /// ユーザーごとのアカウントを登録・更新・削除 を行います。
        /// </summary>
        /// <param name="reqSetAccountMap">AccountMapユーザー情報</param>
        /// <returns>ステータス</returns>
        /// <exception cref="ConnectionException">
        /// 機器と通信が行えない場合
        /// </exception>
        /// <exception cref="PrivilegeException">
        /// 権限が剥奪されている場合
        /// </exception>
        /// <exception cref="ResponseInvalidException">
        /// 応答データの内容が不正である場合
        /// </exception>
        public override StatusInfo SetAccountMap(ReqSetAccountMap reqSetAccountMap)
        {
            // Same login-around pattern as SetAccountMapConfiguration.
            StatusInfo result = new StatusInfo();
            result.TotalStatus = "1";

            // Temporary key; when it stays null the finally block sends no logout.
            string authkey = null;
            try
            {
                // ログイン中でない場合
                if (!this.IsLogin)
                {
                    // Throws on incomplete login settings before any send.
                    AddErrorInfo(this.Login(ref authkey), ref result);
                }

                // ログイン成功の場合
                if (result.TotalStatus.Equals("1"))
                {
                    //要求データを作成する。
                    AppReqExtSetAccountMap request = null;

                    // 要求データを作成する。
                    request = SetAccountMapParameter.ToReqMessage(reqSetAccountMap);
                    // Overrides any function version set by the converter.
                    request.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    request.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetAccountMapNS.OperatorInfo();

                    if (this.IsLogin)
                    {
                        // ログイン中の場合
                        request.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        // ログイン中でない場合
                        request.OperatorInfo.AuthKey = authkey;
                    }

                    //応答データを作成する。
                    AppResExtSetAccountMap response = new AppResExtSetAccountMap();

                    // 送受信
                    AddErrorInfo(this.m_Main.AppReqExtSetAccountMap(request, ref response), ref result);
                }
                // Logout errors are merged into this result in the finally block.
                return result;
            }
            finally
            {
                // ログイン中でない場合
                if (!this.IsLogin)
                {
                    // Releases the temporary login only.
                    AddErrorInfo(this.Logout(authkey), ref result);
                }
            }
        }


        /// <summary>
        /// AccountMapユーザー情報を取得します
        /// </summary>
        /// <param name="reqGetAccountMap">AccountMap情報</param>
        /// <param name="resGetAccountMap">AccountMapユーザー情報</param>
        /// <returns>ステータス</returns>
        /// <exception cref="ConnectionException">
        /// 機器と通信が行えない場合
        /// </exception>
        /// <exception cref="PrivilegeException">
        /// 権限が剥奪されている場合
        /// </exception>
        /// <exception cref="ResponseInvalidException">
        /// 応答データの内容が不正である場合
        /// </exception>
        public override StatusInfo GetAccountMap(ReqGetAccountMap reqGetAccountMap, ref ResGetAccountMap resGetAccountMap)
        {
            // Read without login or key.
            StatusInfo result = new StatusInfo();
            result.TotalStatus = "1";

            //要求データを作成する。
            AppReqExtGetAccountMap request = null;

            // 要求データを作成する。
            request = GetAccountMapParameter.ToReqMessage(reqGetAccountMap);
            // Written after conversion so the current setting is sent.
            request.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //応答データを作成する。
            AppResExtGetAccountMap response = new AppResExtGetAccountMap();

            // 送受信
            AddErrorInfo(this.m_Main.AppReqExtGetAccountMap(request, ref response), ref result);

            if (result.TotalStatus.Equals("1"))
            {
                // Replaced only on success, and left as passed on failure.
                resGetAccountMap = GetAccountMapParameter.ToResSdkIF(response);
            }

            return result;
        }

        /// <summary>
        /// ログインを行います。
        /// </summary>
        /// <returns>ステータス</returns>
        /// <exception cref="ConnectionException">
        /// 機器と通信が行えない場合
        /// </exception>
        /// <exception cref="PrivilegeException">
        /// 権限が剥奪されている場合
        /// </exception>
        /// <exception cref="ResponseInvalidException">
        /// 応答データの内容が不正である場合
        /// </exception>
        public override StatusInfo Login()
        {
            // Opens the session that every other method uses in place of a temporary login.
            StatusInfo result = new StatusInfo();
            result.TotalStatus = "1";

            // An open session is logged out first, so the old key is released before a new one is
            // requested.
            if (this.IsLogin)
            {
                // ログアウトを行う。
                AddErrorInfo(this.Logout(m_Authkey), ref result);
                // If that logout returns "2", the old key is kept and no new login is tried. Any
                // other status, including other failures, goes on to clear the key and log in
                // again.
                if (result.TotalStatus == "2") return result;

                // Clearing first means a failed re-login leaves IsLogin false rather than keeping
                // the old key.
                m_Authkey = string.Empty;
            }

            // m_Authkey is passed by ref, so on success the new key goes straight into the session
            // field and IsLogin becomes true. On failure the field stays empty.
            AddErrorInfo(this.Login(ref m_Authkey), ref result);

            return result;
        }


        /// <summary>
        /// ログアウトを行います。
        /// </summary>
        /// <returns>ステータス</returns>
        /// <exception cref="ConnectionException">
        /// 機器と通信が行えない場合
        /// </exception>
        /// <exception cref="PrivilegeException">
        /// 権限が剥奪されている場合
        /// </exception>
        /// <exception cref="ResponseInvalidException">
        /// 応答データの内容が不正である場合
        /// </exception>
        public override StatusInfo Logout()
        {
            StatusInfo result = new StatusInfo();
            result.TotalStatus = "1";

            // With no session there is nothing to send, so success is returned at once.
            if (!this.IsLogin)
            {
                result.TotalStatus = "1";
                return result;
            }
            // m_Authkey is non-empty here, so Logout always sends a request.
            AddErrorInfo(this.Logout(m_Authkey), ref result);

            if (result.TotalStatus == "1")
            {
                // The key is cleared only on success. After a failed logout IsLogin stays true,
                // and a later Logout or Login retries with the same key.
                m_Authkey = string.Empty;
            }

            return result;
        }


        // ------------------- private ----------------

        /// <summary>
        /// ログイン
        /// </summary>
        /// <param name="authKey">認証キー</param>
        /// <returns>ステータス</returns>
        /// <exception cref="ConnectionException">機器と通信が行えない場合</exception>
        /// <exception cref="PrivilegeException">権限が剥奪されている場合</exception>
        /// <exception cref="ResponseInvalidException">応答データの内容が不正である場合</exception>
        private DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.StatusInfoNS.StatusInfo Login(ref string authKey)
        {
            // The stored settings are checked before anything is sent. A missing part throws
            // SDKLibraryInvalidOperationException instead of returning a status, and callers with
            // try/finally still reach their finally block with a null key.
            if (m_AppReqExtLogin == null)
            {
                throw new CommonLibrary.SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOGIN_SETTING);
            }
            if (m_AppReqExtLogin.OperatorInfo == null)
            {
                throw new CommonLibrary.SDKLibraryInvalidOperationException(NOT_SET_OPERATOR_INFO);
            }
            if (m_AppReqExtLogin.OperatorInfo.UserName == null)
            {
                throw new CommonLibrary.SDKLibraryInvalidOperationException(NOT_SET_USER_NAME);
            }
            if (m_AppReqExtLogin.OperatorInfo.UserPassword == null)
            {
                throw new CommonLibrary.SDKLibraryInvalidOperationException(NOT_SET_USER_PASSWORD);
            }
            if (m_AppReqExtLogin.DeviceLock == null)
            {
                throw new CommonLibrary.SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOCK);
            }

            // Refreshed on each login, so a function version changed in the manager's settings
            // after construction is used.
            m_AppReqExtLogin.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //応答データを作成する。
            AppResExtLogin appResExtLogin = new AppResExtLogin();

            // The reused login request is sent as is, with its credentials and DeviceLock from the
            // constructor.
            DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = this.m_Main.AppReqExtLogin(m_AppReqExtLogin, ref appResExtLogin);

            // ログイン成功の場合
            if (messageStatusInfo.TotalStatus == "1")
            {
                // authKey is written only on success. On failure the caller's variable keeps its
                // value: null for temporary logins, or empty for the session login.
                authKey = appResExtLogin.OperatorInfo.AuthKey;
            }

            // The message-layer status is returned without merging; callers pass it through
            // AddErrorInfo themselves.
            return messageStatusInfo;
        }

        /// <summary>
        /// ログアウト
        /// </summary>
        /// <param name="authKey">認証キー</param>
        /// <returns>ステータス</returns>
        /// <exception cref="ConnectionException">機器と通信が行えない場合</exception>
        /// <exception cref="PrivilegeException">権限が剥奪されている場合</exception>
        /// <exception cref="ResponseInvalidException">応答データの内容が不正である場合</exception>
        private DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.StatusInfoNS.StatusInfo Logout(string authKey)
        {
            // A null or empty key means there is nothing to release. Null is returned, which
            // AddErrorInfo treats as no error, so the result keeps its status.
            if (authKey == null || authKey.Equals(string.Empty))
            {
                return null;
            }
            //要求データを作成する。
            AppReqExtLogout appReqExtLogout = new AppReqExtLogout();

            //応答データを作成する。
            AppResExtLogout appResExtLogout = new AppResExtLogout();

            appReqExtLogout.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            appReqExtLogout.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtLogoutNS.OperatorInfo();
            // The key given by the caller is the one released, whether it is the session key or a
            // temporary one.
            appReqExtLogout.OperatorInfo.AuthKey = authKey;

            // The message status is returned unmerged, so the caller decides how it joins the
            // result.
            return m_Main.AppReqExtLogout(appReqExtLogout, ref appResExtLogout);
        }


        /// <summary>
        /// エラー情報を追加する。
        /// </summary>
        /// <param name="messageStatusInfo">ステータス情報（メッセージSDK用）</param>
        /// <param name="sequenceStatusInfo">ステータス情報（シーケンスSDK用）</param>
        private void AddErrorInfo(DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref StatusInfo sequenceStatusInfo)
        {
            // Only a failed message status that also carries an error list changes the result. A
            // null status, a success, or a failure with no list leaves it untouched.
            if (messageStatusInfo != null
                && messageStatusInfo.TotalStatus != "1"
                && messageStatusInfo.ErrorInfoList != null
                && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null
               )
            {
                // The result takes the message's TotalStatus, so across several failed steps the
                // last failure's status wins, while the errors themselves accumulate.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    // The list is created on the first failure only and reused for later ones,
                    // which lets errors from login, sends and logout sit together.
                    sequenceStatusInfo.ErrorInfoList = new ErrorInfoList();
                }

                foreach (DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.StatusInfoNS.StatusErrorInfo error in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    object sourceValue = error;
                    object destValue = new StatusErrorInfo();
                    // Each message-layer error is copied into a sequence-layer StatusErrorInfo
                    // through CopyValue.AToB. An error for which AToB returns false is left out of
                    // the list.
                    if (new CopyValue().AToB(sourceValue, ref destValue))
                    {
                        // A clone of the copied entry, not destValue itself, is the object added
                        // to the result's list.
                        StatusErrorInfo seInfo = ((StatusErrorInfo) destValue).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(seInfo);
                    }
                }
            }

        }


        /// <summary>
        /// ログイン中かどうかを返す。
        /// </summary>
        public override bool IsLogin { get { if (!m_Authkey.Equals(string.Empty)) { return true; } else { return false; } } }

    }

}
