/*
 * Runs device setup operations by turning each SDK-level request into one or more message
 * requests, sending them through m_Main and mapping the answers back with the V4_9.Convert
 * mappers. Every request is stamped with the FunctionVersion read from m_Main at call time.
 * Operations that authenticate use the key stored by the public Login when one exists. Otherwise
 * they log in with the constructor's credentials for that call alone and log out in a finally
 * block. Each operation starts its status at "1" and merges message failures through AddErrorInfo,
 * so later steps run only while it stays "1".
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Sequence
{
    /// <summary>
    /// Apart from the login request's FunctionVersion, the only state that changes after
    /// construction is m_Authkey. IsLogin derives from it, and the authenticated operations read
    /// IsLogin before sending, when choosing the key and again in their finally block.
    /// </summary>
    internal class Sequence : SequenceManager
    {
        /// <summary>操作エラー(DeviceCommunicationSetting.DeviceLoginSetting 未設定)メッセージ</summary>
        private const string NOT_SET_DEVICE_LOGIN_SETTING =
         "DeviceCommunicationSetting.DeviceLoginSetting is not set. " +
         "Set the DeviceCommunicationSetting.DeviceLoginSetting parameter and call InitDeviceCommunicationSetting method.";
        /// <summary>操作エラー(DeviceLoginSetting.OperatorInfo 未設定)メッセージ</summary>
        private const string NOT_SET_OPERATOR_INFO =
         "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo is not set. " +
         "Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo parameter and call InitDeviceCommunicationSetting method.";
        /// <summary>操作エラー(OperatorInfo.UserName 未設定)メッセージ</summary>
        private const string NOT_SET_USER_NAME =
         "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName is not set. " +
         "Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName parameter and call InitDeviceCommunicationSetting method.";
        /// <summary>操作エラー(OperatorInfo.UserPassword 未設定)メッセージ</summary>
        private const string NOT_SET_USER_PASSWORD =
         "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword is not set. " +
         "Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword parameter and call InitDeviceCommunicationSetting method.";
        /// <summary>操作エラー(DeviceLock 未設定)メッセージ</summary>
        private const string NOT_SET_DEVICE_LOCK =
         "DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock is not set. " +
         "Set the DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>Main-ControlLibraryへのインスタンス</summary>
        private OpenAPISDK.MessageSetup4_9Library.MainControlManager m_Main;
        /// <summary>拡張ログイン要求IFオブジェクト</summary>
        private OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtLoginNS.AppReqExtLogin m_AppReqExtLogin;
        /// <summary>認証キー</summary>
        private string m_Authkey;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="mainControlManager">Main-Controlクラスのインスタンス</param>
        /// <param name="deviceLoginSetting">装置ログイン設定情報</param>
        public Sequence(MessageSetup4_9Library.MainControlManager mainControlManager, IF.Common.DeviceLoginSettingNS.DeviceLoginSetting deviceLoginSetting)
        {
            // Must be String.Empty rather than null before any call. IsLogin calls Equals on this
            // field, so a null here would throw, and the empty value is what marks the object as
            // not logged in.
            m_Authkey = String.Empty;

            // FunctionVersion and the other communication settings are read through m_Main on each
            // call rather than captured here, so a setting changed later applies to later
            // requests.
            m_Main = mainControlManager;
            // One login request object is built here and reused by every later Login(ref string)
            // call. Only its FunctionVersion is rewritten per call, so the credentials and
            // DeviceLock taken now stay in force for the object's lifetime. deviceLoginSetting
            // must not be null, since DeviceLock is read from it on the next line.
            m_AppReqExtLogin = new MessageSetup4_9Library.IF.AppReqExtLoginNS.AppReqExtLogin();
            // 装置ロック情報を登録
            m_AppReqExtLogin.DeviceLock = deviceLoginSetting.DeviceLock;

            // 認証情報を登録
            if (deviceLoginSetting.OperatorInfo != null)
            {
                // When the setting carries no OperatorInfo, the login request is left without one.
                // Login(ref string) then throws with NOT_SET_OPERATOR_INFO at the first
                // authenticated call, not here.
                m_AppReqExtLogin.OperatorInfo = new MessageSetup4_9Library.IF.AppReqExtLoginNS.OperatorInfo();
                // UserName and UserPassword are copied as given, including null. Null values are
                // rejected only later, by the checks in Login(ref string).
                m_AppReqExtLogin.OperatorInfo.UserName = deviceLoginSetting.OperatorInfo.UserName;
                m_AppReqExtLogin.OperatorInfo.UserPassword = deviceLoginSetting.OperatorInfo.UserPassword;
            }
        }

        /// <summary>
        /// 装置状態を取得します。
        /// </summary>
        /// <param name="deviceInfo">装置状態応答</param>
        /// <returns>ステータス情報</returns>
        public override IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            // Runs without a login: the device-info request carries no OperatorInfo, so no session
            // key is created or needed.
            MessageSetup4_9Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo reqMessage = new MessageSetup4_9Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            // FunctionVersion is read from the shared communication setting on every call, so each
            // request matches whatever version is configured at that moment.
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageSetup4_9Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo resMessage = new MessageSetup4_9Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
            IF.StatusInfoNS.StatusInfo status = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            // The status starts as "1". AddErrorInfo only overwrites it when the message call
            // fails with error details, so it stays "1" on success.
            status.TotalStatus = "1";

            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(reqMessage, ref resMessage), ref status);
            // deviceInfo is replaced only on success. On failure the caller's original object
            // comes back unchanged, alongside the error status.
            if (status.TotalStatus.Equals("1"))
            {
                deviceInfo = V4_9.Convert.DeviceInfoParameter.ToResSdkIF(resMessage);
            }

            return status;
        }

        /// <summary>
        /// [確認] 機能：認証
        /// </summary>
        /// <param name="reqConfirm">確認要求</param>
        /// <param name="resConfirm">確認応答</param>
        /// <returns>ステータス情報</returns>
        public override IF.StatusInfoNS.StatusInfo Confirm(IF.ReqConfirmNS.ReqConfirm reqConfirm, ref IF.ResConfirmNS.ResConfirm resConfirm)
        {
            // Unlike GetDeviceInfo, the request is produced by the converter from reqConfirm and
            // then stamped with FunctionVersion, overwriting any version the converter set.
            MessageSetup4_9Library.IF.AppReqExtConfirmNS.AppReqExtConfirm reqMessage = V4_9.Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageSetup4_9Library.IF.AppResExtConfirmNS.AppResExtConfirm resMessage = new MessageSetup4_9Library.IF.AppResExtConfirmNS.AppResExtConfirm();
            IF.StatusInfoNS.StatusInfo status = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";

            // A single message call with no login. Its errors are merged into status before the
            // result is mapped.
            AddErrorInfo(m_Main.AppReqExtConfirm(reqMessage, ref resMessage), ref status);
            if (status.TotalStatus.Equals("1"))
            {
                resConfirm = V4_9.Convert.ConfirmParameter.ToResSdkIF(resMessage);
            }

            return status;
        }

        /// <summary>
        /// [検索] 機能：アプリケーション情報取得
        /// </summary>
        /// <param name="resGetApplicationList">アプリケーション情報取得応答</param>
        /// <returns>ステータス情報</returns>
        public override IF.StatusInfoNS.StatusInfo GetApplicationList(ref IF.ResGetApplicationListNS.ResGetApplicationList resGetApplicationList)
        {
            // The list request has no input besides FunctionVersion and is sent without
            // authentication.
            MessageSetup4_9Library.IF.AppReqExtGetApplicationListNS.AppReqExtGetApplicationList reqMessage = new MessageSetup4_9Library.IF.AppReqExtGetApplicationListNS.AppReqExtGetApplicationList();
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageSetup4_9Library.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList resMessage = new MessageSetup4_9Library.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList();
            IF.StatusInfoNS.StatusInfo status = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";

            AddErrorInfo(m_Main.AppReqExtGetApplicationList(reqMessage, ref resMessage), ref status);
            if (status.TotalStatus.Equals("1"))
            {
                // On failure, resGetApplicationList keeps whatever the caller passed in.
                resGetApplicationList = V4_9.Convert.GetApplicationListParameter.ToResSdkIF(resMessage);
            }

            return status;
        }

        /// <summary>
        /// [削除] 機能：アプリケーション削除
        /// </summary>
        /// <param name="reqDeleteApplication">アプリケーション削除要求</param>
        /// <param name="resDeleteApplication">アプリケーション削除応答</param>
        /// <returns>ステータス情報</returns>
        public override IF.StatusInfoNS.StatusInfo DeleteApplication(IF.ReqDeleteApplicationNS.ReqDeleteApplication reqDeleteApplication, ref IF.ResDeleteApplicationNS.ResDeleteApplication resDeleteApplication)
        {
            // This is the shape shared by the authenticated operations. If no session key is
            // stored, the method logs in for this call only, sends the request with that temporary
            // key and logs out in finally. If a session exists, it reuses m_Authkey and leaves the
            // session open.
            IF.StatusInfoNS.StatusInfo status = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";
            // Stays null unless the temporary login succeeds. When login fails or throws, the
            // finally block's Logout(authKey) therefore returns null and adds nothing.
            string authKey = null;

            try
            {
                if (!IsLogin)
                {
                    // ログイン
                    AddErrorInfo(Login(ref authKey), ref status);
                }

                // If the temporary login failed with error details, status is no longer "1" and
                // the delete request is never sent. The finally block still runs but finds authKey
                // null.
                if (status.TotalStatus.Equals("1"))
                {
                    MessageSetup4_9Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication reqMessage = null;
                    // リクエストマッピング処理
                    reqMessage = V4_9.Convert.DeleteApplicationParameter.ToReqMessage(reqDeleteApplication);

                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    //認証情報
                    reqMessage.OperatorInfo = new MessageSetup4_9Library.IF.AppReqExtDeleteApplicationNS.OperatorInfo();
                    // IsLogin is read again here rather than remembered from the earlier check.
                    // With no stored session, this branch takes the local key returned by the
                    // temporary login.
                    if (IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = authKey;
                    }

                    MessageSetup4_9Library.IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication resMessage = new MessageSetup4_9Library.IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication();
                    // The delete call's failure is merged into the same status. Because the delete
                    // only runs after a clean login, a login error and a delete error cannot both
                    // appear from one call.
                    AddErrorInfo(m_Main.AppReqExtDeleteApplication(reqMessage, ref resMessage), ref status);
                    if (status.TotalStatus.Equals("1"))
                    {
                        // レスポンスマッピング処理
                        resDeleteApplication.ApplicationRegistration = new IF.ResDeleteApplicationNS.ApplicationRegistration();
                        // resDeleteApplication is dereferenced, not reassigned, so the caller must
                        // pass a non-null object. Only ApplicationRegistration.No is carried over
                        // from the device response.
                        resDeleteApplication.ApplicationRegistration.No = resMessage.ApplicationRegistration.No;
                    }
                }
                // Returning inside try still runs the finally block below, after the return value
                // has been taken. The temporary session is closed on success, on failure and when
                // Login throws.
                return status;
            }
            finally
            {
                // Logs out only a session this call opened. A session stored by Login() is left
                // open for later operations. Logout errors are merged into status too.
                if (!IsLogin)
                {
                    // ログアウト
                    AddErrorInfo(Logout(authKey), ref status);
                }
            }
        }

        /// <summary>
        /// [設定(アプリケーション登録)] 機能：アプリケーションコンテンツ登録
        /// </summary>
        /// <param name="reqApplicationRegistration">アプリケーションコンテンツ登録要求</param>
        /// <param name="resApplicationRegistration">アプリケーションコンテンツ登録応答</param>
        /// <returns>ステータス情報</returns>
        public override IF.StatusInfoNS.StatusInfo SetApplication(IF.ReqApplicationRegistrationNS.ReqApplicationRegistration reqApplicationRegistration, ref IF.ResApplicationRegistrationNS.ResApplicationRegistration resApplicationRegistration)
        {
            // Registers an application in up to three ordered stages. SetApplication returns a
            // registration No, SetApplicationDetails is sent for that No, and then one
            // SetCustomControl is sent per custom setting. Each stage runs only if every earlier
            // one left status at "1".
            IF.StatusInfoNS.StatusInfo status = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";
            MessageSetup4_9Library.IF.StatusInfoNS.StatusInfo messageStatus = null;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    // ログイン
                    messageStatus = Login(ref authKey);
                    AddErrorInfo(messageStatus, ref status);
                }

                if (status.TotalStatus == "1")
                {
                    // 応答(AppReqExtSetApplication)を作成する
                    MessageSetup4_9Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication reqAppReqExtSetApplication = new MessageSetup4_9Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication();
                    MessageSetup4_9Library.IF.AppResExtSetApplicationNS.AppResExtSetApplication resAppResExtSetApplication = new MessageSetup4_9Library.IF.AppResExtSetApplicationNS.AppResExtSetApplication();
                    // 要求(AppExtSetApplicationDetails)を作成する
                    MessageSetup4_9Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails reqAppReqExtSetApplicationDetails = new MessageSetup4_9Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
                    MessageSetup4_9Library.IF.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails resAppResExtSetApplicationDetails = new MessageSetup4_9Library.IF.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails();
                    // 要求(AppReqExtSetCustomControl)を作成する
                    MessageSetup4_9Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] reqAppReqExtSetCustomControl = null;
                    MessageSetup4_9Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl[] resAppResExtSetCustomControl = null;

                    // The converter splits one SDK request into three message requests through ref
                    // parameters. The custom-control array may stay null, which later skips the
                    // third stage.
                    V4_9.Convert.SetApplicationParameter.ToReqMessage(reqApplicationRegistration,
                                                                                      ref reqAppReqExtSetApplication,
                                                                                      ref reqAppReqExtSetApplicationDetails,
                                                                                      ref reqAppReqExtSetCustomControl);
                    // Only the first request is stamped here. The details request gets its version
                    // and key after the first call succeeds.
                    reqAppReqExtSetApplication.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    // 認証情報を作成する
                    reqAppReqExtSetApplication.OperatorInfo = new MessageSetup4_9Library.IF.AppReqExtSetApplicationNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqAppReqExtSetApplication.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqAppReqExtSetApplication.OperatorInfo.AuthKey = authKey;
                    }

                    // アプリケーションコンテンツ登録を実行する
                    messageStatus = m_Main.AppReqExtSetApplication(reqAppReqExtSetApplication, ref resAppResExtSetApplication);
                    // A failure here stops the whole sequence. Nothing is written to
                    // resApplicationRegistration, and neither details nor custom controls are
                    // sent.
                    AddErrorInfo(messageStatus, ref status);

                    if (status.TotalStatus == "1")
                    {
                        // Itemクラスを作成しデータを設定する
                        resApplicationRegistration.ApplicationRegistration = new IF.ResApplicationRegistrationNS.ApplicationRegistration();
                        // The registration No is taken from the device's answer, not from the
                        // request, because the later stages must address the entry the device just
                        // created. resApplicationRegistration must be non-null, since it is
                        // dereferenced.
                        resApplicationRegistration.ApplicationRegistration.No = resAppResExtSetApplication.ApplicationRegistration.No;
                        // RemainingContentAreaSize is copied only when present, so a null in the
                        // response leaves the caller's earlier value in place.
                        if (resAppResExtSetApplication.RemainingContentAreaSize != null)
                        {
                            resApplicationRegistration.RemainingContentAreaSize = resAppResExtSetApplication.RemainingContentAreaSize;
                        }

                        // アプリケーションコンテンツ設定を実行する
                        reqAppReqExtSetApplicationDetails.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                        // 認証情報を作成する
                        reqAppReqExtSetApplicationDetails.OperatorInfo = new MessageSetup4_9Library.IF.AppReqExtSetApplicationDetailsNS.OperatorInfo();
                        if (IsLogin)
                        {
                            reqAppReqExtSetApplicationDetails.OperatorInfo.AuthKey = m_Authkey;
                        }
                        else
                        {
                            reqAppReqExtSetApplicationDetails.OperatorInfo.AuthKey = authKey;
                        }
                        reqAppReqExtSetApplicationDetails.ApplicationRegistration = new MessageSetup4_9Library.IF.AppReqExtSetApplicationDetailsNS.ApplicationRegistration();
                        // Ties the details request to the new registration by No. For example, if
                        // the device answers with No "5", this request and each custom-control
                        // request below all carry "5".
                        reqAppReqExtSetApplicationDetails.ApplicationRegistration.No = resApplicationRegistration.ApplicationRegistration.No;

                        // If the details call fails, the registration from the first call stays on
                        // the device and its No is already in resApplicationRegistration. The
                        // returned status carries the details error.
                        messageStatus = m_Main.AppReqExtSetApplicationDetails(reqAppReqExtSetApplicationDetails, ref resAppResExtSetApplicationDetails);
                        AddErrorInfo(messageStatus, ref status);

                        // The custom-control stage needs a clean details call. It also needs, on
                        // the next line, ApplicationType equal to "2" and a non-null converted
                        // array; otherwise the method ends after two calls.
                        if (status.TotalStatus == "1")
                        {
                            // 要求にデータがあれば
                            if (reqAppReqExtSetApplication.ApplicationRegistration.FunctionVersion.ApplicationType == 2.ToString() && reqAppReqExtSetCustomControl != null)
                            {
                                // 配列の生成
                                resAppResExtSetCustomControl = new MessageSetup4_9Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl[reqAppReqExtSetCustomControl.Length];
                                // Walks the converted requests in order. A null entry is skipped
                                // and leaves its response slot null, but it still uses up its
                                // index i.
                                for (int i = 0; i < reqAppReqExtSetCustomControl.Length; i++)
                                {
                                    if (reqAppReqExtSetCustomControl[i] != null)
                                    {
                                        resAppResExtSetCustomControl[i] = new MessageSetup4_9Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl();
                                        // Each custom-control request receives its version, key,
                                        // registration and setting ID only here. The registration
                                        // No does not exist until the first call has returned.
                                        reqAppReqExtSetCustomControl[i].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                                        // 認証情報を作成する
                                        reqAppReqExtSetCustomControl[i].OperatorInfo = new MessageSetup4_9Library.IF.AppReqExtSetCustomControlNS.OperatorInfo();
                                        if (IsLogin)
                                        {
                                            // Uses the stored session key when Login() has opened
                                            // one. Otherwise it uses the temporary key from this
                                            // call's own login.
                                            reqAppReqExtSetCustomControl[i].OperatorInfo.AuthKey = m_Authkey;
                                        }
                                        else
                                        {
                                            reqAppReqExtSetCustomControl[i].OperatorInfo.AuthKey = authKey;
                                        }
                                        // コンテンツ登録
                                        reqAppReqExtSetCustomControl[i].ApplicationRegistration = new MessageSetup4_9Library.IF.AppReqExtSetCustomControlNS.ApplicationRegistration();
                                        // No comes from the device response and ID from the first
                                        // converted request, so the custom control is attached to
                                        // the entry just registered.
                                        reqAppReqExtSetCustomControl[i].ApplicationRegistration.No = resApplicationRegistration.ApplicationRegistration.No;
                                        reqAppReqExtSetCustomControl[i].ApplicationRegistration.ID = reqAppReqExtSetApplication.ApplicationRegistration.ID;

                                        // カスタム機能設定
                                        reqAppReqExtSetCustomControl[i].CustomSetting = new MessageSetup4_9Library.IF.AppReqExtSetCustomControlNS.CustomSetting();
                                        // The setting ID is looked up at the same index i in the
                                        // details request's CustomSettingList, so the
                                        // custom-control array and that list must line up element
                                        // for element. A shorter list, or a null Scan, TypeS or
                                        // CustomSettingList, would throw here.
                                        reqAppReqExtSetCustomControl[i].CustomSetting.ID = reqAppReqExtSetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;

                                        // Each response is written into its own slot of
                                        // resAppResExtSetCustomControl through ref.
                                        messageStatus = m_Main.AppReqExtSetCustomControl(reqAppReqExtSetCustomControl[i], ref resAppResExtSetCustomControl[i]);
                                        AddErrorInfo(messageStatus, ref status);
                                        // Stops at the first failing custom control by checking
                                        // the merged status. For example, with three requests
                                        // where the second fails, the third is never sent and the
                                        // status carries the second call's errors.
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
            }
            #region Finally
            finally
            {
                // The finally block runs when the loop breaks and when any step throws, so a
                // temporary session opened above is closed on each of those paths.
                if (!IsLogin)
                {
                    // ログアウト
                    messageStatus = Logout(authKey);
                    // A logout failure is merged after the operation's own result. TotalStatus can
                    // therefore end as the logout's code even when registration succeeded.
                    AddErrorInfo(messageStatus, ref status);
                }
            }
            #endregion Finally

            // Unlike DeleteApplication, the return comes after the finally block, so the status
            // returned already includes any logout errors.
            return status;
        }

        /// <summary>
        /// [設定(アプリケーション詳細)] 機能：アプリケーションコンテンツ設定
        /// </summary>
        /// <param name="reqSetApplicationDetails">アプリケーションコンテンツ設定要求</param>
        /// <returns>ステータス情報</returns>
        public override IF.StatusInfoNS.StatusInfo ChangeApplicationDetails(IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails reqSetApplicationDetails)
        {
            // Updates an existing registration: SetApplicationDetails first, then one
            // SetCustomControl per converted custom-control request. The registration No and ID
            // come from the caller's request rather than from a device response, since no new
            // entry is created.
            IF.StatusInfoNS.StatusInfo status = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";
            MessageSetup4_9Library.IF.StatusInfoNS.StatusInfo messageStatus = null;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    // ログイン
                    messageStatus = Login(ref authKey);
                    AddErrorInfo(messageStatus, ref status);
                }

                if (status.TotalStatus == "1")
                {
                    // 要求(AppExtSetApplicationDetails)を作成する
                    MessageSetup4_9Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails reqAppReqExtSetApplicationDetails = new MessageSetup4_9Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
                    MessageSetup4_9Library.IF.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails resAppResExtSetApplicationDetails = new MessageSetup4_9Library.IF.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails();
                    // 要求(AppReqExtSetCustomControl)を作成する
                    MessageSetup4_9Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] reqAppReqExtSetCustomControl = null;
                    MessageSetup4_9Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl[] resAppResExtSetCustomControl = null;

                    // The converter fills the details request and may leave the custom-control
                    // array null. In that case only the details call is made.
                    V4_9.Convert.ChangeApplicationDetailsParameter.ToReqMessage(reqSetApplicationDetails,
                                                                                      ref reqAppReqExtSetApplicationDetails,
                                                                                      ref reqAppReqExtSetCustomControl);
                    reqAppReqExtSetApplicationDetails.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    // 認証情報を作成する
                    reqAppReqExtSetApplicationDetails.OperatorInfo = new MessageSetup4_9Library.IF.AppReqExtSetApplicationDetailsNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqAppReqExtSetApplicationDetails.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqAppReqExtSetApplicationDetails.OperatorInfo.AuthKey = authKey;
                    }

                    // A failed details call with error details skips the whole custom-control
                    // stage.
                    messageStatus = m_Main.AppReqExtSetApplicationDetails(reqAppReqExtSetApplicationDetails, ref resAppResExtSetApplicationDetails);
                    AddErrorInfo(messageStatus, ref status);
                    if (status.TotalStatus == "1")
                    {
                        // 要求にデータがあれば
                        if (reqAppReqExtSetCustomControl != null)
                        {
                            // 配列の生成
                            resAppResExtSetCustomControl = new MessageSetup4_9Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl[reqAppReqExtSetCustomControl.Length];
                            // Unlike SetApplication, there is no ApplicationType condition here.
                            // Any non-null converted array is sent entry by entry, skipping null
                            // entries, whose response slots stay null.
                            for (int i = 0; i < reqAppReqExtSetCustomControl.Length; i++)
                            {
                                if (reqAppReqExtSetCustomControl[i] != null)
                                {
                                    resAppResExtSetCustomControl[i] = new MessageSetup4_9Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl();
                                    reqAppReqExtSetCustomControl[i].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                                    // 認証情報を作成する
                                    reqAppReqExtSetCustomControl[i].OperatorInfo = new MessageSetup4_9Library.IF.AppReqExtSetCustomControlNS.OperatorInfo();
                                    if (IsLogin)
                                    {
                                        reqAppReqExtSetCustomControl[i].OperatorInfo.AuthKey = m_Authkey;
                                    }
                                    else
                                    {
                                        reqAppReqExtSetCustomControl[i].OperatorInfo.AuthKey = authKey;
                                    }
                                    // 登録情報
                                    reqAppReqExtSetCustomControl[i].ApplicationRegistration = new MessageSetup4_9Library.IF.AppReqExtSetCustomControlNS.ApplicationRegistration();
                                    // If the caller's request has no ApplicationRegistration, the
                                    // custom-control request is sent with an empty registration
                                    // object instead of failing here.
                                    if (reqSetApplicationDetails.ApplicationRegistration != null)
                                    {
                                        reqAppReqExtSetCustomControl[i].ApplicationRegistration.No = reqSetApplicationDetails.ApplicationRegistration.No;
                                        reqAppReqExtSetCustomControl[i].ApplicationRegistration.ID = reqSetApplicationDetails.ApplicationRegistration.ID;
                                    }
                                    // カスタム機能設定
                                    reqAppReqExtSetCustomControl[i].CustomSetting = new MessageSetup4_9Library.IF.AppReqExtSetCustomControlNS.CustomSetting();
                                    // As in SetApplication, the setting ID comes from the details
                                    // request's CustomSettingList at the same index i, so both
                                    // arrays must be aligned and that list present.
                                    reqAppReqExtSetCustomControl[i].CustomSetting.ID = reqAppReqExtSetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;

                                    messageStatus = m_Main.AppReqExtSetCustomControl(reqAppReqExtSetCustomControl[i], ref resAppResExtSetCustomControl[i]);
                                    AddErrorInfo(messageStatus, ref status);
                                    // Breaks on this call's own TotalStatus rather than the merged
                                    // status. A failure without error details therefore also stops
                                    // the loop, even though status stays "1".
                                    if (messageStatus.TotalStatus != "1")
                                    {
                                        break;
                                    }
                                }

                            }

                        }
                    }
                }
            }
            #region Finally
            finally
            {
                // Closes only a session opened by this call. A stored session is left open.
                if (!IsLogin)
                {
                    // ログアウト
                    messageStatus = Logout(authKey);
                    AddErrorInfo(messageStatus, ref status);
                }
            }
            #endregion Finally

            // Returned after the finally block, so logout errors are included.
            return status;
        }

        /// <summary>
        /// [詳細取得] 機能：アプリケーションコンテンツ情報取得
        /// </summary>
        /// <param name="reqGetApplicationDetails">アプリケーションコンテンツ情報取得要求</param>
        /// <param name="resGetApplicationDetails">アプリケーションコンテンツ情報取得応答</param>
        /// <returns>ステータス情報</returns>
        public override IF.StatusInfoNS.StatusInfo GetApplicationDetails(IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails reqGetApplicationDetails, ref IF.ResGetApplicationDetailsNS.ResGetApplicationDetails resGetApplicationDetails)
        {
            // Reads an application's details and, for each custom setting they list, its
            // custom-control data. It does not log in: none of these requests gets OperatorInfo.
            IF.StatusInfoNS.StatusInfo status = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";

            MessageSetup4_9Library.IF.StatusInfoNS.StatusInfo messageStatus = null;
            // 要求(AppExtGetApplicationDetails)を作成する
            MessageSetup4_9Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails reqAppReqExtGetApplicationDetails = V4_9.Convert.GetApplicationDetailsParameter.ToReqMessage(reqGetApplicationDetails);
            // 応答(AppExtGetApplicationDetails)を作成する
            MessageSetup4_9Library.IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails resAppResExtGetApplicationDetails = new MessageSetup4_9Library.IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails();

            // 要求(AppReqExtGetCustomControl)を作成する
            MessageSetup4_9Library.IF.AppReqExtGetCustomControlNS.AppReqExtGetCustomControl[] reqAppReqExtGetCustomControl = null;
            // Stays null when the details carry no custom settings, and is then passed to the
            // response mapper as null.
            MessageSetup4_9Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl[] resAppResExtGetCustomControl = null;
            // 機能バージョン情報を作成する
            reqAppReqExtGetApplicationDetails.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // アプリケーションコンテンツ詳細取得を実行する
            messageStatus = m_Main.AppReqExtGetApplicationDetails(reqAppReqExtGetApplicationDetails, ref resAppResExtGetApplicationDetails);
            AddErrorInfo(messageStatus, ref status);
            // Both the merged status and this call's own status must be "1". A failure without
            // error details, which leaves status at "1", still skips the mapping and leaves
            // resGetApplicationDetails unchanged.
            if (status.TotalStatus == "1" && messageStatus.TotalStatus == "1")
            {

                
                // アプリケーションコンテンツ詳細取得で取得データがあれば
                if (resAppResExtGetApplicationDetails.DetailSetting != null &&
                   resAppResExtGetApplicationDetails.DetailSetting.Scan != null &&
                   resAppResExtGetApplicationDetails.DetailSetting.Scan.TypeS != null &&
                   resAppResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList != null &&
                   resAppResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
                {

                    // 【CustomControl API】
                    // 配列の生成
                    reqAppReqExtGetCustomControl = new MessageSetup4_9Library.IF.AppReqExtGetCustomControlNS.AppReqExtGetCustomControl[resAppResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                    // The request and response arrays are sized to the CustomSetting list. For
                    // example, a list of length 3 gives three request slots and three response
                    // slots.
                    resAppResExtGetCustomControl = new MessageSetup4_9Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl[resAppResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                    for (int i = 0; i < reqAppReqExtGetCustomControl.Length; i++)
                    {
                        // A request object is created for every index, even where the list entry
                        // is null, but only non-null entries are sent.
                        reqAppReqExtGetCustomControl[i] = new MessageSetup4_9Library.IF.AppReqExtGetCustomControlNS.AppReqExtGetCustomControl();
                        // 機能バージョン情報を作成する
                        reqAppReqExtGetCustomControl[i].ApplicationRegistration = new MessageSetup4_9Library.IF.AppReqExtGetCustomControlNS.ApplicationRegistration();
                        // reqGetApplicationDetails.ApplicationRegistration is dereferenced once
                        // per custom setting, so it must be set whenever the details list any
                        // custom settings.
                        reqAppReqExtGetCustomControl[i].ApplicationRegistration.ID = reqGetApplicationDetails.ApplicationRegistration.ID;
                        reqAppReqExtGetCustomControl[i].ApplicationRegistration.No = reqGetApplicationDetails.ApplicationRegistration.No;
                        reqAppReqExtGetCustomControl[i].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                        reqAppReqExtGetCustomControl[i].CustomSetting = new MessageSetup4_9Library.IF.AppReqExtGetCustomControlNS.CustomSetting();
                        // A null entry leaves its response slot null. With entries [a, null, c],
                        // two GetCustomControl calls are made and the mapper receives [ra, null,
                        // rc].
                        if (resAppResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] != null)
                        {
                            reqAppReqExtGetCustomControl[i].CustomSetting.ID = resAppResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;
                            resAppResExtGetCustomControl[i] = new MessageSetup4_9Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl();
                            messageStatus = m_Main.AppReqExtGetCustomControl(reqAppReqExtGetCustomControl[i], ref resAppResExtGetCustomControl[i]);
                            // Custom-control errors are merged but stop neither the loop nor the
                            // mapping below. Every non-null entry is queried, and the response is
                            // still mapped with whatever slots were filled.
                            AddErrorInfo(messageStatus, ref status);
                        }
                    }


                }
                // レスポンスマッピング処理
                resGetApplicationDetails = V4_9.Convert.GetApplicationDetailsParameter.ToResSdkIF(resAppResExtGetApplicationDetails, resAppResExtGetCustomControl);

            }

            return status;
        }

        /// <summary>
        /// [アイコン登録] 機能：アイコン登録
        /// </summary>
        /// <param name="reqSetIcon">アイコン登録要求</param>
        /// <param name="resSetIcon">アイコン登録応答</param>
        /// <returns>ステータス情報</returns>
        public override IF.StatusInfoNS.StatusInfo SetIcon(IF.ReqSetIconNS.ReqSetIcon reqSetIcon, ref IF.ResSetIconNS.ResSetIcon resSetIcon)
        {
            // Uploads an icon with the stored key or a per-call login, and reports the icon No
            // assigned by the device.
            IF.StatusInfoNS.StatusInfo status = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";
            MessageSetup4_9Library.IF.StatusInfoNS.StatusInfo messageStatus = null;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    // ログイン
                    messageStatus = Login(ref authKey);
                    AddErrorInfo(messageStatus, ref status);
                }

                if (status.TotalStatus == "1")
                {
                    // 要求(AppExtSetIcon)を作成する
                    MessageSetup4_9Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon reqAppReqExtSetIcon = V4_9.Convert.SetIconParameter.ToReqMessage(reqSetIcon);
                    // 応答(AppResExtSetIcon)を作成する
                    MessageSetup4_9Library.IF.AppResExtSetIconNS.AppResExtSetIcon resAppResExtSetIcon = new MessageSetup4_9Library.IF.AppResExtSetIconNS.AppResExtSetIcon();
                    // The caller's FileStream is put on the request after conversion. This method
                    // neither opens nor closes it.
                    reqAppReqExtSetIcon.FileStream = reqSetIcon.FileStream;
                    reqAppReqExtSetIcon.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    // 認証情報を作成する
                    reqAppReqExtSetIcon.OperatorInfo = new MessageSetup4_9Library.IF.AppReqExtSetIconNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqAppReqExtSetIcon.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqAppReqExtSetIcon.OperatorInfo.AuthKey = authKey;
                    }

                    messageStatus = m_Main.AppReqExtSetIcon(reqAppReqExtSetIcon, ref resAppResExtSetIcon);
                    AddErrorInfo(messageStatus, ref status);
                    // resSetIcon is written only when the device returns an Icon. It must then be
                    // non-null, because it is dereferenced rather than reassigned.
                    if (status.TotalStatus == "1")
                    {
                        // レスポンスにアイコン登録情報があれば
                        if (resAppResExtSetIcon.Icon != null)
                        {
                            resSetIcon.Icon = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS.Icon();
                            resSetIcon.Icon.No = resAppResExtSetIcon.Icon.No;
                        }
                    }
                }
            }
            #region Finally
            finally
            {
                // Logs out a per-call session. Its errors are merged after the upload's own
                // result.
                if (!IsLogin)
                {
                    // ログアウト
                    messageStatus = Logout(authKey);
                    AddErrorInfo(messageStatus, ref status);
                }
            }
            #endregion Finally

            return status;
        }

        /// <summary>
        /// [詳細取得] 機能：アイコン情報取得
        /// </summary>
        /// <param name="reqGetIcon">アイコン情報取得要求</param>
        /// <param name="resGetIcon">アイコン情報取得応答</param>
        /// <returns>ステータス情報</returns>
        public override IF.StatusInfoNS.StatusInfo GetIcon(IF.ReqGetIconNS.ReqGetIcon reqGetIcon, ref IF.ResGetIconNS.ResGetIcon resGetIcon)
        {
            // Reads an icon without a login. On success, the response's FileStream is set directly
            // on the mapped result.
            IF.StatusInfoNS.StatusInfo status = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";

            MessageSetup4_9Library.IF.StatusInfoNS.StatusInfo messageStatus = null;
            // 要求(AppExtGetIcon)を作成する
            MessageSetup4_9Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon reqAppReqExtGetIcon = V4_9.Convert.GetIconParameter.ToReqMessage(reqGetIcon);
            // 応答(AppResExtGetIcon)を作成する
            MessageSetup4_9Library.IF.AppResExtGetIconNS.AppResExtGetIcon resAppResExtGetIcon = new MessageSetup4_9Library.IF.AppResExtGetIconNS.AppResExtGetIcon();
            reqAppReqExtGetIcon.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            messageStatus = m_Main.AppReqExtGetIcon(reqAppReqExtGetIcon, ref resAppResExtGetIcon);
            AddErrorInfo(messageStatus, ref status);
            if (status.TotalStatus == "1")
            {
                // レスポンスマッピング処理
                resGetIcon = V4_9.Convert.GetIconParameter.ToResSdkIF(resAppResExtGetIcon);
                // Assigned after ToResSdkIF, so the caller receives the stream from the message
                // response whatever the mapper put there.
                resGetIcon.FileStream = resAppResExtGetIcon.FileStream;
            }

            return status;
        }

        /// <summary>
        /// [設定(差し替え)] 機能：多言語データ設定
        /// </summary>
        /// <param name="reqSetLanguageData">多言語データ設定要求</param>
        /// <returns>ステータス情報</returns>
        public override IF.StatusInfoNS.StatusInfo SetLanguageData(IF.ReqSetLanguageDataNS.ReqSetLanguageData reqSetLanguageData)
        {
            // Sends multilingual data with the stored key or a per-call login. There is no
            // response object for the caller, so the returned status is the only outcome.
            IF.StatusInfoNS.StatusInfo status = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";
            MessageSetup4_9Library.IF.StatusInfoNS.StatusInfo messageStatus = null;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    // ログイン
                    messageStatus = Login(ref authKey);
                    AddErrorInfo(messageStatus, ref status);
                }

                if (status.TotalStatus == "1")
                {
                    // 要求(AppExtSetLanguageData)を作成する
                    MessageSetup4_9Library.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData reqAppReqExtSetLanguageData = V4_9.Convert.SetLanguageDataParameter.ToReqMessage(reqSetLanguageData);
                    // 応答(AppExtSetLanguageData)を作成する
                    MessageSetup4_9Library.IF.AppResExtSetLanguageDataNS.AppResExtSetLanguageData resAppResExtSetLanguageData = new MessageSetup4_9Library.IF.AppResExtSetLanguageDataNS.AppResExtSetLanguageData();
                    reqAppReqExtSetLanguageData.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    // 認証情報を作成する
                    reqAppReqExtSetLanguageData.OperatorInfo = new MessageSetup4_9Library.IF.AppReqExtSetLanguageDataNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqAppReqExtSetLanguageData.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqAppReqExtSetLanguageData.OperatorInfo.AuthKey = authKey;
                    }

                    messageStatus = m_Main.AppReqExtSetLanguageData(reqAppReqExtSetLanguageData, ref resAppResExtSetLanguageData);
                    AddErrorInfo(messageStatus, ref status);
                }
            }
            #region Finally
            finally
            {
                if (!IsLogin)
                {
                    // ログアウト
                    messageStatus = Logout(authKey);
                    AddErrorInfo(messageStatus, ref status);
                }
            }
            #endregion Finally

            return status;
        }

        /// <summary>
        /// [詳細取得] 機能：多言語データ取得
        /// </summary>
        /// <param name="reqGetLanguageData">多言語データ取得要求</param>
        /// <param name="resGetLanguageData">多言語データ取得応答</param>
        /// <returns>ステータス情報</returns>
        public override IF.StatusInfoNS.StatusInfo GetLanguageData(IF.ReqGetLanguageDataNS.ReqGetLanguageData reqGetLanguageData, ref IF.ResGetLanguageDataNS.ResGetLanguageData resGetLanguageData)
        {
            // Reads multilingual data with no OperatorInfo, so it works without a session.
            // resGetLanguageData is replaced only on success.
            IF.StatusInfoNS.StatusInfo status = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";

            MessageSetup4_9Library.IF.StatusInfoNS.StatusInfo messageStatus = null;
            // 要求(AppExtGetLanguageData)を作成する
            MessageSetup4_9Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData reqAppReqExtGetLanguageData = V4_9.Convert.GetLanguageDataParameter.ToReqMessage(reqGetLanguageData);
            // 応答(AppExtGetLanguageData)を作成する
            MessageSetup4_9Library.IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData resAppResExtGetLanguageData = new MessageSetup4_9Library.IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData();
            reqAppReqExtGetLanguageData.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            messageStatus = m_Main.AppReqExtGetLanguageData(reqAppReqExtGetLanguageData, ref resAppResExtGetLanguageData);
            AddErrorInfo(messageStatus, ref status);
            if (status.TotalStatus == "1")
            {
                // レスポンスマッピング処理
                resGetLanguageData = V4_9.Convert.GetLanguageDataParameter.ToResSdkIF(resAppResExtGetLanguageData);
            }

            return status;
        }

        /// <summary>
        /// [削除] 機能：多言語データ削除
        /// </summary>
        /// <param name="reqDeleteLanguageData">多言語データ削除要求</param>
        /// <returns>ステータス情報</returns>
        public override IF.StatusInfoNS.StatusInfo DeleteLanguageData(IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData reqDeleteLanguageData)
        {
            // Deletes multilingual data. As with SetLanguageData, the status is its only result
            // and the device response object is discarded.
            IF.StatusInfoNS.StatusInfo status = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";
            MessageSetup4_9Library.IF.StatusInfoNS.StatusInfo messageStatus = null;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    // ログイン
                    messageStatus = Login(ref authKey);
                    AddErrorInfo(messageStatus, ref status);
                }

                if (status.TotalStatus == "1")
                {
                    // 要求(AppExtDeleteLanguageData)を作成する
                    MessageSetup4_9Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData reqAppReqExtDeleteLanguageData = V4_9.Convert.DeleteLanguageDataParameter.ToReqMessage(reqDeleteLanguageData);
                    // 応答(AppExtDeleteLanguageData)を作成する
                    MessageSetup4_9Library.IF.AppResExtDeleteLanguageDataNS.AppResExtDeleteLanguageData resAppResExtDeleteLanguageData = new MessageSetup4_9Library.IF.AppResExtDeleteLanguageDataNS.AppResExtDeleteLanguageData();
                    reqAppReqExtDeleteLanguageData.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    // 認証情報を作成する
                    reqAppReqExtDeleteLanguageData.OperatorInfo = new MessageSetup4_9Library.IF.AppReqExtDeleteLanguageDataNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqAppReqExtDeleteLanguageData.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqAppReqExtDeleteLanguageData.OperatorInfo.AuthKey = authKey;
                    }

                    messageStatus = m_Main.AppReqExtDeleteLanguageData(reqAppReqExtDeleteLanguageData, ref resAppResExtDeleteLanguageData);
                    AddErrorInfo(messageStatus, ref status);

                }
            }
            #region Finally
            finally
            {
                if (!IsLogin)
                {
                    // ログアウト
                    messageStatus = Logout(authKey);
                    AddErrorInfo(messageStatus, ref status);
                }
            }
            #endregion Finally

            return status;
        }

        /// <summary>
        /// [設定] 機能：カスタムアプリケーション設定
        /// </summary>
        /// <param name="reqSetCustomApplicationSetting">カスタムアプリケーション設定要求</param>
        /// <returns>ステータス情報</returns>
        public override IF.StatusInfoNS.StatusInfo SetCustomApplicationSetting(IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting reqSetCustomApplicationSetting)
        {
            // Has the same authenticated single-call shape as DeleteLanguageData, applied to the
            // custom application setting.
            IF.StatusInfoNS.StatusInfo status = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";
            MessageSetup4_9Library.IF.StatusInfoNS.StatusInfo messageStatus = null;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    // ログイン
                    messageStatus = Login(ref authKey);
                    AddErrorInfo(messageStatus, ref status);
                }

                if (status.TotalStatus == "1")
                {
                    // 要求(AppExtSetCustomApplicationSetting)を作成する
                    MessageSetup4_9Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting reqAppReqExtSetCustomApplicationSetting = V4_9.Convert.SetCustomApplicationSettingParameter.ToReqMessage(reqSetCustomApplicationSetting);
                    // 応答(AppResExtSetCustomApplicationSetting)を作成する
                    MessageSetup4_9Library.IF.AppResExtSetCustomApplicationSettingNS.AppResExtSetCustomApplicationSetting resAppResExtSetCustomApplicationSetting = new MessageSetup4_9Library.IF.AppResExtSetCustomApplicationSettingNS.AppResExtSetCustomApplicationSetting();
                    reqAppReqExtSetCustomApplicationSetting.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    // 認証情報を作成する
                    reqAppReqExtSetCustomApplicationSetting.OperatorInfo = new MessageSetup4_9Library.IF.AppReqExtSetCustomApplicationSettingNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqAppReqExtSetCustomApplicationSetting.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqAppReqExtSetCustomApplicationSetting.OperatorInfo.AuthKey = authKey;
                    }

                    messageStatus = m_Main.AppReqExtSetCustomApplicationSetting(reqAppReqExtSetCustomApplicationSetting, ref resAppResExtSetCustomApplicationSetting);
                    AddErrorInfo(messageStatus, ref status);
                }
            }
            #region Finally
            finally
            {
                if (!IsLogin)
                {
                    // ログアウト
                    messageStatus = Logout(authKey);
                    AddErrorInfo(messageStatus, ref status);
                }
            }
            #endregion Finally

            return status;
        }

        /// <summary>
        /// [詳細取得] 機能：カスタムアプリケーション設定取得
        /// </summary>
        /// <param name="reqGetCustomApplicationSetting">カスタムアプリケーション設定取得要求</param>
        /// <param name="resGetCustomApplicationSetting">カスタムアプリケーション設定取得応答</param>
        /// <returns>ステータス情報</returns>
        public override IF.StatusInfoNS.StatusInfo GetCustomApplicationSetting(IF.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting reqGetCustomApplicationSetting, ref IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting resGetCustomApplicationSetting)
        {
            // Reads the custom application setting without authentication. On failure, the
            // caller's resGetCustomApplicationSetting is left untouched.
            IF.StatusInfoNS.StatusInfo status = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";

            MessageSetup4_9Library.IF.StatusInfoNS.StatusInfo messageStatus = null;
            // 要求(AppExtGetCustomApplicationSetting)を作成する
            MessageSetup4_9Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting reqAppReqExtGetCustomApplicationSetting = V4_9.Convert.GetCustomApplicationSettingParameter.ToReqMessage(reqGetCustomApplicationSetting);
            // 応答(AppResExtGetCustomApplicationSetting)を作成する
            MessageSetup4_9Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting resAppResExtGetCustomApplicationSetting = new MessageSetup4_9Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting();
            reqAppReqExtGetCustomApplicationSetting.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            messageStatus = m_Main.AppReqExtGetCustomApplicationSetting(reqAppReqExtGetCustomApplicationSetting, ref resAppResExtGetCustomApplicationSetting);
            AddErrorInfo(messageStatus, ref status);
            if (status.TotalStatus == "1")
            {
                // レスポンスマッピング処理
                resGetCustomApplicationSetting = V4_9.Convert.GetCustomApplicationSettingParameter.ToResSdkIF(resAppResExtGetCustomApplicationSetting);
            }

            return status;
        }
        /// <summary>
        /// [設定] 機能：装置設定
        /// </summary>
        /// <param name="reqSetDeviceSetting">装置設定要求</param>
        /// <returns>ステータス情報</returns>
        public override IF.StatusInfoNS.StatusInfo SetDeviceSetting(IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting reqSetDeviceSetting)
        {
            // Makes one authenticated call and returns from inside try, like DeleteApplication.
            // The finally logout runs after the return value has been taken.
            IF.StatusInfoNS.StatusInfo status = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";
            string authKey = null;

            try
            {
                if (!IsLogin)
                {
                    // ログイン
                    AddErrorInfo(Login(ref authKey), ref status);
                }

                if (status.TotalStatus.Equals("1"))
                {
                    MessageSetup4_9Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting reqMessage = null;
                    // リクエストマッピング処理
                    reqMessage = V4_9.Convert.SetDeviceSettingParameter.ToReqMessage(reqSetDeviceSetting);

                    // Stamps the converted request with the current version before the key is
                    // attached.
                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    //認証情報
                    reqMessage.OperatorInfo = new MessageSetup4_9Library.IF.AppReqExtSetDeviceSettingNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = authKey;
                    }

                    MessageSetup4_9Library.IF.AppResExtSetDeviceSettingNS.AppResExtSetDeviceSetting resMessage = new MessageSetup4_9Library.IF.AppResExtSetDeviceSettingNS.AppResExtSetDeviceSetting();
                    AddErrorInfo(m_Main.AppReqExtSetDeviceSetting(reqMessage, ref resMessage), ref status);
                }
                return status;
            }
            finally
            {
                if (!IsLogin)
                {
                    // ログアウト
                    AddErrorInfo(Logout(authKey), ref status);
                }
            }
        }

        /// <summary>
        /// [詳細取得] 機能：装置設定取得
        /// </summary>
        /// <param name="reqGetDeviceSetting">装置設定取得要求</param>
        /// <param name="resGetDeviceSetting">装置設定取得応答</param>
        /// <returns>ステータス情報</returns>
        public override IF.StatusInfoNS.StatusInfo GetDeviceSetting(IF.ReqGetDeviceSettingNS.ReqGetDeviceSetting reqGetDeviceSetting, ref IF.ResGetDeviceSettingNS.ResGetDeviceSetting resGetDeviceSetting)
        {
            // Unlike GetDeviceInfo and GetAccountMap, reading device settings sends a key, so it
            // follows the login and logout order.
            IF.StatusInfoNS.StatusInfo status = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";
            string authKey = null;

            try
            {
                if (!IsLogin)
                {
                    // ログイン
                    AddErrorInfo(Login(ref authKey), ref status);
                }

                if (status.TotalStatus.Equals("1"))
                {
                    MessageSetup4_9Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting reqMessage = null;
                    // リクエストマッピング処理
                    reqMessage = V4_9.Convert.GetDeviceSettingParameter.ToReqMessage(reqGetDeviceSetting);

                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    //認証情報
                    reqMessage.OperatorInfo = new MessageSetup4_9Library.IF.AppReqExtGetDeviceSettingNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = authKey;
                    }

                    MessageSetup4_9Library.IF.AppResExtGetDeviceSettingNS.AppResExtGetDeviceSetting resMessage = new MessageSetup4_9Library.IF.AppResExtGetDeviceSettingNS.AppResExtGetDeviceSetting();
                    AddErrorInfo(m_Main.AppReqExtGetDeviceSetting(reqMessage, ref resMessage), ref status);
                    if (status.TotalStatus.Equals("1"))
                    {
                        // Mapped only after a clean call. A logout error in finally can still
                        // change the status after resGetDeviceSetting has been filled.
                        resGetDeviceSetting = V4_9.Convert.GetDeviceSettingParameter.ToResSdkIF(resMessage);
                    }
                }
                return status;
            }
            finally
            {
                if (!IsLogin)
                {
                    // ログアウト
                    AddErrorInfo(Logout(authKey), ref status);
                }
            }
        }

        /// <summary>
        /// [再起動] 機能：装置再起動
        /// </summary>
        /// <param name="reqReboot">装置再起動要求</param>
        /// <returns>ステータス情報</returns>
        public override IF.StatusInfoNS.StatusInfo Reboot(IF.ReqRebootNS.ReqReboot reqReboot)
        {
            // Reboot logs in like the other authenticated operations, but its finally block logs
            // out only under one status value.
            IF.StatusInfoNS.StatusInfo status = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";
            string authKey = null;

            try
            {
                if (!IsLogin)
                {
                    // ログイン
                    AddErrorInfo(Login(ref authKey), ref status);
                }

                if (status.TotalStatus.Equals("1"))
                {
                    MessageSetup4_9Library.IF.AppReqExtRebootNS.AppReqExtReboot reqMessage = null;
                    // リクエストマッピング処理
                    reqMessage = V4_9.Convert.RebootParameter.ToReqMessage(reqReboot);

                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    //認証情報
                    reqMessage.OperatorInfo = new MessageSetup4_9Library.IF.AppReqExtRebootNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = authKey;
                    }

                    MessageSetup4_9Library.IF.AppResExtRebootNS.AppResExtReboot resMessage = new MessageSetup4_9Library.IF.AppResExtRebootNS.AppResExtReboot();
                    // The reboot response is not passed back. The caller sees only the merged
                    // status.
                    AddErrorInfo(m_Main.AppReqExtReboot(reqMessage, ref resMessage), ref status);
                }
                return status;
            }
            finally
            {
                // The per-call session is closed only when status is "2". After a reboot request
                // that leaves status at "1", or one ending with another code, no logout is sent.
                // With a stored session, no logout happens here either.
                if (status.TotalStatus == "2" && !IsLogin)
                {
                    // ログアウト
                    AddErrorInfo(Logout(authKey), ref status);
                }
            }
        }

        /// <summary>
        /// [設定] 機能：アカウント対応情報設定
        /// </summary>
        /// <param name="reqSetAccountMapConfiguration">アカウント対応情報設定要求</param>
        /// <returns>ステータス情報</returns>
        public override IF.StatusInfoNS.StatusInfo SetAccountMapConfiguration(IF.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration reqSetAccountMapConfiguration)
        {
            // Makes one authenticated call for the account-map configuration. The status is the
            // only output.
            IF.StatusInfoNS.StatusInfo status = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";
            string authKey = null;

            try
            {
                if (!IsLogin)
                {
                    // ログイン
                    AddErrorInfo(Login(ref authKey), ref status);
                }

                if (status.TotalStatus.Equals("1"))
                {
                    MessageSetup4_9Library.IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration reqMessage = null;
                    // リクエストマッピング処理
                    reqMessage = V4_9.Convert.SetAccountMapConfigurationParameter.ToReqMessage(reqSetAccountMapConfiguration);

                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    //認証情報
                    reqMessage.OperatorInfo = new MessageSetup4_9Library.IF.AppReqExtSetAccountMapConfigurationNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = authKey;
                    }

                    MessageSetup4_9Library.IF.AppResExtSetAccountMapConfigurationNS.AppResExtSetAccountMapConfiguration resMessage = new MessageSetup4_9Library.IF.AppResExtSetAccountMapConfigurationNS.AppResExtSetAccountMapConfiguration();
                    AddErrorInfo(m_Main.AppReqExtSetAccountMapConfiguration(reqMessage, ref resMessage), ref status);
                }
                return status;
            }
            finally
            {
                if (!IsLogin)
                {
                    // ログアウト
                    AddErrorInfo(Logout(authKey), ref status);
                }
            }
        }

        /// <summary>
        /// [詳細取得] 機能：アカウント対応情報取得
        /// </summary>
        /// <param name="reqGetAccountMapConfiguration">アカウント対応情報取得要求</param>
        /// <param name="resGetAccountMapConfiguration">アカウント対応情報取得応答</param>
        /// <returns>ステータス情報</returns>
        public override IF.StatusInfoNS.StatusInfo GetAccountMapConfiguration(IF.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration reqGetAccountMapConfiguration, ref IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration resGetAccountMapConfiguration)
        {
            // An unauthenticated read. The converter builds the request, and only FunctionVersion
            // is added before sending.
            IF.StatusInfoNS.StatusInfo status = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";

            MessageSetup4_9Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration reqMessage = null;
            // リクエストマッピング処理
            reqMessage = V4_9.Convert.GetAccountMapConfigurationParameter.ToReqMessage(reqGetAccountMapConfiguration);

            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageSetup4_9Library.IF.AppResExtGetAccountMapConfigurationNS.AppResExtGetAccountMapConfiguration resMessage = new MessageSetup4_9Library.IF.AppResExtGetAccountMapConfigurationNS.AppResExtGetAccountMapConfiguration();
            AddErrorInfo(m_Main.AppReqExtGetAccountMapConfiguration(reqMessage, ref resMessage), ref status);
            if (status.TotalStatus.Equals("1"))
            {
                // レスポンスマッピング処理
                resGetAccountMapConfiguration = V4_9.Convert.GetAccountMapConfigurationParameter.ToResSdkIF(resMessage);
            }

            return status;
        }

        /// <summary>
        /// [設定] 機能：アカウント対応情報登録
        /// </summary>
        /// <param name="reqSetAccountMap">アカウント対応情報登録要求</param>
        /// <returns>ステータス情報</returns>
        public override IF.StatusInfoNS.StatusInfo SetAccountMap(IF.ReqSetAccountMapNS.ReqSetAccountMap reqSetAccountMap)
        {
            // Registers account-map data with the same login, call and finally-logout order as
            // SetAccountMapConfiguration.
            IF.StatusInfoNS.StatusInfo status = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";
            string authKey = null;

            try
            {
                if (!IsLogin)
                {
                    // ログイン
                    AddErrorInfo(Login(ref authKey), ref status);
                }

                if (status.TotalStatus.Equals("1"))
                {
                    MessageSetup4_9Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap reqMessage = null;
                    // リクエストマッピング処理
                    reqMessage = V4_9.Convert.SetAccountMapParameter.ToReqMessage(reqSetAccountMap);

                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    //認証情報
                    reqMessage.OperatorInfo = new MessageSetup4_9Library.IF.AppReqExtSetAccountMapNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = authKey;
                    }

                    MessageSetup4_9Library.IF.AppResExtSetAccountMapNS.AppResExtSetAccountMap resMessage = new MessageSetup4_9Library.IF.AppResExtSetAccountMapNS.AppResExtSetAccountMap();
                    AddErrorInfo(m_Main.AppReqExtSetAccountMap(reqMessage, ref resMessage), ref status);
                }
                return status;
            }
            finally
            {
                if (!IsLogin)
                {
                    // ログアウト
                    AddErrorInfo(Logout(authKey), ref status);
                }
            }
        }

        /// <summary>
        /// [詳細取得] 機能：アカウント対応情報登録取得
        /// </summary>
        /// <param name="reqGetAccountMap">アカウント対応情報登録取得要求</param>
        /// <param name="resGetAccountMap">アカウント対応情報登録取得応答</param>
        /// <returns>ステータス情報</returns>
        public override IF.StatusInfoNS.StatusInfo GetAccountMap(IF.ReqGetAccountMapNS.ReqGetAccountMap reqGetAccountMap, ref IF.ResGetAccountMapNS.ResGetAccountMap resGetAccountMap)
        {
            // Reads account-map data without authentication and maps it into resGetAccountMap only
            // when status stays "1".
            IF.StatusInfoNS.StatusInfo status = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";

            MessageSetup4_9Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap reqMessage = null;
            // リクエストマッピング処理
            reqMessage = V4_9.Convert.GetAccountMapParameter.ToReqMessage(reqGetAccountMap);

            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageSetup4_9Library.IF.AppResExtGetAccountMapNS.AppResExtGetAccountMap resMessage = new MessageSetup4_9Library.IF.AppResExtGetAccountMapNS.AppResExtGetAccountMap();
            AddErrorInfo(m_Main.AppReqExtGetAccountMap(reqMessage, ref resMessage), ref status);
            if (status.TotalStatus.Equals("1"))
            {
                // レスポンスマッピング処理
                resGetAccountMap = V4_9.Convert.GetAccountMapParameter.ToResSdkIF(resMessage);
            }

            return status;
        }

        /// <summary>
        /// ログイン(装置)
        /// </summary>
        /// <returns>ステータス情報</returns>
        public override IF.StatusInfoNS.StatusInfo Login()
        {
            // Opens a session for later operations to reuse. After it succeeds, m_Authkey is
            // non-empty, IsLogin turns true, and authenticated operations skip their own login and
            // logout.
            IF.StatusInfoNS.StatusInfo status = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";
            // ログイン済みならログアウト
            if (IsLogin)
            {
                // An existing session is closed first so the new key replaces it. For example,
                // with a stored key, a successful relogin sends one logout and then one login.
                AddErrorInfo(Logout(m_Authkey), ref status);
                // A logout ending in "2" returns before any login and leaves the old key in
                // m_Authkey, so IsLogin stays true.
                if (status.TotalStatus == "2")
                {
                    return status;
                }
                // Cleared before the new login so that, if that login fails, IsLogin reports false
                // instead of keeping a key that has already been logged out.
                m_Authkey = String.Empty;
            }
            // m_Authkey is empty here on every path, and the private Login writes into it only on
            // success. A failed or throwing login therefore leaves IsLogin false.
            AddErrorInfo(Login(ref m_Authkey), ref status);
            return status;
        }

        /// <summary>
        /// ログアウト(装置)
        /// </summary>
        /// <returns>ステータス情報</returns>
        public override IF.StatusInfoNS.StatusInfo Logout()
        {
            // Ends the stored session, if there is one.
            IF.StatusInfoNS.StatusInfo status = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";
            // With no session, "1" is returned without contacting the device.
            if (!IsLogin)
            {
                status.TotalStatus = "1";
                return status;
            }
            // Logout(m_Authkey) cannot return null here, because IsLogin has just shown the key to
            // be non-empty.
            AddErrorInfo(Logout(m_Authkey), ref status);
            // The key is cleared only when the merged status stays "1". After a failed logout with
            // error details the key is kept and IsLogin stays true, so Logout() can be called
            // again with the same key.
            if (status.TotalStatus == "1")
            {
                m_Authkey = String.Empty;
            }

            return status;
        }

        /// <summary>
        /// [削除] 機能：アイコン削除
        /// </summary>
        /// <param name="reqDeleteIcon">アイコン削除要求</param>
        /// <returns>ステータス情報</returns>
        public override IF.StatusInfoNS.StatusInfo DeleteIcon(IF.ReqDeleteIconNS.ReqDeleteIcon reqDeleteIcon)
        {
            // Deletes an icon with authentication. The device's response is not returned to the
            // caller.
            IF.StatusInfoNS.StatusInfo status = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";
            MessageSetup4_9Library.IF.StatusInfoNS.StatusInfo messageStatus = null;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    // ログイン
                    messageStatus = Login(ref authKey);
                    AddErrorInfo(messageStatus, ref status);
                }

                if (status.TotalStatus == "1")
                {
                    // 要求(AppExtDeleteIcon)を作成する
                    MessageSetup4_9Library.IF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon reqAppReqExtDeleteIcon = V4_9.Convert.DeleteIconParameter.ToReqMessage(reqDeleteIcon);
                    // 応答(AppExtDeleteIcon)を作成する
                    MessageSetup4_9Library.IF.AppResExtDeleteIconNS.AppResExtDeleteIcon resAppResExtDeleteIcon = new MessageSetup4_9Library.IF.AppResExtDeleteIconNS.AppResExtDeleteIcon();
                    reqAppReqExtDeleteIcon.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    // 認証情報を作成する
                    reqAppReqExtDeleteIcon.OperatorInfo = new MessageSetup4_9Library.IF.AppReqExtDeleteIconNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqAppReqExtDeleteIcon.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqAppReqExtDeleteIcon.OperatorInfo.AuthKey = authKey;
                    }

                    messageStatus = m_Main.AppReqExtDeleteIcon(reqAppReqExtDeleteIcon, ref resAppResExtDeleteIcon);
                    AddErrorInfo(messageStatus, ref status);
                }
            }
            #region Finally
            finally
            {
                if (!IsLogin)
                {
                    // ログアウト
                    messageStatus = Logout(authKey);
                    AddErrorInfo(messageStatus, ref status);
                }
            }
            #endregion Finally

            return status;
        }

        /// <summary>
        /// [設定] 機能：証明書設定(ブラウザ用)
        /// </summary>
        /// <param name="reqSetBrowserCertificate">証明書設定(ブラウザ用)要求</param>
        /// <param name="resSetBrowserCertificate">証明書設定(ブラウザ用)応答</param>
        /// <returns>ステータス情報</returns>
        public override IF.StatusInfoNS.StatusInfo SetBrowserCertificate(IF.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate reqSetBrowserCertificate, ref IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate resSetBrowserCertificate)
        {
            // Uploads a browser certificate with the stored key or a per-call login, and maps the
            // device's answer into resSetBrowserCertificate.
            IF.StatusInfoNS.StatusInfo status = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";
            MessageSetup4_9Library.IF.StatusInfoNS.StatusInfo messageStatus = null;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    // ログイン
                    messageStatus = Login(ref authKey);
                    AddErrorInfo(messageStatus, ref status);
                }

                if (status.TotalStatus == "1")
                {
                    // 要求(AppExtSetBrowserCertificate)を作成する
                    MessageSetup4_9Library.IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate reqAppReqExtSetBrowserCertificate = V4_9.Convert.SetBrowserCertificateParameter.ToReqMessage(reqSetBrowserCertificate);
                    // 応答(AppExtSetBrowserCertificate)を作成する
                    MessageSetup4_9Library.IF.AppResExtSetBrowserCertificateNS.AppResExtSetBrowserCertificate resAppResExtSetBrowserCertificate = new MessageSetup4_9Library.IF.AppResExtSetBrowserCertificateNS.AppResExtSetBrowserCertificate();
                    // These fields are copied from the caller's request after conversion, so the
                    // caller's values are the ones sent even if the converter set them
                    // differently.
                    reqAppReqExtSetBrowserCertificate.CertificateType = reqSetBrowserCertificate.CertificateType;
                    reqAppReqExtSetBrowserCertificate.Password = reqSetBrowserCertificate.Password;
                    reqAppReqExtSetBrowserCertificate.FileName = reqSetBrowserCertificate.FileName;
                    reqAppReqExtSetBrowserCertificate.theSignedForm = reqSetBrowserCertificate.theSignedForm;
                    reqAppReqExtSetBrowserCertificate.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    // 認証情報を作成する
                    reqAppReqExtSetBrowserCertificate.OperatorInfo = new MessageSetup4_9Library.IF.AppReqExtSetBrowserCertificateNS.OperatorInfo();
                    // The certificate stream is attached as the caller passed it. The method does
                    // not read, rewind or dispose it.
                    reqAppReqExtSetBrowserCertificate.FileStream = reqSetBrowserCertificate.FileStream;
                    if (IsLogin)
                    {
                        reqAppReqExtSetBrowserCertificate.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqAppReqExtSetBrowserCertificate.OperatorInfo.AuthKey = authKey;
                    }

                    messageStatus = m_Main.AppReqExtSetBrowserCertificate(reqAppReqExtSetBrowserCertificate, ref resAppResExtSetBrowserCertificate);
                    AddErrorInfo(messageStatus, ref status);
                    // The null test covers the message call replacing the ref response with null.
                    // Only when a response exists and the status is clean is the caller's object
                    // replaced.
                    if (status.TotalStatus == "1" && resAppResExtSetBrowserCertificate != null)
                    {
                        resSetBrowserCertificate = V4_9.Convert.SetBrowserCertificateParameter.ToResSdkIF(resAppResExtSetBrowserCertificate);
                    }
                }
            }
            #region Finally
            finally
            {
                if (!IsLogin)
                {
                    // ログアウト
                    messageStatus = Logout(authKey);
                    AddErrorInfo(messageStatus, ref status);
                }
            }
            #endregion Finally

            return status;
        }

        /// <summary>
        /// [詳細取得] 機能：証明書一覧取得(ブラウザ用)
        /// </summary>
        /// <param name="reqGetBrowserCertificateList">証明書一覧取得(ブラウザ用)要求</param>
        /// <param name="resGetBrowserCertificateList">証明書一覧取得(ブラウザ用)応答</param>
        /// <returns>ステータス情報</returns>
        public override IF.StatusInfoNS.StatusInfo GetBrowserCertificateList(IF.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList reqGetBrowserCertificateList, ref IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList resGetBrowserCertificateList)
        {
            // Lists browser certificates with authentication. CertificateType is copied onto the
            // converted request before sending.
            IF.StatusInfoNS.StatusInfo status = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";

            MessageSetup4_9Library.IF.StatusInfoNS.StatusInfo messageStatus = null;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    // ログイン
                    messageStatus = Login(ref authKey);
                    AddErrorInfo(messageStatus, ref status);
                }

                if (status.TotalStatus == "1")
                {
                    // 要求(AppExtGetBrowserCertificateList)を作成する
                    MessageSetup4_9Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList reqAppReqExtGetBrowserCertificateList = V4_9.Convert.GetBrowserCertificateListParameter.ToReqMessage(reqGetBrowserCertificateList);
                    // 応答(AppExtGetBrowserCertificateList)を作成する
                    MessageSetup4_9Library.IF.AppResExtGetBrowserCertificateListNS.AppResExtGetBrowserCertificateList resAppResExtGetBrowserCertificateList = new MessageSetup4_9Library.IF.AppResExtGetBrowserCertificateListNS.AppResExtGetBrowserCertificateList();
                    reqAppReqExtGetBrowserCertificateList.CertificateType = reqGetBrowserCertificateList.CertificateType;
                    reqAppReqExtGetBrowserCertificateList.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    // 認証情報を作成する
                    reqAppReqExtGetBrowserCertificateList.OperatorInfo = new MessageSetup4_9Library.IF.AppReqExtGetBrowserCertificateListNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqAppReqExtGetBrowserCertificateList.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqAppReqExtGetBrowserCertificateList.OperatorInfo.AuthKey = authKey;
                    }

                    messageStatus = m_Main.AppReqExtGetBrowserCertificateList(reqAppReqExtGetBrowserCertificateList, ref resAppResExtGetBrowserCertificateList);
                    AddErrorInfo(messageStatus, ref status);
                    // resGetBrowserCertificateList is replaced only when status is "1" and a
                    // response object exists.
                    if (status.TotalStatus == "1" && resAppResExtGetBrowserCertificateList != null)
                    {
                        resGetBrowserCertificateList = V4_9.Convert.GetBrowserCertificateListParameter.ToResSdkIF(resAppResExtGetBrowserCertificateList);
                    }
                }
            }
            #region Finally
            finally
            {
                if (!IsLogin)
                {
                    // ログアウト
                    messageStatus = Logout(authKey);
                    AddErrorInfo(messageStatus, ref status);
                }
            }
            #endregion Finally
            return status;
        }

        /// <summary>
        /// [削除] 機能：証明書削除(ブラウザ用)
        /// </summary>
        /// <param name="reqDeleteBrowserCertificate">証明書削除(ブラウザ用)要求</param>
        /// <returns>ステータス情報</returns>
        public override IF.StatusInfoNS.StatusInfo DeleteBrowserCertificate(IF.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate reqDeleteBrowserCertificate)
        {
            // Deletes a browser certificate, selected by the CertificateID copied from the
            // caller's request after conversion.
            IF.StatusInfoNS.StatusInfo status = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";
            MessageSetup4_9Library.IF.StatusInfoNS.StatusInfo messageStatus = null;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    // ログイン
                    messageStatus = Login(ref authKey);
                    AddErrorInfo(messageStatus, ref status);
                }

                if (status.TotalStatus == "1")
                {
                    // 要求(AppExtDeleteBrowserCertificate)を作成する
                    MessageSetup4_9Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate reqAppReqExtDeleteBrowserCertificate = V4_9.Convert.DeleteBrowserCertificateParameter.ToReqMessage(reqDeleteBrowserCertificate);
                    // 応答(AppExtDeleteBrowserCertificate)を作成する
                    MessageSetup4_9Library.IF.AppResExtDeleteBrowserCertificateNS.AppResExtDeleteBrowserCertificate resAppResExtDeleteBrowserCertificate = new MessageSetup4_9Library.IF.AppResExtDeleteBrowserCertificateNS.AppResExtDeleteBrowserCertificate();
                    reqAppReqExtDeleteBrowserCertificate.CertificateID = reqDeleteBrowserCertificate.CertificateID;
                    reqAppReqExtDeleteBrowserCertificate.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    // 認証情報を作成する
                    reqAppReqExtDeleteBrowserCertificate.OperatorInfo = new MessageSetup4_9Library.IF.AppReqExtDeleteBrowserCertificateNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqAppReqExtDeleteBrowserCertificate.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqAppReqExtDeleteBrowserCertificate.OperatorInfo.AuthKey = authKey;
                    }

                    messageStatus = m_Main.AppReqExtDeleteBrowserCertificate(reqAppReqExtDeleteBrowserCertificate, ref resAppResExtDeleteBrowserCertificate);
                    AddErrorInfo(messageStatus, ref status);
                }
            }
            #region Finally
            finally
            {
                if (!IsLogin)
                {
                    // ログアウト
                    messageStatus = Logout(authKey);
                    AddErrorInfo(messageStatus, ref status);
                }
            }
            #endregion Finally


            return status;
        }

        /// <summary>
        /// [設定] 機能：証明書設定(アプリケーション用)
        /// </summary>
        /// <param name="reqSetBrowserApplicationCertificate">証明書設定(アプリケーション用)要求</param>
        /// <returns>ステータス情報</returns>
        public override IF.StatusInfoNS.StatusInfo SetBrowserApplicationCertificate(IF.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate reqSetBrowserApplicationCertificate)
        {
            // Uploads an application certificate with authentication. The status is the only
            // result.
            IF.StatusInfoNS.StatusInfo status = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";
            MessageSetup4_9Library.IF.StatusInfoNS.StatusInfo messageStatus = null;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    // ログイン
                    messageStatus = Login(ref authKey);
                    AddErrorInfo(messageStatus, ref status);
                }

                if (status.TotalStatus == "1")
                {
                    // 要求(AppExtSetBrowserApplicationCertificate)を作成する
                    MessageSetup4_9Library.IF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate reqAppReqExtSetBrowserApplicationCertificate = V4_9.Convert.SetBrowserApplicationCertificateParameter.ToReqMessage(reqSetBrowserApplicationCertificate);
                    // 応答(AppExtSetBrowserApplicationCertificate)を作成する
                    MessageSetup4_9Library.IF.AppResExtSetBrowserApplicationCertificateNS.AppResExtSetBrowserApplicationCertificate resAppResExtSetBrowserApplicationCertificate = new MessageSetup4_9Library.IF.AppResExtSetBrowserApplicationCertificateNS.AppResExtSetBrowserApplicationCertificate();
                    // No ApplicationRegistration is created here, unlike in
                    // GetBrowserApplicationCertificate. The converted request must already carry
                    // one, and so must the caller's request, or these two lines throw.
                    reqAppReqExtSetBrowserApplicationCertificate.ApplicationRegistration.ID = reqSetBrowserApplicationCertificate.ApplicationRegistration.ID;
                    reqAppReqExtSetBrowserApplicationCertificate.ApplicationRegistration.No = reqSetBrowserApplicationCertificate.ApplicationRegistration.No;
                    reqAppReqExtSetBrowserApplicationCertificate.Password = reqSetBrowserApplicationCertificate.Password;
                    reqAppReqExtSetBrowserApplicationCertificate.FileName = reqSetBrowserApplicationCertificate.FileName;
                    reqAppReqExtSetBrowserApplicationCertificate.theSignedForm = reqSetBrowserApplicationCertificate.theSignedForm;
                    reqAppReqExtSetBrowserApplicationCertificate.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    // 認証情報を作成する
                    reqAppReqExtSetBrowserApplicationCertificate.OperatorInfo = new MessageSetup4_9Library.IF.AppReqExtSetBrowserApplicationCertificateNS.OperatorInfo();
                    // The stream is passed through as given, alongside the password and file name
                    // copied above.
                    reqAppReqExtSetBrowserApplicationCertificate.FileStream = reqSetBrowserApplicationCertificate.FileStream;
                    if (IsLogin)
                    {
                        reqAppReqExtSetBrowserApplicationCertificate.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqAppReqExtSetBrowserApplicationCertificate.OperatorInfo.AuthKey = authKey;
                    }

                    messageStatus = m_Main.AppReqExtSetBrowserApplicationCertificate(reqAppReqExtSetBrowserApplicationCertificate, ref resAppResExtSetBrowserApplicationCertificate);
                    AddErrorInfo(messageStatus, ref status);
                }
            }
            #region Finally
            finally
            {
                if (!IsLogin)
                {
                    // ログアウト
                    messageStatus = Logout(authKey);
                    AddErrorInfo(messageStatus, ref status);
                }
            }
            #endregion Finally


            return status;
        }

        /// <summary>
        /// [詳細取得] 機能：証明書設定(アプリケーション用)取得
        /// </summary>
        /// <param name="reqGetBrowserApplicationCertificate">証明書設定(アプリケーション用)取得要求</param>
        /// <param name="resGetBrowserApplicationCertificate">証明書設定(アプリケーション用)取得応答</param>
        /// <returns>ステータス情報</returns>
        public override IF.StatusInfoNS.StatusInfo GetBrowserApplicationCertificate(IF.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate reqGetBrowserApplicationCertificate, ref IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate resGetBrowserApplicationCertificate)
        {
            // Reads an application certificate with authentication and returns both the mapped
            // response and the device's FileStream.
            IF.StatusInfoNS.StatusInfo status = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";

            MessageSetup4_9Library.IF.StatusInfoNS.StatusInfo messageStatus = null;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    // ログイン
                    messageStatus = Login(ref authKey);
                    AddErrorInfo(messageStatus, ref status);
                }

                if (status.TotalStatus == "1")
                {
                    // 要求(AppExtGetBrowserApplicationCertificate)を作成する
                    MessageSetup4_9Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate reqAppReqExtGetBrowserApplicationCertificate = V4_9.Convert.GetBrowserApplicationCertificateParameter.ToReqMessage(reqGetBrowserApplicationCertificate);
                    // 応答(AppExtGetBrowserApplicationCertificate)を作成する
                    MessageSetup4_9Library.IF.AppResExtGetBrowserApplicationCertificateNS.AppResExtGetBrowserApplicationCertificate resAppResExtGetBrowserApplicationCertificate = new MessageSetup4_9Library.IF.AppResExtGetBrowserApplicationCertificateNS.AppResExtGetBrowserApplicationCertificate();
                    // A fresh ApplicationRegistration replaces whatever the converter produced. ID
                    // and No are then copied from the caller, whose ApplicationRegistration must
                    // be non-null.
                    reqAppReqExtGetBrowserApplicationCertificate.ApplicationRegistration = new MessageSetup4_9Library.IF.AppReqExtGetBrowserApplicationCertificateNS.ApplicationRegistration();
                    reqAppReqExtGetBrowserApplicationCertificate.ApplicationRegistration.ID = reqGetBrowserApplicationCertificate.ApplicationRegistration.ID;
                    reqAppReqExtGetBrowserApplicationCertificate.ApplicationRegistration.No = reqGetBrowserApplicationCertificate.ApplicationRegistration.No;
                    reqAppReqExtGetBrowserApplicationCertificate.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    // 認証情報を作成する
                    reqAppReqExtGetBrowserApplicationCertificate.OperatorInfo = new MessageSetup4_9Library.IF.AppReqExtGetBrowserApplicationCertificateNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqAppReqExtGetBrowserApplicationCertificate.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqAppReqExtGetBrowserApplicationCertificate.OperatorInfo.AuthKey = authKey;
                    }

                    messageStatus = m_Main.AppReqExtGetBrowserApplicationCertificate(reqAppReqExtGetBrowserApplicationCertificate, ref resAppResExtGetBrowserApplicationCertificate);
                    AddErrorInfo(messageStatus, ref status);
                    if (status.TotalStatus == "1" && resAppResExtGetBrowserApplicationCertificate != null)
                    {
                        resGetBrowserApplicationCertificate = V4_9.Convert.GetBrowserApplicationCertificateParameter.ToResSdkIF(resAppResExtGetBrowserApplicationCertificate);
                        // Set after mapping, so the caller receives the message response's
                        // FileStream itself.
                        resGetBrowserApplicationCertificate.FileStream = resAppResExtGetBrowserApplicationCertificate.FileStream;
                    }
                }
            }
            #region Finally
            finally
            {
                if (!IsLogin)
                {
                    // ログアウト
                    messageStatus = Logout(authKey);
                    AddErrorInfo(messageStatus, ref status);
                }
            }
            #endregion Finally

            return status;
        }

        #region Private

        /// <summary>
        /// ログイン
        /// </summary>
        /// <param name="authKey">認証キー</param>
        /// <returns></returns>
        private MessageSetup4_9Library.IF.StatusInfoNS.StatusInfo Login(ref string authKey)
        {
            // Checks the stored login request before contacting the device. Each missing piece
            // throws SDKLibraryInvalidOperationException with its own message instead of returning
            // a status, so callers' finally blocks run with authKey still null.
            if (m_AppReqExtLogin == null)
            {
                throw new OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOGIN_SETTING);
            }
            if (m_AppReqExtLogin.OperatorInfo == null)
            {
                throw new OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException(NOT_SET_OPERATOR_INFO);
            }
            // Only null is rejected. An empty user name or password passes these checks and is
            // sent to the device as is.
            if (m_AppReqExtLogin.OperatorInfo.UserName == null)
            {
                throw new OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException(NOT_SET_USER_NAME);
            }
            if (m_AppReqExtLogin.OperatorInfo.UserPassword == null)
            {
                throw new OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException(NOT_SET_USER_PASSWORD);
            }
            // DeviceLock is checked last, so a setting missing both OperatorInfo and DeviceLock
            // reports only the OperatorInfo message.
            if (m_AppReqExtLogin.DeviceLock == null)
            {
                throw new OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOCK);
            }

            // The shared request object is stamped with the current FunctionVersion on each login,
            // so a version change between logins is picked up.
            m_AppReqExtLogin.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageSetup4_9Library.IF.AppResExtLoginNS.AppResExtLogin appResExtLogin = new MessageSetup4_9Library.IF.AppResExtLoginNS.AppResExtLogin();

            // The device's answer goes into a fresh response object each time. The shared request
            // object is not cleared afterwards.
            MessageSetup4_9Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = m_Main.AppReqExtLogin(m_AppReqExtLogin, ref appResExtLogin);
            if (messageStatusInfo.TotalStatus == "1")
            {
                // authKey is written only on "1". On any other status the caller's variable keeps
                // its value: null for per-call logins, empty for Login().
                authKey = appResExtLogin.OperatorInfo.AuthKey;
            }

            // The message status is returned unmerged, so callers fold it into their own status
            // with AddErrorInfo.
            return messageStatusInfo;
        }

        /// <summary>
        ///  ログアウト
        /// </summary>
        /// <param name="authKey">認証キー</param>
        /// <returns></returns>
        private MessageSetup4_9Library.IF.StatusInfoNS.StatusInfo Logout(string authKey)
        {
            // A null or empty key means there is no session to close, so no request is sent.
            if (authKey == null || authKey.Equals(String.Empty))
            {
                // AddErrorInfo ignores a null status. For example, when a per-call login fails,
                // authKey stays null and the finally block adds nothing.
                return null;
            }

            MessageSetup4_9Library.IF.AppReqExtLogoutNS.AppReqExtLogout appreqExtLogout = new MessageSetup4_9Library.IF.AppReqExtLogoutNS.AppReqExtLogout();
            MessageSetup4_9Library.IF.AppResExtLogoutNS.AppResExtLogout appResExtLogout = new MessageSetup4_9Library.IF.AppResExtLogoutNS.AppResExtLogout();
            appreqExtLogout.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            appreqExtLogout.OperatorInfo = new MessageSetup4_9Library.IF.AppReqExtLogoutNS.OperatorInfo();
            // Only the key identifies the session. The logout request carries no user name or
            // password.
            appreqExtLogout.OperatorInfo.AuthKey = authKey;
            // Returns the message status unchanged. This method never touches m_Authkey; that is
            // left to the public Login() and Logout().
            return m_Main.AppReqExtLogout(appreqExtLogout, ref appResExtLogout);
        }

        /// <summary>
        /// エラー発生時のエラー情報リストへの追加
        /// </summary>
        /// <param name="messageStatusInfo">SDKLibraryの StatusInfo</param>
        /// <param name="sequenceStatusInfo">SequenceSetupLibraryのStatusInfo</param>
        private void AddErrorInfo(MessageSetup4_9Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // Merges only failures that come with error details. A non-"1" status whose
            // ErrorInfoList or StatusErrorInfo is null changes nothing, so the sequence status
            // stays "1" and later steps still run.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1" &&
                messageStatusInfo.ErrorInfoList != null && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
            {
                // The latest failure's code overwrites the sequence code. For example, a failed
                // details call followed by a failed logout leaves the logout's code, while the
                // list keeps both calls' errors.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // The list is created only on the first merged failure, so a status that never saw
                // one keeps a null ErrorInfoList.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.ErrorInfoList();
                }
                object src;
                object dst;
                // Errors are appended in the message list's order, after any entries merged by
                // earlier calls.
                foreach (MessageSetup4_9Library.IF.StatusInfoNS.StatusErrorInfo errorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    src = errorInfo;
                    dst = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo();
                    // Each message-level error is copied into a new sequence-level object by
                    // CopyValue.AToB. An entry for which AToB returns false is dropped without
                    // raising an error.
                    if (new V4_9.Convert.CopyValue().AToB(src, ref dst))
                    {

                        // A clone of the copied object is what goes into the list.
                        IF.StatusInfoNS.StatusErrorInfo item = ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)dst).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(item);
                    }
                }
            }
        }

        #endregion

        #region Public

        /// <summary>
        /// 装置に接続済みかどうか
        /// </summary>
        public override bool IsLogin
        {
            get
            {
                // A non-empty m_Authkey is the only sign of a session. The constructor's
                // String.Empty and Logout()'s reset both make this false, and Login() sets it only
                // from a successful response.
                if (!m_Authkey.Equals(String.Empty))
                {
                    return true;
                }
                return false;
            }
        }
        #endregion
    }
}
