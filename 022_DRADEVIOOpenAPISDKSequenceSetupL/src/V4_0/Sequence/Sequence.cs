/*
 * Implements the version 4.0 request sequences. Each public method converts the caller's request
 * type into a message object through a Convert helper, stamps the configured FunctionVersion on
 * it, sends it through the shared MainControlManager, and converts the response back only when the
 * merged status is still MODE_SUCCESS. Methods that need authority use the stored session key when
 * IsLogin is true; otherwise they log in with a temporary key and log that key out again in a
 * finally block. AddErrorInfo folds every message status into one sequence StatusInfo, which
 * starts at MODE_SUCCESS and changes only when a failure carries error entries.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;

///////////////////////////////////////////////////////////////////////////////
/// <summary>
/// API連携シーケンス共通部
/// </summary>
///////////////////////////////////////////////////////////////////////////////
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Sequence
{
    /// <summary>
    /// API連携シーケンス共通クラス
    /// </summary>
    internal class Sequence : SequenceManager
    {
        // ※エラーメッセージは変更は不可能。変更する場合、納品物件IFの変更する対象に入れる必要がある
        private const string NOT_SET_DEVICE_LOGIN_SETTING = "DeviceCommunicationSetting.DeviceLoginSetting is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting parameter and call InitDeviceCommunicationSetting method.";
        /// <summary>
        /// This text and the three below it are thrown by the private Login. That method checks the
        /// operator info, user name, password and device lock in that order, so a caller sees only
        /// the first missing setting, even when several are unset.
        /// </summary>
        private const string NOT_SET_OPERATOR_INFO = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo parameter and call InitDeviceCommunicationSetting method.";
        private const string NOT_SET_USER_NAME = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName parameter and call InitDeviceCommunicationSetting method.";
        private const string NOT_SET_USER_PASSWORD = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword parameter and call InitDeviceCommunicationSetting method.";
        private const string NOT_SET_DEVICE_LOCK = "DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        /// Shared connection manager that every request goes through. Each method reads
        /// DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion from it at the moment
        /// it builds a message, so a change to that setting applies from the next request onward.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup4_0Library.MainControlManager m_Main = null;
        /// <summary>
        /// Login request built once in the constructor and reused by every login, both explicit and
        /// temporary. The private Login only refreshes its FunctionVersion before sending, so the
        /// user name, password and device lock stay as they were at construction.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtLoginNS.AppReqExtLogin m_AppReqExtLogin = null;
        /// <summary>
        /// Key obtained by an explicit Login() call. IsLogin is true exactly when it is non-empty.
        /// Keys from the per-call temporary logins live only in local variables and are never
        /// stored here, so one method call cannot leave a session behind in this field.
        /// </summary>
        private string m_Authkey;

        /// <summary>
        /// コンストラクタ(セッション情報取得あり:OpenAPI)
        /// </summary>
        /// <param name="mainControlManager">通信先情報</param>
        /// <param name="deviceLoginSetting">ログイン設定</param>
        public Sequence(DRADEVIO.OpenAPISDK.MessageSetup4_0Library.MainControlManager mainControlManager, DeviceLoginSetting deviceLoginSetting)
        {
            // Starts empty because IsLogin calls Equals on this field; empty means logged out, and
            // a new instance therefore begins without a session.
            m_Authkey = string.Empty;
            m_Main = mainControlManager;
            // A new login request is filled field by field from deviceLoginSetting. Reassigning
            // properties on that setting object after construction does not reach the request used
            // for later logins.
            m_AppReqExtLogin = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtLoginNS.AppReqExtLogin();
            // A null deviceLoginSetting fails here with a NullReferenceException. A null
            // DeviceLock is accepted at this point and is rejected only when a login is actually
            // attempted.
            m_AppReqExtLogin.DeviceLock = deviceLoginSetting.DeviceLock;
            // Without OperatorInfo the constructor does not touch the request's OperatorInfo. If
            // it is null, the private Login throws the missing-operator-info error the first time
            // a login is needed.
            if (deviceLoginSetting.OperatorInfo != null)
            {
                m_AppReqExtLogin.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtLoginNS.OperatorInfo();
                // UserName and UserPassword may be null here. They are checked only in the private
                // Login, so construction itself never fails for them.
                m_AppReqExtLogin.OperatorInfo.UserName = deviceLoginSetting.OperatorInfo.UserName;
                m_AppReqExtLogin.OperatorInfo.UserPassword = deviceLoginSetting.OperatorInfo.UserPassword;
            }
        }

        ///////////////////////////////////////////////////////////////////////
        #region //// API Common ////

        /// <summary>
        /// Get DeviceInfo.
        /// </summary>
        /// <param name="deviceInfo">Response deviceInfo. Output Parameter.</param>
        /// <returns>CommonParameter. Response statusInfo.</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            // API_Common用メッセージ変数作成
            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo messageIF
                = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            //Version2.2以降ではFunctionVersionは指定した値
            messageIF.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // API_Common用メッセージ変数作成
            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo messageResult
                = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();

            // API_Common用ステータス
            StatusInfo status = new StatusInfo();
            // Pattern shared by every method: the sequence status starts as MODE_SUCCESS, and in
            // this method only AddErrorInfo can change it, so the success check below means that
            // no error entries have been merged. This request is sent without a login and carries
            // no auth key.
            status.TotalStatus = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo.MODE_SUCCESS;

            // 実際のAPIを使う
            this.AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(messageIF, ref messageResult), ref status);

            // 結果があるなら、引数を領域を作成
            if (status.TotalStatus.Equals(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo.MODE_SUCCESS))
            {
                // deviceInfo is replaced only on success. On failure the reference the caller
                // passed in is left as it was, so callers must check the returned status before
                // reading it.
                deviceInfo = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.DeviceInfoParameter.ToResSdkIF(messageResult);
            }
            return status;
        }

        #endregion
        ///////////////////////////////////////////////////////////////////////
        #region //// 認証API ////

        /// <summary>
        /// 認証情報のチェックを行う
        /// </summary>
        /// <param name="reqConfirm">Request reqConfirm. Input Parameter.</param>
        /// <param name="resConfirm">Response resConfirm. Output Parameter.</param>
        /// <returns>CommonParameter. Response statusInfo.</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo Confirm(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            // シーケンス用ステータス
            StatusInfo statusSeq = new StatusInfo();
            // Like GetDeviceInfo, Confirm needs no login: the converted request is sent without
            // OperatorInfo or an auth key, and no temporary session is opened or closed.
            statusSeq.TotalStatus = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo.MODE_SUCCESS;

            // IFのパラメータをメッセージに変更
            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm messageReq = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            // FunctionVersion is set after conversion, so it overrides whatever ToReqMessage left
            // in the message. The version therefore comes from the current communication setting
            // rather than from the caller's request.
            messageReq.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // The response object is created here and passed by ref. The manager may fill it or
            // replace it, and it is converted into the caller's type only when the merged status
            // is still success.
            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtConfirmNS.AppResExtConfirm messageRes = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtConfirmNS.AppResExtConfirm();
            // メッセージのAPIを実行
            this.AddErrorInfo(m_Main.AppReqExtConfirm(messageReq, ref messageRes), ref statusSeq);

            // 結果があるなら、引数を領域を作成
            if (statusSeq.TotalStatus.Equals(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo.MODE_SUCCESS))
            {
                // メッセージをIFのパラメータに変更
                resConfirm = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.ConfirmParameter.ToResSdkIF(messageRes);
            }

            return statusSeq;
        }

        #endregion
        ///////////////////////////////////////////////////////////////////////
        #region //// アプリケーション登録API ////

        #region //// 機能一覧取得 ////

        /// <summary>
        /// 機能一覧取得(Ssp)
        /// </summary>
        /// <param name="resGetApplicationList">機能一覧取得 レスポンス</param>
        /// <returns>共通部分 レスポンス</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetApplicationList(ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList resGetApplicationList)
        {
            //*****メッセージ用変数作成*****
            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtGetApplicationListNS.AppReqExtGetApplicationList messageIF
                = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtGetApplicationListNS.AppReqExtGetApplicationList();
            // This request takes no input from the caller. The message carries only the function
            // version, and because no login is made, it has no auth key.
            messageIF.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            
            //*****メッセージ用結果変数作成*****
            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList messageRes =
                new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList();

            //共通部ステータス（エラー情報）作成
            StatusInfo statusSeq = new StatusInfo();
            statusSeq.TotalStatus = StatusInfo.MODE_SUCCESS;//1合格として作成
            
            //*****メッセージで使われているAPIの実行*****
            this.AddErrorInfo(m_Main.AppReqExtGetApplicationList(messageIF, ref messageRes), ref statusSeq);

            //合格の場合作成
            if (statusSeq.TotalStatus.Equals(StatusInfo.MODE_SUCCESS))
            {
                // Only on success is the output replaced with a freshly converted object.
                // Otherwise the caller's original value stays in place, possibly null.
                resGetApplicationList = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.GetApplicationListParameter.ToResSdkIF(messageRes);
            }

            return statusSeq;
        }

        #endregion

        #region //// アプリケーション削除(SSP) ////

        /// <summary>
        /// アプリケーション削除
        /// </summary>
        /// <param name="reqDeleteApplication">アプリケーション削除(SSP) リクエスト</param>
        /// <param name="resDeleteApplication">アプリケーション削除(SSP) レスポンス</param>
        /// <returns>共通部分 レスポンス</returns>
        public override StatusInfo DeleteApplication(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ReqDeleteApplication reqDeleteApplication, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication resDeleteApplication)
        {
            //*****シーケンス用ステータス（エラー情報）作成*****
            StatusInfo statusSeq = new StatusInfo();
            statusSeq.TotalStatus = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo.MODE_SUCCESS;//1合格として作成
            // Holds the key of a login made only for this call. It stays null when a stored
            // session already exists or when that login fails, and the finally block relies on
            // this to decide whether anything needs to be logged out.
            string tmpAuthkey = null;

            // The try/finally ends the temporary login even if conversion or the request throws.
            // The return expression is evaluated before finally runs, so changes the logout makes
            // to statusSeq's fields reach the caller only through the object statusSeq refers to.
            try
            {
                //*****ログイン*****
                if (!this.IsLogin)
                {
                    // A failed login leaves tmpAuthkey null. If that failure carries error
                    // entries, it moves statusSeq off success, so the request below is skipped.
                    // Missing login settings make the private Login throw rather than return a
                    // status.
                    this.AddErrorInfo(this.Login(ref tmpAuthkey), ref statusSeq);
                }

                //ログイン成功の場合
                if (statusSeq.TotalStatus.Equals(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo.MODE_SUCCESS))
                {                    
                    //*****メッセージ用変数作成*****
                    //アプリケーション削除(SSP) リクエスト変数作成
                    DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication messageReq = null;
                    // Conversion happens only after the login step passed, so a request that
                    // cannot be authenticated is never converted or sent.
                    messageReq = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.DeleteApplicationParameter.ToReqMessage(reqDeleteApplication);
                    messageReq.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    messageReq.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtDeleteApplicationNS.OperatorInfo();
                    // IsLogin is checked again instead of reusing an earlier result. With a stored
                    // session the call uses m_Authkey; otherwise it uses the temporary key from
                    // the login above. Every authenticated method repeats this same choice.
                    if (this.IsLogin)
                    {
                        messageReq.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        messageReq.OperatorInfo.AuthKey = tmpAuthkey;
                    }

                    //アプリケーション削除(SSP) レスポンス変数作成
                    DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication messageRes =
                        new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication();

                    //*****メッセージで使われているAPIの実行*****
                    this.AddErrorInfo(m_Main.AppReqExtDeleteApplication(messageReq, ref messageRes), ref statusSeq);

                    //合格の場合作成
                    if (statusSeq.TotalStatus.Equals(StatusInfo.MODE_SUCCESS))
                    {
                        // The output is filled in place rather than replaced, so
                        // resDeleteApplication must already be a non-null object. Only the
                        // registration number is copied from the response.
                        resDeleteApplication.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ApplicationRegistration();
                        resDeleteApplication.ApplicationRegistration.No = messageRes.ApplicationRegistration.No;
                    }
                }

                return statusSeq;
            }
            finally
            {
                //*****ログアウト*****
                if (!this.IsLogin)
                {
                    // Runs only when no stored session exists. If the login failed, tmpAuthkey is
                    // null, Logout returns null without contacting the device, and AddErrorInfo
                    // ignores that null. A logout failure with error entries changes statusSeq's
                    // TotalStatus even after a successful delete.
                    this.AddErrorInfo(Logout(tmpAuthkey), ref statusSeq);
                }
            }
        }

        #endregion

        #region //// アプリケーション登録／設定(SSP) ////

        /// <summary>
        /// アプリケーション登録／設定
        /// </summary>
        /// <param name="reqApplicationRegistration">アプリケーション登録／設定 リクエスト</param>
        /// <param name="resApplicationRegistration">アプリケーション登録／設定 レスポンス</param>
        /// <returns>共通部分 ステータス</returns>
        public override StatusInfo SetApplication(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.ReqApplicationRegistration reqApplicationRegistration, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS.ResApplicationRegistration resApplicationRegistration)
        {
            //*****シーケンス用ステータス（エラー情報）作成*****
            StatusInfo statusSeq = new StatusInfo();
            statusSeq.TotalStatus = StatusInfo.MODE_SUCCESS;//1合格として作成
            //*****メッセージ用結果変数作成*****
            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.StatusInfoNS.StatusInfo messageStatus = null;
            // Temporary session key for this call only: null until a login made here succeeds, and
            // logged out in the finally block.
            string tmpAuthkey = null;

            try
            {
                //*****ログイン*****
                if (!this.IsLogin)
                {
                    messageStatus = this.Login(ref tmpAuthkey);
                    this.AddErrorInfo(messageStatus, ref statusSeq);
                }

                //ログイン成功の場合
                if (statusSeq.TotalStatus == StatusInfo.MODE_SUCCESS)
                {
                    // The three request stages share these objects: the registration request, the
                    // details request and an optional array of custom-control requests. A single
                    // ToReqMessage call below fills all of them from the caller's one request.
                    DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication messageApplication
                        = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication();
                    DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtSetApplicationNS.AppResExtSetApplication messageApplicationRes
                        = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtSetApplicationNS.AppResExtSetApplication();
                    DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails messageApplicationDetails
                        = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
                    DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails messageApplicationDetailsRes
                        = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails();
                    DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] messageCustomizedList = null; //カスタム情報選択請求アプリケーション登録／設定請求を設定
                    DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl[] messageCustomizedListRes = null; //カスタム情報選択請求アプリケーション登録／設定応答を設定

                    //*****メッセージ用変数作成*****
                    // アプリケーション登録／設定 リクエスト変数作成
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.SetApplicationParameter.ToReqMessage(reqApplicationRegistration
                        , ref messageApplication, ref messageApplicationDetails, ref messageCustomizedList);
                    // Only the first-stage request gets its FunctionVersion and OperatorInfo here.
                    // The details and custom-control requests are completed later, once the device
                    // has returned the registration number they must refer to.
                    messageApplication.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    messageApplication.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetApplicationNS.OperatorInfo();
                    if (this.IsLogin)
                    {
                        messageApplication.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        messageApplication.OperatorInfo.AuthKey = tmpAuthkey;
                    }

                    //*****メッセージで使われているAPIの実行*****
                    messageStatus = m_Main.AppReqExtSetApplication(messageApplication, ref messageApplicationRes);
                    // If registration fails, neither the details stage nor the custom-control
                    // stage is sent, and resApplicationRegistration is left untouched.
                    this.AddErrorInfo(messageStatus, ref statusSeq);

                    //合格の場合
                    if (statusSeq.TotalStatus == StatusInfo.MODE_SUCCESS)
                    {
                        //*****合格かつ機能実行詳細がある場合アプリケーション登録／設定（詳細）(SSP)*****
                        resApplicationRegistration.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS.ApplicationRegistration();
                        // resApplicationRegistration must be non-null on entry because its
                        // property is assigned in place. The number assigned by the device is
                        // copied here and then fed into both later stages, so all three requests
                        // address the same registration.
                        resApplicationRegistration.ApplicationRegistration.No = messageApplicationRes.ApplicationRegistration.No;

                        // アプリケーション登録／設定（詳細）(SSP) リクエスト変数作成
                        messageApplicationDetails.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                        // アプリケーション登録／設定（詳細）(SSP) リクエスト変数作成
                        messageApplicationDetails.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetApplicationDetailsNS.OperatorInfo();
                        if (this.IsLogin)
                        {
                            messageApplicationDetails.OperatorInfo.AuthKey = m_Authkey;
                        }
                        else
                        {
                            messageApplicationDetails.OperatorInfo.AuthKey = tmpAuthkey;
                        }
                        // A new ApplicationRegistration replaces whatever ToReqMessage put on the
                        // details request, so the only field it carries is the number returned by
                        // the first stage.
                        messageApplicationDetails.ApplicationRegistration = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetApplicationDetailsNS.ApplicationRegistration();
                        messageApplicationDetails.ApplicationRegistration.No = resApplicationRegistration.ApplicationRegistration.No;

                        //*****メッセージで使われているAPIの実行*****
                        messageStatus = m_Main.AppReqExtSetApplicationDetails(messageApplicationDetails, ref messageApplicationDetailsRes);
                        // A details failure ends the sequence here. The registration created by
                        // the first stage is not removed, and the output already holds its number,
                        // so the caller can tell which registration was left behind.
                        this.AddErrorInfo(messageStatus, ref statusSeq);

                        //合格の場合
                        if (statusSeq.TotalStatus == StatusInfo.MODE_SUCCESS)
                        {
                            //＊＊＊＊＊クラウドコネクト時対応＊＊＊＊＊
                            //合格かつアプリケーション登録／設定(SSP)のmessageApplication.ApplicationRegistration.FunctionVersion.ApplicationTypeが「2」(クラウドコネクト)
                            //かつアプリケーション登録／設定(SSP)のmessageCustomizedList(カスタム情報選択請求)が存在する場合                        
                            int tmpCnt;
                            // Custom controls are sent only when the converted registration's
                            // ApplicationType equals the string "2" and ToReqMessage produced a
                            // custom list. The integer is turned into a string because the type is
                            // held as text. ApplicationRegistration.FunctionVersion must be
                            // non-null for this test.
                            if (messageApplication.ApplicationRegistration.FunctionVersion.ApplicationType == 2.ToString()
                                && messageCustomizedList != null)
                            {
                                //*****カスタム情報選択請求アプリケーション登録／設定(SSP)での処理*****
                                //messageCustomizedListで設定したカスタム情報選択請求の分だけ以下を実行し処理する
                                messageCustomizedListRes = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl[messageCustomizedList.Length];
                                // Request i is paired with CustomSetting[i] of the details
                                // request, so ToReqMessage must supply at least as many
                                // CustomSetting entries as there are custom-control requests.
                                // Example: three requests with a null at index 1 send two calls,
                                // using CustomSetting[0] and [2].
                                for (tmpCnt = 0; tmpCnt < messageCustomizedList.Length; tmpCnt++)
                                {
                                    if (messageCustomizedList[tmpCnt] != null)
                                    {
                                        // A response object is created only for a non-null
                                        // request. A null request slot keeps a null response slot
                                        // and sends nothing.
                                        messageCustomizedListRes[tmpCnt] = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl();

                                        // カスタム情報選択請求アプリケーション登録／設定(SSP) リクエスト変数作成
                                        messageCustomizedList[tmpCnt].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                                        messageCustomizedList[tmpCnt].OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetCustomControlNS.OperatorInfo();
                                        if (this.IsLogin)
                                        {
                                            messageCustomizedList[tmpCnt].OperatorInfo.AuthKey = m_Authkey;
                                        }
                                        else
                                        {
                                            messageCustomizedList[tmpCnt].OperatorInfo.AuthKey = tmpAuthkey;
                                        }
                                        // Each custom-control request is tied to the number the
                                        // device just assigned and to the ID taken from the
                                        // first-stage request, not to values from the caller's
                                        // custom entries.
                                        messageCustomizedList[tmpCnt].ApplicationRegistration = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetCustomControlNS.ApplicationRegistration();
                                        messageCustomizedList[tmpCnt].ApplicationRegistration.No = resApplicationRegistration.ApplicationRegistration.No;
                                        messageCustomizedList[tmpCnt].ApplicationRegistration.ID = messageApplication.ApplicationRegistration.ID;
                                        messageCustomizedList[tmpCnt].CustomSetting = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetCustomControlNS.CustomSetting();
                                        // The ID is read from the details request's CustomSetting
                                        // at the same index. DetailSetting, Scan, TypeS and
                                        // CustomSettingList must all be non-null whenever a custom
                                        // list exists, because they are dereferenced here without
                                        // checks.
                                        messageCustomizedList[tmpCnt].CustomSetting.ID = messageApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[tmpCnt].ID;

                                        //*****メッセージで使われているAPIの実行*****
                                        messageStatus = m_Main.AppReqExtSetCustomControl(messageCustomizedList[tmpCnt], ref messageCustomizedListRes[tmpCnt]);
                                        this.AddErrorInfo(messageStatus, ref statusSeq);

                                        //不合格の場合はループ処理脱出
                                        if (statusSeq.TotalStatus != StatusInfo.MODE_SUCCESS)
                                        {
                                            // The loop stops at the first custom-control failure
                                            // that reached statusSeq. Later entries are not sent,
                                            // and earlier ones are not undone.
                                            break;
                                        }
                                    }
                                }
                            }
                            //＊＊＊＊＊クラウドコネクト対応終わり＊＊＊＊＊
                        }
                    }
                }

                // This status covers every stage that ran. The finally block may still merge a
                // failing logout into it before the caller sees it.
                return statusSeq;
            }
            finally
            {
                //*****ログアウト*****
                if (!this.IsLogin)
                {
                    // The logout reuses messageStatus, which no longer holds a stage result, so
                    // only its merge into statusSeq has any effect.
                    messageStatus = this.Logout(tmpAuthkey);
                    this.AddErrorInfo(messageStatus, ref statusSeq);
                }
            }
        }
        #endregion

        #region //// アプリケーション登録／設定（詳細）(SSP) ////

        /// <summary>
        /// アプリケーション登録／設定（詳細）
        /// </summary>
        /// <param name="reqSetApplicationDetails">アプリケーション登録／設定（詳細）リクエスト データ</param>
        /// <returns>共通部分 ステータス</returns>
        public override StatusInfo ChangeApplicationDetails(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails reqSetApplicationDetails)
        {
            //*****シーケンス用ステータス（エラー情報）作成*****
            StatusInfo statusSeq = new StatusInfo();
            statusSeq.TotalStatus = StatusInfo.MODE_SUCCESS;//1合格として作成
            //*****メッセージ用結果変数作成*****
            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.StatusInfoNS.StatusInfo messageStatus = null;
            string tmpAuthkey = null;

            try
            {
                //*****ログイン*****
                if (!this.IsLogin)
                {
                    messageStatus = this.Login(ref tmpAuthkey);
                    this.AddErrorInfo(messageStatus, ref statusSeq);
                }

                //ログイン成功の場合
                if (statusSeq.TotalStatus == StatusInfo.MODE_SUCCESS)
                {
                    // Unlike SetApplication, this sends only the details stage and the custom
                    // controls. It creates no registration, so the caller's request must already
                    // identify the registration to change.
                    DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails messageApplicationDetails
                        = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
                    DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails messageApplicationDetailsRes
                        = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails();
                    DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] messageCustomizedList = null; //カスタム情報選択請求アプリケーション登録／設定請求を設定
                    DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl[] messageCustomizedListRes = null; //カスタム情報選択請求アプリケーション登録／設定応答を設定

                    //*****メッセージ用変数作成*****
                    // アプリケーション登録／設定（詳細）(SSP) リクエスト変数作成
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.ChangeApplicationDetailsParameter.ToReqMessage(reqSetApplicationDetails
                        , ref messageApplicationDetails, ref messageCustomizedList);
                    // FunctionVersion and OperatorInfo are set after conversion, so these values
                    // come from this instance and not from the caller's request.
                    messageApplicationDetails.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    messageApplicationDetails.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetApplicationDetailsNS.OperatorInfo();
                    if (this.IsLogin)
                    {
                        messageApplicationDetails.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        messageApplicationDetails.OperatorInfo.AuthKey = tmpAuthkey;
                    }

                    //*****メッセージで使われているAPIの実行*****
                    messageStatus = m_Main.AppReqExtSetApplicationDetails(messageApplicationDetails, ref messageApplicationDetailsRes);
                    // The custom-control loop runs only if the details request left statusSeq at
                    // success and ToReqMessage produced a custom list. There is no ApplicationType
                    // check here, unlike the registration sequence.
                    this.AddErrorInfo(messageStatus, ref statusSeq);

                    //*****クラウドコネクト対応*****
                    //合格かつアプリケーション登録／設定(SSP)のmessageCustomizedList(カスタム情報選択請求)が存在する場合
                    if (statusSeq.TotalStatus == StatusInfo.MODE_SUCCESS && messageCustomizedList != null)
                    {
                        //*****カスタム情報選択請求アプリケーション登録／設定(SSP)での処理*****
                        //messageCustomizedListで設定したカスタム情報選択請求の分だけ以下を実行し処理する
                        messageCustomizedListRes = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl[messageCustomizedList.Length];
                        // Uses the same index pairing as SetApplication: request i takes
                        // CustomSetting[i].ID from the details request, so that array must be at
                        // least as long as the custom list.
                        for (int tmpCnt = 0; tmpCnt < messageCustomizedList.Length; tmpCnt++)
                        {
                            if (messageCustomizedList[tmpCnt] != null)
                            {
                                messageCustomizedListRes[tmpCnt] = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl();

                                // カスタム情報選択請求アプリケーション登録／設定(SSP) リクエスト変数作成
                                messageCustomizedList[tmpCnt].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                                messageCustomizedList[tmpCnt].OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetCustomControlNS.OperatorInfo();
                                if (this.IsLogin)
                                {
                                    messageCustomizedList[tmpCnt].OperatorInfo.AuthKey = m_Authkey;
                                }
                                else
                                {
                                    messageCustomizedList[tmpCnt].OperatorInfo.AuthKey = tmpAuthkey;
                                }
                                messageCustomizedList[tmpCnt].ApplicationRegistration = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetCustomControlNS.ApplicationRegistration();
                                // No and ID come from the caller's request. If its
                                // ApplicationRegistration is null, the new registration object is
                                // sent with those two fields left unset by this code.
                                if (reqSetApplicationDetails.ApplicationRegistration != null)
                                {
                                    messageCustomizedList[tmpCnt].ApplicationRegistration.No = reqSetApplicationDetails.ApplicationRegistration.No;
                                    messageCustomizedList[tmpCnt].ApplicationRegistration.ID = reqSetApplicationDetails.ApplicationRegistration.ID;
                                }
                                messageCustomizedList[tmpCnt].CustomSetting = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetCustomControlNS.CustomSetting();
                                // DetailSetting, Scan, TypeS and CustomSettingList on the
                                // converted details request are dereferenced without checks, so
                                // all of them must be non-null when a custom list is present.
                                messageCustomizedList[tmpCnt].CustomSetting.ID = messageApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[tmpCnt].ID;

                                //*****メッセージで使われているAPIの実行*****
                                messageStatus = m_Main.AppReqExtSetCustomControl(messageCustomizedList[tmpCnt], ref messageCustomizedListRes[tmpCnt]);
                                this.AddErrorInfo(messageStatus, ref statusSeq);

                                //不合格の場合はループ処理脱出
                                if (messageStatus.TotalStatus != StatusInfo.MODE_SUCCESS)
                                {
                                    // The break tests the raw messageStatus rather than statusSeq.
                                    // A failure without error entries therefore also stops the
                                    // loop, even though statusSeq still reads success.
                                    break;
                                }
                            }
                        }
                    }
                }

                return statusSeq;
            }
            finally
            {
                //*****ログアウト*****
                if (!this.IsLogin)
                {
                    // Ends the temporary session only. A session opened by Login() survives this
                    // call and must be closed with Logout().
                    messageStatus = this.Logout(tmpAuthkey);
                    this.AddErrorInfo(messageStatus, ref statusSeq);
                }
            }
        }
        #endregion

        #region //// アプリケーション機能詳細取得(SSP) ////

        /// <summary>
        /// アプリケーション機能詳細取得
        /// </summary>
        /// <param name="reqGetApplicationDetails">アプリケーション機能詳細取得 リクエスト情報</param>
        /// <param name="resGetApplicationDetails">アプリケーション機能詳細取得 レスポンス情報</param>
        /// <returns>共通部分 ステータス</returns>
        public override StatusInfo GetApplicationDetails(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails reqGetApplicationDetails, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails resGetApplicationDetails)
        {
            //*****シーケンス用ステータス（エラー情報）作成*****
            StatusInfo statusSeq = new StatusInfo();
            statusSeq.TotalStatus = StatusInfo.MODE_SUCCESS;//1合格として作成
            //*****メッセージ用結果変数作成*****
            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.StatusInfoNS.StatusInfo messageStatus = null;

            // No login is made here. The request is converted directly and sent without
            // OperatorInfo, and the custom-control reads below are likewise sent without an auth
            // key.
            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails messageApplicationDetails
                = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.GetApplicationDetailsParameter.ToReqMessage(reqGetApplicationDetails);
            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails messageApplicationDetailsRes
                = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails();
            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtGetCustomControlNS.AppReqExtGetCustomControl[] messageCustomizedList = null; //カスタム情報選択請求アプリケーション取得を設定
            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl[] messageCustomizedListRes = null; //カスタム情報選択請求機能詳細取得応答を設定

            //*****メッセージ用変数作成*****
            // アプリケーション機能詳細取得 リクエスト変数作成
            messageApplicationDetails.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //*****メッセージで使われているAPIの実行*****
            messageStatus = m_Main.AppReqExtGetApplicationDetails(messageApplicationDetails, ref messageApplicationDetailsRes);
            // Both statusSeq and the raw messageStatus are checked next, so a failing status
            // without error entries also skips the custom reads and the response conversion.
            this.AddErrorInfo(messageStatus, ref statusSeq);

            //*****合格かつ機能実行詳細がある場合*****
            if (statusSeq.TotalStatus == StatusInfo.MODE_SUCCESS && messageStatus.TotalStatus == StatusInfo.MODE_SUCCESS)
            {
                //＊＊＊＊＊クラウドコネクト時対応＊＊＊＊＊
                //カスタム情報選択請求アプリケーション取得想定長格納用としてアプリケーション機能詳細取得(SSP) レスポンスデータのScannerTypeSのCustomSettingListのCustomSettingの分だけ確保する
                if (messageApplicationDetailsRes.DetailSetting != null
                    && messageApplicationDetailsRes.DetailSetting.Scan != null
                    && messageApplicationDetailsRes.DetailSetting.Scan.TypeS != null
                    && messageApplicationDetailsRes.DetailSetting.Scan.TypeS.CustomSettingList != null
                    && messageApplicationDetailsRes.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
                {
                    // The request and response arrays are sized from the CustomSetting array the
                    // device returned. When any link in the null-check chain is missing,
                    // messageCustomizedListRes stays null and is passed to ToResSdkIF as null.
                    messageCustomizedList = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtGetCustomControlNS.AppReqExtGetCustomControl[messageApplicationDetailsRes.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                    messageCustomizedListRes = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl[messageApplicationDetailsRes.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                                        
                    
                    //*****カスタム情報選択請求アプリケーション機能詳細取得(SSP)での処理*****
                    //messageCustomizedListで設定したカスタム情報選択請求の分だけ以下を実行し処理する
                    for (int tmpCnt = 0; tmpCnt < messageCustomizedList.Length; tmpCnt++)
                    {
                        // Every slot gets a request object, but only slots whose CustomSetting
                        // entry is non-null are sent.
                        // reqGetApplicationDetails.ApplicationRegistration must be non-null
                        // because ID and No are read from it unconditionally.
                        messageCustomizedList[tmpCnt] = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtGetCustomControlNS.AppReqExtGetCustomControl();
                        messageCustomizedList[tmpCnt].ApplicationRegistration = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtGetCustomControlNS.ApplicationRegistration();
                        messageCustomizedList[tmpCnt].ApplicationRegistration.ID = reqGetApplicationDetails.ApplicationRegistration.ID;
                        messageCustomizedList[tmpCnt].ApplicationRegistration.No = reqGetApplicationDetails.ApplicationRegistration.No;

                        // カスタム情報選択請求アプリケーション機能詳細取得(SSP) リクエスト変数作成
                        messageCustomizedList[tmpCnt].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                        messageCustomizedList[tmpCnt].CustomSetting = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtGetCustomControlNS.CustomSetting();

                        // A null CustomSetting entry leaves its response slot null. Example: two
                        // entries with the second one null produce one call and a response array
                        // of [result, null], which is handed to the converter as is.
                        if (messageApplicationDetailsRes.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[tmpCnt] != null)
                        {
                            messageCustomizedList[tmpCnt].CustomSetting.ID = messageApplicationDetailsRes.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[tmpCnt].ID;

                            messageCustomizedListRes[tmpCnt] = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl();

                            //*****メッセージで使われているAPIの実行*****
                            messageStatus = m_Main.AppReqExtGetCustomControl(messageCustomizedList[tmpCnt], ref messageCustomizedListRes[tmpCnt]);
                            // Failures here are merged into statusSeq but neither stop the loop
                            // nor prevent the conversion that follows, so the caller can receive a
                            // filled response together with a failure status.
                            this.AddErrorInfo(messageStatus, ref statusSeq);
                        }
                    }
                }
                //＊＊＊＊＊クラウドコネクト対応終わり＊＊＊＊＊

                resGetApplicationDetails = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.GetApplicationDetailsParameter.ToResSdkIF(messageApplicationDetailsRes, messageCustomizedListRes);
            }

            // resGetApplicationDetails was replaced only if the details request itself succeeded.
            // Custom-control failures may still be reflected in this status.
            return statusSeq;
        }
        #endregion
        
        #region //// アイコン選択(SSP) ////

        /// <summary>
        /// アイコン選択
        /// </summary>
        /// <param name="reqSetIcon">アイコン選択 リクエスト</param>
        /// <param name="resSetIcon">アイコン選択 レスポンス</param>
        /// <returns>共通部分 ステータス</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo SetIcon(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.ReqSetIcon reqSetIcon, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS.ResSetIcon resSetIcon)
        {
            //*****シーケンス用ステータス（エラー情報）作成*****
            StatusInfo statusSeq = new StatusInfo();
            statusSeq.TotalStatus = StatusInfo.MODE_SUCCESS;//1合格として作成
            //*****メッセージ用結果変数作成*****
            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.StatusInfoNS.StatusInfo messageStatus = null;
            // Temporary key for this call, null until a login made here succeeds. It decides what
            // the finally block logs out.
            string tmpAuthkey = null;

            try
            {
                //*****ログイン*****
                if (!this.IsLogin)
                {
                    messageStatus = this.Login(ref tmpAuthkey);
                    this.AddErrorInfo(messageStatus, ref statusSeq);
                }

                //ログイン成功の場合
                if (statusSeq.TotalStatus == StatusInfo.MODE_SUCCESS)
                {
                    // アイコン選択 リクエスト変数作成
                    DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon messageIF
                        = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.SetIconParameter.ToReqMessage(reqSetIcon);
                    // アイコン選択 レスポンス変数作成
                    DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtSetIconNS.AppResExtSetIcon messageRes
                        = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtSetIconNS.AppResExtSetIcon();

                    // The caller's stream is assigned after conversion, replacing whatever
                    // ToReqMessage set. This method neither opens nor closes the stream, so the
                    // caller keeps ownership of it.
                    messageIF.FileStream = reqSetIcon.FileStream;
                    messageIF.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    messageIF.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetIconNS.OperatorInfo();
                    if (this.IsLogin)
                    {
                        messageIF.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        messageIF.OperatorInfo.AuthKey = tmpAuthkey;
                    }

                    //*****メッセージで使われているAPIの実行*****
                    messageStatus = m_Main.AppReqExtSetIcon(messageIF, ref messageRes);
                    this.AddErrorInfo(messageStatus, ref statusSeq);

                    // The icon number is copied only when the response contains an Icon.
                    // resSetIcon must be non-null, because its Icon property is assigned in place
                    // rather than the whole object being replaced.
                    if (statusSeq.TotalStatus == StatusInfo.MODE_SUCCESS && messageRes.Icon != null)
                    {
                        resSetIcon.Icon = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS.Icon();
                        resSetIcon.Icon.No = messageRes.Icon.No;
                    }
                }
                return statusSeq;
            }
            finally
            {
                //*****ログアウト*****
                if (!this.IsLogin)
                {
                    // Runs only for a temporary session. A null tmpAuthkey after a failed login
                    // results in no request, and the resulting null status is ignored when merged.
                    messageStatus = this.Logout(tmpAuthkey);
                    this.AddErrorInfo(messageStatus, ref statusSeq);
                }
            }
        }

        #endregion

        #region //// アイコン取得(SSP) ////

        /// <summary>
        /// アイコン取得
        /// </summary>
        /// <param name="reqGetIcon">アイコン取得 リクエスト</param>
        /// <param name="resGetIcon">アイコン取得 レスポンス</param>
        /// <returns>共通部分 ステータス</returns>
        public override StatusInfo GetIcon(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS.ReqGetIcon reqGetIcon, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon resGetIcon)
        {
            //*****シーケンス用ステータス（エラー情報）作成*****
            StatusInfo statusSeq = new StatusInfo();
            statusSeq.TotalStatus = StatusInfo.MODE_SUCCESS;//1合格として作成
            //*****メッセージ用結果変数作成*****
            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.StatusInfoNS.StatusInfo messageStatus = null;

            // アイコン取得 リクエスト変数作成
            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon messageIF
                = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.GetIconParameter.ToReqMessage(reqGetIcon);
            // アイコン取得 レスポンス変数作成
            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetIconNS.AppResExtGetIcon messageRes
                = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetIconNS.AppResExtGetIcon();

            // The icon read needs no login; the converted request carries only the function
            // version set here.
            messageIF.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //*****メッセージで使われているAPIの実行*****
            messageStatus = m_Main.AppReqExtGetIcon(messageIF, ref messageRes);
            this.AddErrorInfo(messageStatus, ref statusSeq);

            //合格の場合
            if (statusSeq.TotalStatus == StatusInfo.MODE_SUCCESS)
            {
                // Only success replaces resGetIcon. The response's stream is attached after
                // conversion, so the caller receives the manager's stream object, and this method
                // does not close it.
                resGetIcon = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.GetIconParameter.ToResSdkIF(messageRes);
                resGetIcon.FileStream = messageRes.FileStream;
            }

            return statusSeq;
        }

        #endregion

        #region //// 言語パックアップロード(SSP) ////

        /// <summary>
        /// 言語パックアップロード
        /// </summary>
        /// <param name="reqSetLanguageData">言語パックアップロード リクエスト</param>
        /// <returns>共通部分 ステータス</returns>
        public override StatusInfo SetLanguageData(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ReqSetLanguageData reqSetLanguageData)
        {
            //*****シーケンス用ステータス（エラー情報）作成*****
            StatusInfo statusSeq = new StatusInfo();
            statusSeq.TotalStatus = StatusInfo.MODE_SUCCESS;//1合格として作成
            //*****メッセージ用結果変数作成*****
            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.StatusInfoNS.StatusInfo messageStatus = null;
            // Temporary key for this call only. It stays null when a stored session exists or when
            // the login fails.
            string tmpAuthkey = null;

            try
            {
                //*****ログイン*****
                if (!this.IsLogin)
                {
                    messageStatus = this.Login(ref tmpAuthkey);
                    this.AddErrorInfo(messageStatus, ref statusSeq);
                }

                //ログイン成功の場合
                if (statusSeq.TotalStatus == StatusInfo.MODE_SUCCESS)
                {
                    // 言語パックアップロード リクエスト変数作成
                    DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData messageIF
                        = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.SetLanguageDataParameter.ToReqMessage(reqSetLanguageData);
                    // 言語パックアップロード レスポンス変数作成
                    DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtSetLanguageDataNS.AppResExtSetLanguageData messageRes
                        = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtSetLanguageDataNS.AppResExtSetLanguageData();

                    // FunctionVersion and OperatorInfo are assigned after ToReqMessage, so they
                    // override anything the converter set on them.
                    messageIF.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    messageIF.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetLanguageDataNS.OperatorInfo();
                    if (this.IsLogin)
                    {
                        messageIF.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        messageIF.OperatorInfo.AuthKey = tmpAuthkey;
                    }

                    //*****メッセージで使われているAPIの実行*****
                    messageStatus = m_Main.AppReqExtSetLanguageData(messageIF, ref messageRes);
                    // No response data goes back to the caller. The merged status, including any
                    // logout failure added in the finally block, is the only outcome reported.
                    this.AddErrorInfo(messageStatus, ref statusSeq);
                }
                return statusSeq;
            }
            finally
            {
                //*****ログアウト*****
                if (!this.IsLogin)
                {
                    // A failure of this logout with error entries changes the status returned for
                    // an upload that had already succeeded.
                    messageStatus = this.Logout(tmpAuthkey);
                    this.AddErrorInfo(messageStatus, ref statusSeq);
                }
            }
        }

        #endregion

        #region //// 言語パック取得(SSP) ////

        /// <summary>
        /// 言語パック取得
        /// </summary>
        /// <param name="reqGetLanguageData">言語パック取得 リクエスト</param>
        /// <param name="resGetLanguageData">言語パック取得 レスポンス</param>
        /// <returns>共通部分 ステータス</returns>
        public override StatusInfo GetLanguageData(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS.ReqGetLanguageData reqGetLanguageData, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData resGetLanguageData)
        {
            //*****シーケンス用ステータス（エラー情報）作成*****
            StatusInfo statusSeq = new StatusInfo();
            statusSeq.TotalStatus = StatusInfo.MODE_SUCCESS;//1合格として作成
            //*****メッセージ用結果変数作成*****
            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.StatusInfoNS.StatusInfo messageStatus = null;

            // 言語パック取得 リクエスト変数作成
            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData messageIF
                = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.GetLanguageDataParameter.ToReqMessage(reqGetLanguageData);
            // 言語パック取得 レスポンス変数作成
            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData messageRes
                = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData();

            // Reading a language pack needs no login. The request is sent with the converted
            // fields and the function version only.
            messageIF.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //*****メッセージで使われているAPIの実行*****
            messageStatus = m_Main.AppReqExtGetLanguageData(messageIF, ref messageRes);
            this.AddErrorInfo(messageStatus, ref statusSeq);

            //合格の場合
            if (statusSeq.TotalStatus == StatusInfo.MODE_SUCCESS)
            {
                // Output is replaced only on success; on failure the caller's reference is left
                // unchanged.
                resGetLanguageData = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.GetLanguageDataParameter.ToResSdkIF(messageRes);
            }

            return statusSeq;
        }
        #endregion

        #region //// 言語パック削除(SSP) ////

        /// <summary>
        /// 言語パック削除
        /// </summary>
        /// <param name="reqDeleteLanguageData">言語パック削除 リクエスト</param>
        /// <returns>共通部分 ステータス</returns>
        public override StatusInfo DeleteLanguageData(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData reqDeleteLanguageData)
        {
            //*****シーケンス用ステータス（エラー情報）作成*****
            StatusInfo statusSeq = new StatusInfo();
            statusSeq.TotalStatus = StatusInfo.MODE_SUCCESS;//1合格として作成
            //*****メッセージ用結果変数作成*****
            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.StatusInfoNS.StatusInfo messageStatus = null;
            // Temporary session key, used only if no stored session exists at the start of the
            // call.
            string tmpAuthkey = null;

            try
            {
                //*****ログイン*****
                if (!this.IsLogin)
                {
                    messageStatus = this.Login(ref tmpAuthkey);
                    this.AddErrorInfo(messageStatus, ref statusSeq);
                }

                //ログイン成功の場合
                if (statusSeq.TotalStatus == StatusInfo.MODE_SUCCESS)
                {
                    // 言語パック削除 リクエスト変数作成
                    DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData messageIF
                        = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.DeleteLanguageDataParameter.ToReqMessage(reqDeleteLanguageData);
                    // 言語パック削除 レスポンス変数作成
                    DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtDeleteLanguageDataNS.AppResExtDeleteLanguageData messageRes
                        = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtDeleteLanguageDataNS.AppResExtDeleteLanguageData();

                    // The version and the operator block are set after conversion, so the auth key
                    // here is always this instance's stored or temporary key.
                    messageIF.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    messageIF.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtDeleteLanguageDataNS.OperatorInfo();
                    if (this.IsLogin)
                    {
                        messageIF.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        messageIF.OperatorInfo.AuthKey = tmpAuthkey;
                    }

                    //*****メッセージで使われているAPIの実行*****
                    messageStatus = m_Main.AppReqExtDeleteLanguageData(messageIF, ref messageRes);
                    // Deletion returns no data; the caller learns the result only from the merged
                    // status.
                    this.AddErrorInfo(messageStatus, ref statusSeq);
                }

                return statusSeq;
            }
            finally
            {
                //*****ログアウト*****
                if (!this.IsLogin)
                {
                    messageStatus = this.Logout(tmpAuthkey);
                    this.AddErrorInfo(messageStatus, ref statusSeq);
                }
            }
        }
        #endregion

        #region //// カスタムアプリ利用設定(SSP) ////

        /// <summary>
        /// カスタムアプリ利用設定
        /// </summary>
        /// <param name="reqSetCustomApplicationSetting">カスタムアプリ利用設定 リクエスト</param>
        /// <returns>共通部分 ステータス</returns>
        public override StatusInfo SetCustomApplicationSetting(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting reqSetCustomApplicationSetting)
        {
            //*****シーケンス用ステータス（エラー情報）作成*****
            StatusInfo statusSeq = new StatusInfo();
            statusSeq.TotalStatus = StatusInfo.MODE_SUCCESS;//1合格として作成
            //*****メッセージ用結果変数作成*****
            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.StatusInfoNS.StatusInfo messageStatus = null;
            // Temporary session key for this call, logged out again in the finally block when it
            // was obtained here.
            string tmpAuthkey = null;

            try
            {
                //*****ログイン*****
                if (!this.IsLogin)
                {
                    messageStatus = this.Login(ref tmpAuthkey);
                    this.AddErrorInfo(messageStatus, ref statusSeq);
                }

                //ログイン成功の場合
                if (statusSeq.TotalStatus == StatusInfo.MODE_SUCCESS)
                {
                    // カスタムアプリ利用設定 リクエスト変数作成
                    DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting messageIF
                        = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.SetCustomApplicationSettingParameter.ToReqMessage(reqSetCustomApplicationSetting);
                    // カスタムアプリ利用設定 レスポンス変数作成
                    DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtSetCustomApplicationSettingNS.AppResExtSetCustomApplicationSetting messageRes
                        = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtSetCustomApplicationSettingNS.AppResExtSetCustomApplicationSetting();

                    // FunctionVersion and OperatorInfo override anything the converter set, so the
                    // auth key cannot come from the caller's request.
                    messageIF.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    messageIF.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetCustomApplicationSettingNS.OperatorInfo();
                    if (this.IsLogin)
                    {
                        messageIF.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        messageIF.OperatorInfo.AuthKey = tmpAuthkey;
                    }

                    //*****メッセージで使われているAPIの実行*****
                    messageStatus = m_Main.AppReqExtSetCustomApplicationSetting(messageIF, ref messageRes);
                    // The response object is filled by the manager but never read, so only the
                    // merged status reaches the caller.
                    this.AddErrorInfo(messageStatus, ref statusSeq);
                }

                return statusSeq;
            }
            finally
            {
                //*****ログアウト*****
                if (!this.IsLogin)
                {
                    messageStatus = this.Logout(tmpAuthkey);
                    this.AddErrorInfo(messageStatus, ref statusSeq);
                }
            }
        }
        #endregion

        #region //// カスタムアプリ利用設定取得(SSP) ////

        /// <summary>
        /// カスタムアプリ利用設定取得
        /// </summary>
        /// <param name="resGetCustomApplicationSetting">カスタムアプリ利用設定取得 レスポンス</param>
        /// <returns>共通部分 ステータス</returns>
        public override StatusInfo GetCustomApplicationSetting(ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting resGetCustomApplicationSetting)
        {
            //*****シーケンス用ステータス（エラー情報）作成*****
            StatusInfo statusSeq = new StatusInfo();
            statusSeq.TotalStatus = StatusInfo.MODE_SUCCESS;//1合格として作成
            //*****メッセージ用結果変数作成*****
            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.StatusInfoNS.StatusInfo messageStatus = null;

            // カスタムアプリ利用設定取得 リクエスト変数作成
            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting messageIF
                = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting();
            // カスタムアプリ利用設定取得 レスポンス変数作成
            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting messageRes
                = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting();

            // Takes no caller input and needs no login; the message carries only the function
            // version.
            messageIF.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //*****メッセージで使われているAPIの実行*****
            messageStatus = m_Main.AppReqExtGetCustomApplicationSetting(messageIF, ref messageRes);
            this.AddErrorInfo(messageStatus, ref statusSeq);

            //合格の場合
            if (statusSeq.TotalStatus == StatusInfo.MODE_SUCCESS)
            {
                // Only success replaces the caller's output with the converted response.
                resGetCustomApplicationSetting = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.GetCustomApplicationSettingParameter.ToResSdkIF(messageRes);
            }

            return statusSeq;
        }
        #endregion

        #endregion
        ///////////////////////////////////////////////////////////////////////
        #region //// 機器管理API ////

        #region //// 機器設定情報登録(SSP) ////

        /// <summary>
        /// 機器設定情報登録
        /// </summary>
        /// <param name="reqSetDeviceSetting">機器設定情報登録 リクエスト</param>
        /// <returns>共通部分 レスポンス</returns>
        public override StatusInfo SetDeviceSetting(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting reqSetDeviceSetting)
        {
            //*****シーケンス用ステータス（エラー情報）作成*****
            StatusInfo statusSeq = new StatusInfo();
            statusSeq.TotalStatus = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo.MODE_SUCCESS;//1合格として作成
            // Temporary key for this call, null unless a login made here succeeds.
            string tmpAuthkey = null;

            try
            {
                //*****ログイン*****
                if (!this.IsLogin)
                {
                    this.AddErrorInfo(this.Login(ref tmpAuthkey), ref statusSeq);
                }

                //ログイン成功の場合
                if (statusSeq.TotalStatus.Equals(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo.MODE_SUCCESS))
                {
                    //*****メッセージ用変数作成*****
                    //機器設定情報登録 リクエスト変数作成
                    DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting messageReq = null;
                    // The converter's result has its version and operator block replaced just
                    // below, so those two parts never come from the caller's request.
                    messageReq = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.SetDeviceSettingParameter.ToReqMessage(reqSetDeviceSetting);
                    messageReq.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    messageReq.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetDeviceSettingNS.OperatorInfo();
                    if (this.IsLogin)
                    {
                        messageReq.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        messageReq.OperatorInfo.AuthKey = tmpAuthkey;
                    }

                    //機器設定情報登録 レスポンス変数作成
                    DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtSetDeviceSettingNS.AppResExtSetDeviceSetting messageRes =
                        new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtSetDeviceSettingNS.AppResExtSetDeviceSetting();

                    //*****メッセージで使われているAPIの実行*****
                    this.AddErrorInfo(m_Main.AppReqExtSetDeviceSetting(messageReq, ref messageRes), ref statusSeq);
                }

                // The device-setting write returns nothing beyond status. A failed login or
                // request appears here, and a failing logout may still be merged in the finally
                // block.
                return statusSeq;
            }
            finally
            {
                //*****ログアウト*****
                if (!this.IsLogin)
                {
                    // Uses the same temporary-logout rule as the other authenticated methods:
                    // nothing is sent when a stored session exists or tmpAuthkey is null.
                    this.AddErrorInfo(Logout(tmpAuthkey), ref statusSeq);
                }
            }
        }

        #endregion

        #region //// 機器設定情報取得(SSP) ////

        /// <summary>
        /// 機器設定情報取得
        /// </summary>
        /// <param name="reqGetDeviceSetting">機器設定情報取得 リクエスト</param>
        /// <param name="resGetDeviceSetting">機器設定情報取得 レスポンス</param>
        /// <returns>共通部分 ステータス</returns>
        public override StatusInfo GetDeviceSetting(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS.ReqGetDeviceSetting reqGetDeviceSetting, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting resGetDeviceSetting)
        {
            //*****シーケンス用ステータス（エラー情報）作成*****
            StatusInfo statusSeq = new StatusInfo();
            statusSeq.TotalStatus = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo.MODE_SUCCESS;//1合格として作成
            string tmpAuthkey = null;

            try
            {
                //*****ログイン*****
                if (!this.IsLogin)
                {
                    this.AddErrorInfo(this.Login(ref tmpAuthkey), ref statusSeq);
                }

                //ログイン成功の場合
                if (statusSeq.TotalStatus.Equals(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo.MODE_SUCCESS))
                {
                    //*****メッセージ用変数作成*****
                    //機器設定情報取得 リクエスト変数作成
                    DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting messageReq = null;
                    // This read requires authentication, unlike the account-map reads further
                    // down, so the auth key chosen below is always attached.
                    messageReq = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.GetDeviceSettingParameter.ToReqMessage(reqGetDeviceSetting);
                    messageReq.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    messageReq.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtGetDeviceSettingNS.OperatorInfo();
                    if (this.IsLogin)
                    {
                        messageReq.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        messageReq.OperatorInfo.AuthKey = tmpAuthkey;
                    }

                    //機器設定情報取得 レスポンス変数作成
                    DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetDeviceSettingNS.AppResExtGetDeviceSetting messageRes =
                        new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetDeviceSettingNS.AppResExtGetDeviceSetting();

                    //*****メッセージで使われているAPIの実行*****
                    this.AddErrorInfo(m_Main.AppReqExtGetDeviceSetting(messageReq, ref messageRes), ref statusSeq);

                    //合格の場合作成
                    if (statusSeq.TotalStatus.Equals(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo.MODE_SUCCESS))
                    {
                        // Replaced only when the request succeeded; failures of the login or the
                        // request leave the caller's reference as passed.
                        resGetDeviceSetting = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.GetDeviceSettingParameter.ToResSdkIF(messageRes);
                    }
                }

                return statusSeq;
            }
            finally
            {
                //*****ログアウト*****
                if (!this.IsLogin)
                {
                    this.AddErrorInfo(Logout(tmpAuthkey), ref statusSeq);
                }
            }
        }

        #endregion
        
        #region //// 機器再起動(SSP) ////

        /// <summary>
        /// 機器再起動
        /// </summary>
        /// <param name="reqReboot">機器再起動 リクエスト</param>
        /// <returns>共通部分 レスポンス</returns>
        public override StatusInfo Reboot(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS.ReqReboot reqReboot)
        {
            //*****シーケンス用ステータス（エラー情報）作成*****
            StatusInfo statusSeq = new StatusInfo();
            statusSeq.TotalStatus = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo.MODE_SUCCESS;//1合格として作成
            // Temporary key for this call. Unlike in the other methods, the finally block below
            // does not always release it.
            string tmpAuthkey = null;

            try
            {
                //*****ログイン*****
                if (!this.IsLogin)
                {
                    this.AddErrorInfo(this.Login(ref tmpAuthkey), ref statusSeq);
                }

                //ログイン成功の場合
                if (statusSeq.TotalStatus.Equals(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo.MODE_SUCCESS))
                {
                    //*****メッセージ用変数作成*****
                    //機器再起動リクエスト変数作成
                    DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtRebootNS.AppReqExtReboot messageReq = null;
                    // Converted only after a successful login; version and operator block are then
                    // overwritten with this instance's values.
                    messageReq = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.RebootParameter.ToReqMessage(reqReboot);
                    messageReq.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    messageReq.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtRebootNS.OperatorInfo();

                    if (this.IsLogin)
                    {
                        messageReq.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        messageReq.OperatorInfo.AuthKey = tmpAuthkey;
                    }
                    //機器再起動レスポンス変数作成
                    DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtRebootNS.AppResExtReboot messageRes =
                        new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtRebootNS.AppResExtReboot();

                    //*****メッセージで使われているAPIの実行*****
                    this.AddErrorInfo(m_Main.AppReqExtReboot(messageReq, ref messageRes), ref statusSeq);
                }

                // The finally block below logs the temporary key out only when TotalStatus equals
                // the string "2" and no stored session exists. After a reboot request that leaves
                // the status at success, no logout is sent for the temporary key.
                return statusSeq;
            }
            finally
            {
                //ステータスが「2」で、一時ログインしている場合のみログアウトする
                if (statusSeq.TotalStatus == "2" && !this.IsLogin)
                {
                    //*****ログアウト*****
                    this.AddErrorInfo(Logout(tmpAuthkey), ref statusSeq);
                }
            }
        }
        #endregion

        #region //// アカウント-フォルダ マッピング設定適用要求(SSP) ////
        /// <summary>
        /// アカウント-フォルダ マッピング設定適用要求を行う
        /// </summary>
        /// <param name="reqSetAccountMapConfiguration">アカウント-フォルダ マッピング設定適用要求 リクエストデータ</param>
        /// <returns>共通部分 レスポンス</returns>
        public override StatusInfo SetAccountMapConfiguration(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration reqSetAccountMapConfiguration)
        {
            //*****シーケンス用ステータス（エラー情報）作成*****
            StatusInfo statusSeq = new StatusInfo();
            statusSeq.TotalStatus = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo.MODE_SUCCESS;//1合格として作成
            string tmpAuthkey = null;

            try
            {
                //*****ログイン*****
                if (!this.IsLogin)
                {
                    this.AddErrorInfo(this.Login(ref tmpAuthkey), ref statusSeq);
                }

                //ログイン成功の場合
                if (statusSeq.TotalStatus.Equals(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo.MODE_SUCCESS))
                {
                    //*****メッセージ用変数作成*****
                    //アカウント-フォルダ マッピング設定適用要求  リクエスト変数作成
                    DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration messageReq = null;
                    // Login is required for applying an account-map configuration. The request's
                    // version and operator block are set below after conversion.
                    messageReq = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.SetAccountMapConfigurationParameter.ToReqMessage(reqSetAccountMapConfiguration);
                    messageReq.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    messageReq.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetAccountMapConfigurationNS.OperatorInfo();
                    if (this.IsLogin)
                    {
                        messageReq.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        messageReq.OperatorInfo.AuthKey = tmpAuthkey;
                    }

                    //アカウント-フォルダ マッピング設定適用要求  レスポンス変数作成
                    DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtSetAccountMapConfigurationNS.AppResExtSetAccountMapConfiguration messageRes =
                        new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtSetAccountMapConfigurationNS.AppResExtSetAccountMapConfiguration();

                    //*****メッセージで使われているAPIの実行*****
                    this.AddErrorInfo(m_Main.AppReqExtSetAccountMapConfiguration(messageReq, ref messageRes), ref statusSeq);
                }

                // Any failing logout is merged into this status in the finally block after the
                // return value has been chosen.
                return statusSeq;
            }
            finally
            {
                //*****ログアウト*****
                if (!this.IsLogin)
                {
                    this.AddErrorInfo(Logout(tmpAuthkey), ref statusSeq);
                }
            }
        }
        #endregion

        #region //// アカウント-フォルダ マッピング設定取得要求(SSP) ////
        /// <summary>
        /// アカウント-フォルダ マッピング設定取得要求を行う
        /// </summary>
        /// <param name="reqGetAccountMapConfiguration">アカウント-フォルダ マッピング設定取得要求 リクエストデータ</param>
        /// <param name="resGetAccountMapConfiguration">アカウント-フォルダ マッピング設定取得要求 レスポンスデータ</param>
        /// <returns>共通部分 レスポンス</returns>
        public override StatusInfo GetAccountMapConfiguration(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration reqGetAccountMapConfiguration, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration resGetAccountMapConfiguration)
        {
            //*****シーケンス用ステータス（エラー情報）作成*****
            StatusInfo statusSeq = new StatusInfo();
            statusSeq.TotalStatus = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo.MODE_SUCCESS;//1合格として作成

            //*****メッセージ用変数作成*****
            //アカウント-フォルダ マッピング設定取得要求 リクエスト変数作成
            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration messageReq = null;
            // Reading the account-map configuration needs no login; the message is sent with the
            // converted fields and the function version only.
            messageReq = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.GetAccountMapConfigurationParameter.ToReqMessage(reqGetAccountMapConfiguration);
            messageReq.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //アカウント-フォルダ マッピング設定取得要求 レスポンス変数作成
            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetAccountMapConfigurationNS.AppResExtGetAccountMapConfiguration messageRes =
                new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetAccountMapConfigurationNS.AppResExtGetAccountMapConfiguration();

            //*****メッセージで使われているAPIの実行*****
            this.AddErrorInfo(m_Main.AppReqExtGetAccountMapConfiguration(messageReq, ref messageRes), ref statusSeq);

            //合格の場合作成
            if (statusSeq.TotalStatus.Equals(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo.MODE_SUCCESS))
            {
                // The caller's output changes only on success.
                resGetAccountMapConfiguration = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.GetAccountMapConfigurationParameter.ToResSdkIF(messageRes);
            }

            return statusSeq;
        }
        #endregion

        #region //// アカウント-フォルダ マッピング設定適用(SSP) ////
        /// <summary>
        /// アカウント-フォルダ マッピング設定適用を行う
        /// </summary>
        /// <param name="reqSetAccountMap">アカウント-フォルダ マッピング設定適用 リクエスト</param>
        /// <returns>共通部分 レスポンス</returns>
        public override StatusInfo SetAccountMap(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS.ReqSetAccountMap reqSetAccountMap)
        {
            //*****シーケンス用ステータス（エラー情報）作成*****
            StatusInfo statusSeq = new StatusInfo();
            statusSeq.TotalStatus = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo.MODE_SUCCESS;//1合格として作成
            string tmpAuthkey = null;

            try
            {
                //*****ログイン*****
                if (!this.IsLogin)
                {
                    this.AddErrorInfo(this.Login(ref tmpAuthkey), ref statusSeq);
                }

                //ログイン成功の場合
                if (statusSeq.TotalStatus.Equals(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo.MODE_SUCCESS))
                {
                    //*****メッセージ用変数作成*****
                    //アカウント-フォルダ マッピング設定適用 リクエスト変数作成
                    DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap messageReq = null;
                    // The apply request goes through the login-and-key pattern; the converter's
                    // output receives this instance's version and auth key.
                    messageReq = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.SetAccountMapParameter.ToReqMessage(reqSetAccountMap);
                    messageReq.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    messageReq.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetAccountMapNS.OperatorInfo();
                    if (this.IsLogin)
                    {
                        messageReq.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        messageReq.OperatorInfo.AuthKey = tmpAuthkey;
                    }

                    //アカウント-フォルダ マッピング設定適用 レスポンス変数作成
                    DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtSetAccountMapNS.AppResExtSetAccountMap messageRes =
                        new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtSetAccountMapNS.AppResExtSetAccountMap();

                    //*****メッセージで使われているAPIの実行*****
                    this.AddErrorInfo(m_Main.AppReqExtSetAccountMap(messageReq, ref messageRes), ref statusSeq);
                }

                return statusSeq;
            }
            finally
            {
                //*****ログアウト*****
                if (!this.IsLogin)
                {
                    this.AddErrorInfo(Logout(tmpAuthkey), ref statusSeq);
                }
            }
        }

        #endregion

        #region //// アカウント-フォルダ マッピング設定取得(SSP) ////
        /// <summary>
        /// アカウント-フォルダ マッピング設定取得を行う
        /// </summary>
        /// <param name="reqGetAccountMap">アカウント-フォルダ マッピング設定取得 リクエストデータ</param>
        /// <param name="resGetAccountMap">アカウント-フォルダ マッピング設定取得 レスポンスデータ</param>
        /// <returns>共通部分 レスポンス</returns>
        public override StatusInfo GetAccountMap(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap reqGetAccountMap, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap resGetAccountMap)
        {
            //*****シーケンス用ステータス（エラー情報）作成*****
            StatusInfo statusSeq = new StatusInfo();
            statusSeq.TotalStatus = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo.MODE_SUCCESS;//1合格として作成

            //*****メッセージ用変数作成*****
            //アカウント-フォルダ マッピング設定取得 リクエスト変数作成
            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap messageReq = null;
            // The account-map read is sent without a login or auth key.
            messageReq = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.GetAccountMapParameter.ToReqMessage(reqGetAccountMap);
            messageReq.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //アカウント-フォルダ マッピング設定取得 レスポンス変数作成
            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetAccountMapNS.AppResExtGetAccountMap messageRes =
                new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetAccountMapNS.AppResExtGetAccountMap();

            //*****メッセージで使われているAPIの実行*****
            this.AddErrorInfo(m_Main.AppReqExtGetAccountMap(messageReq, ref messageRes), ref statusSeq);

            //合格の場合作成
            if (statusSeq.TotalStatus.Equals(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo.MODE_SUCCESS))
            {
                // Only on success is the caller's output replaced by the converted response.
                resGetAccountMap = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.GetAccountMapParameter.ToResSdkIF(messageRes);
            }

            return statusSeq;
        }
        #endregion

        #endregion
        ///////////////////////////////////////////////////////////////////////
        #region //// 便利なメソッド ////

        /// <summary>
        /// ログインを行う
        /// </summary>
        /// <returns>共通部分 レスポンス</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo Login()
        {
            //*****シーケンス用ステータス（エラー情報）作成*****
            StatusInfo statusSeq = new StatusInfo();
            // Explicit login that stores its key in m_Authkey, so later calls reuse the session
            // instead of opening temporary ones.
            statusSeq.TotalStatus = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo.MODE_SUCCESS;//1合格として作成

            //すでにログイン済みの場合は、ログアウトしておく
            if (this.IsLogin)
            {
                // An existing session is ended first, so the new login does not leave the old key
                // active. The logout's status is merged into the same result.
                this.AddErrorInfo(this.Logout(m_Authkey), ref statusSeq);
                // Only a TotalStatus of the string "2" aborts here. In that case the old key is
                // kept and IsLogin stays true; any other status goes on to the new login.
                if (statusSeq.TotalStatus == "2")
                {
                    //ログアウトがだめだった場合は、エラー返却
                    return statusSeq;
                }
                // Cleared before the new login so that, if that login fails, m_Authkey stays empty
                // and IsLogin reports false instead of pointing at a key that was logged out.
                m_Authkey = string.Empty;
            }

            // The private Login writes the new key straight into m_Authkey, and only on success.
            // Example: a logged-in instance whose re-login fails ends with an empty key and a
            // status carrying that login's errors.
            this.AddErrorInfo(this.Login(ref m_Authkey), ref statusSeq);
            return statusSeq;
        }

        /// <summary>
        /// ログアウトを行う
        /// </summary>
        /// <returns>共通部分 レスポンス</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo Logout()
        {
            //*****シーケンス用ステータス（エラー情報）作成*****
            StatusInfo statusSeq = new StatusInfo();
            statusSeq.TotalStatus = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo.MODE_SUCCESS;//1合格として作成

            //すでにログアウト済みの場合
            if (!this.IsLogin)
            {
                // Being already logged out counts as success, and nothing is sent to the device.
                statusSeq.TotalStatus = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo.MODE_SUCCESS;//1合格として作成
                return statusSeq;
            }

            // Logs out the stored key. Because AddErrorInfo ignores failures without error
            // entries, such a failure still reads as success below.
            this.AddErrorInfo(this.Logout(m_Authkey), ref statusSeq);
            if (statusSeq.TotalStatus == DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo.MODE_SUCCESS)
            {
                //ログアウトが成功した場合は、認証キーの削除しておく
                m_Authkey = string.Empty;
            }

            // After a successful logout IsLogin is false, so authenticated methods go back to
            // using temporary per-call logins.
            return statusSeq;
        }

        #endregion
        ///////////////////////////////////////////////////////////////////////
        #region //// ブラウザ認証API ////

        #region //// ブラウザ認証情報登録(SSP) ////

        /// <summary>
        /// ブラウザ認証情報登録を行う
        /// </summary>
        /// <param name="reqSetBrowserCertificate">ブラウザ認証情報登録 リクエスト</param>
        /// <param name="resSetBrowserCertificate">ブラウザ認証情報登録 レスポンス</param>
        /// <returns>共通部分 レスポンス</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo SetBrowserCertificate
            (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate reqSetBrowserCertificate,
             ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate resSetBrowserCertificate)
        {
            //*****シーケンス用ステータス（エラー情報）作成*****
            StatusInfo statusSeq = new StatusInfo();
            statusSeq.TotalStatus = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo.MODE_SUCCESS;//1合格として作成
            //*****メッセージ用結果変数作成*****
            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.StatusInfoNS.StatusInfo messageStatus = null;
            // Temporary key for this call, null unless a login made here succeeds.
            string tmpAuthkey = null;

            try
            {
                //*****ログイン*****
                if (!this.IsLogin)
                {
                    messageStatus = this.Login(ref tmpAuthkey);
                    this.AddErrorInfo(messageStatus, ref statusSeq);
                }

                //ログイン成功の場合
                if (statusSeq.TotalStatus == StatusInfo.MODE_SUCCESS)
                {
                    // ブラウザ認証情報登録 リクエスト変数作成
                    DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate messageBrowserCertificate
                        = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.SetBrowserCertificateParameter.ToReqMessage(reqSetBrowserCertificate);
                    // ブラウザ認証情報登録 レスポンス変数作成
                    DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtSetBrowserCertificateNS.AppResExtSetBrowserCertificate messageBrowserCertificateRes
                        = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtSetBrowserCertificateNS.AppResExtSetBrowserCertificate();

                    // These fields are copied again after conversion, overriding whatever
                    // ToReqMessage set, so the message carries the caller's own values, including
                    // the password.
                    messageBrowserCertificate.CertificateType = reqSetBrowserCertificate.CertificateType;
                    messageBrowserCertificate.Password = reqSetBrowserCertificate.Password;
                    messageBrowserCertificate.FileName = reqSetBrowserCertificate.FileName;
                    messageBrowserCertificate.theSignedForm = reqSetBrowserCertificate.theSignedForm;
                    messageBrowserCertificate.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    messageBrowserCertificate.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetBrowserCertificateNS.OperatorInfo();
                    // The caller's stream is passed through as is; this method does not close it.
                    messageBrowserCertificate.FileStream = reqSetBrowserCertificate.FileStream;
                    if (this.IsLogin)
                    {
                        messageBrowserCertificate.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        messageBrowserCertificate.OperatorInfo.AuthKey = tmpAuthkey;
                    }

                    //*****メッセージで使われているAPIの実行*****
                    messageStatus = m_Main.AppReqExtSetBrowserCertificate(messageBrowserCertificate, ref messageBrowserCertificateRes);
                    // The response is converted only if the status is still success and the
                    // manager left a non-null response object.
                    this.AddErrorInfo(messageStatus, ref statusSeq);


                    //合格の場合
                    if (statusSeq.TotalStatus == StatusInfo.MODE_SUCCESS
                        && messageBrowserCertificateRes != null)
                    {
                        //*****メッセージをIFのパラメータに変更*****
                        resSetBrowserCertificate = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.SetBrowserCertificateParameter.ToResSdkIF(messageBrowserCertificateRes);
                    }
                }

                // The finally block still runs after this return and may merge a logout failure
                // into the same status object.
                return statusSeq;
            }
            finally
            {
                //*****ログアウト*****
                if (!this.IsLogin)
                {
                    messageStatus = this.Logout(tmpAuthkey);
                    this.AddErrorInfo(messageStatus, ref statusSeq);
                }
            }
        }
        #endregion

        #region //// ブラウザ認証情報一覧取得(SSP) ////

        /// <summary>
        /// ブラウザ認証情報一覧取得を行う
        /// </summary>
        /// <param name="reqGetBrowserCertificateList">ブラウザ認証情報一覧取得 リクエスト</param>
        /// <param name="resGetBrowserCertificateList">ブラウザ認証情報一覧取得 レスポンス</param>
        /// <returns>共通部分 レスポンス</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetBrowserCertificateList(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList reqGetBrowserCertificateList, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList resGetBrowserCertificateList)
        {
            //*****シーケンス用ステータス（エラー情報）作成*****
            StatusInfo statusSeq = new StatusInfo();
            statusSeq.TotalStatus = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo.MODE_SUCCESS;//1合格として作成
            //*****メッセージ用結果変数作成*****
            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.StatusInfoNS.StatusInfo messageStatus = null;
            string tmpAuthkey = null;

            try
            {
                //*****ログイン*****
                if (!this.IsLogin)
                {
                    messageStatus = this.Login(ref tmpAuthkey);
                    this.AddErrorInfo(messageStatus, ref statusSeq);
                }

                //ログイン成功の場合
                if (statusSeq.TotalStatus == StatusInfo.MODE_SUCCESS)
                {
                    // ブラウザ認証情報一覧取得 リクエスト変数作成
                    DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList messageBrowserCertificateList
                        = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.GetBrowserCertificateListParameter.ToReqMessage(reqGetBrowserCertificateList);
                    // ブラウザ認証情報一覧取得 レスポンス変数作成
                    DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetBrowserCertificateListNS.AppResExtGetBrowserCertificateList messageBrowserCertificateListRes
                        = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetBrowserCertificateListNS.AppResExtGetBrowserCertificateList();

                    // CertificateType is copied again after conversion, and the operator block
                    // carries this instance's key, so the converter's own values for these are not
                    // used.
                    messageBrowserCertificateList.CertificateType = reqGetBrowserCertificateList.CertificateType;
                    messageBrowserCertificateList.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    messageBrowserCertificateList.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtGetBrowserCertificateListNS.OperatorInfo();
                    if (this.IsLogin)
                    {
                        messageBrowserCertificateList.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        messageBrowserCertificateList.OperatorInfo.AuthKey = tmpAuthkey;
                    }

                    //*****メッセージで使われているAPIの実行*****
                    messageStatus = m_Main.AppReqExtGetBrowserCertificateList(messageBrowserCertificateList, ref messageBrowserCertificateListRes);
                    // Only success with a non-null response replaces the caller's output.
                    this.AddErrorInfo(messageStatus, ref statusSeq);

                    //合格の場合作成
                    if (statusSeq.TotalStatus == StatusInfo.MODE_SUCCESS
                        && messageBrowserCertificateListRes != null)
                    {
                        // ブラウザ認証情報一覧取得 レスポンス変数作成
                        resGetBrowserCertificateList = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.GetBrowserCertificateListParameter.ToResSdkIF(messageBrowserCertificateListRes);
                    }
                }

                return statusSeq;
            }
            finally
            {
                //*****ログアウト*****
                if (!this.IsLogin)
                {
                    messageStatus = this.Logout(tmpAuthkey);
                    this.AddErrorInfo(messageStatus, ref statusSeq);
                }
            }
        }
        #endregion

        #region //// ブラウザ認証情報削除(SSP) ////

        /// <summary>
        /// ブラウザ認証情報削除を行う
        /// </summary>
        /// <param name="reqDeleteBrowserCertificate">ブラウザ認証情報削除 リクエスト</param>
        /// <returns>共通部分 レスポンス</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo DeleteBrowserCertificate(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate reqDeleteBrowserCertificate)
        {
            //*****シーケンス用ステータス（エラー情報）作成*****
            StatusInfo statusSeq = new StatusInfo();
            statusSeq.TotalStatus = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo.MODE_SUCCESS;//1合格として作成
            //*****メッセージ用結果変数作成*****
            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.StatusInfoNS.StatusInfo messageStatus = null;
            string tmpAuthkey = null;

            try
            {
                //*****ログイン*****
                if (!this.IsLogin)
                {
                    messageStatus = this.Login(ref tmpAuthkey);
                    this.AddErrorInfo(messageStatus, ref statusSeq);
                }

                //ログイン成功の場合
                if (statusSeq.TotalStatus == StatusInfo.MODE_SUCCESS)
                {
                    // ブラウザ認証情報削除 リクエスト変数作成
                    DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate messageBrowserCertificateDelete
                        = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.DeleteBrowserCertificateParameter.ToReqMessage(reqDeleteBrowserCertificate);
                    // ブラウザ認証情報削除 レスポンス変数作成
                    DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtDeleteBrowserCertificateNS.AppResExtDeleteBrowserCertificate messageBrowserCertificateDeleteRes
                        = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtDeleteBrowserCertificateNS.AppResExtDeleteBrowserCertificate();

                    // The certificate ID is copied directly from the caller's request after
                    // conversion; deletion returns only the merged status.
                    messageBrowserCertificateDelete.CertificateID = reqDeleteBrowserCertificate.CertificateID;
                    messageBrowserCertificateDelete.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    messageBrowserCertificateDelete.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtDeleteBrowserCertificateNS.OperatorInfo();
                    if (this.IsLogin)
                    {
                        messageBrowserCertificateDelete.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        messageBrowserCertificateDelete.OperatorInfo.AuthKey = tmpAuthkey;
                    }

                    //*****メッセージで使われているAPIの実行*****
                    messageStatus = m_Main.AppReqExtDeleteBrowserCertificate(messageBrowserCertificateDelete, ref messageBrowserCertificateDeleteRes);
                    // No data from the delete response is passed back to the caller.
                    this.AddErrorInfo(messageStatus, ref statusSeq);
                }

                return statusSeq;
            }
            finally
            {
                //*****ログアウト*****
                if (!this.IsLogin)
                {
                    messageStatus = this.Logout(tmpAuthkey);
                    this.AddErrorInfo(messageStatus, ref statusSeq);
                }
            }
        }
        #endregion
        #endregion
        ///////////////////////////////////////////////////////////////////////
        #region //// ブラウザ認証-アプリケーションAPI ////

        #region //// ブラウザ認証-アプリケーション情報登録(SSP) ////

        /// <summary>
        /// ブラウザ認証-アプリケーション情報登録を行う
        /// </summary>
        /// <param name="reqSetBrowserApplicationCertificate">ブラウザ認証-アプリケーション情報登録 リクエスト</param>
        /// <returns>共通部分 レスポンス</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo SetBrowserApplicationCertificate(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate reqSetBrowserApplicationCertificate)
        {
            //*****シーケンス用ステータス（エラー情報）作成*****
            StatusInfo statusSeq = new StatusInfo();
            statusSeq.TotalStatus = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo.MODE_SUCCESS;//1合格として作成
            //*****メッセージ用結果変数作成*****
            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.StatusInfoNS.StatusInfo messageStatus = null;
            string tmpAuthkey = null;

            try
            {
                //*****ログイン*****
                if (!this.IsLogin)
                {
                    messageStatus = this.Login(ref tmpAuthkey);
                    this.AddErrorInfo(messageStatus, ref statusSeq);
                }

                //ログイン成功の場合
                if (statusSeq.TotalStatus == StatusInfo.MODE_SUCCESS)
                {
                    // ブラウザ認証情報登録 リクエスト変数作成
                    DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate messageBrowserApplicationCertificate
                        = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.SetBrowserApplicationCertificateParameter.ToReqMessage(reqSetBrowserApplicationCertificate);
                    // ブラウザ認証情報登録 レスポンス変数作成
                    DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtSetBrowserApplicationCertificateNS.AppResExtSetBrowserApplicationCertificate messageBrowserApplicationCertificateRes
                        = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtSetBrowserApplicationCertificateNS.AppResExtSetBrowserApplicationCertificate();

                    // アプリケーション特定情報の設定
                    messageBrowserApplicationCertificate.ApplicationRegistration.ID = reqSetBrowserApplicationCertificate.ApplicationRegistration.ID;
                    // ToReqMessage must return a request whose ApplicationRegistration is already
                    // non-null, and the caller's ApplicationRegistration must be non-null as well,
                    // since both are dereferenced to copy ID and No.
                    messageBrowserApplicationCertificate.ApplicationRegistration.No = reqSetBrowserApplicationCertificate.ApplicationRegistration.No;
                    messageBrowserApplicationCertificate.Password = reqSetBrowserApplicationCertificate.Password;
                    messageBrowserApplicationCertificate.FileName = reqSetBrowserApplicationCertificate.FileName;
                    messageBrowserApplicationCertificate.theSignedForm = reqSetBrowserApplicationCertificate.theSignedForm;

                    messageBrowserApplicationCertificate.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    messageBrowserApplicationCertificate.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetBrowserApplicationCertificateNS.OperatorInfo();
                    // The certificate stream is handed over as is, without being read or closed
                    // here.
                    messageBrowserApplicationCertificate.FileStream = reqSetBrowserApplicationCertificate.FileStream;
                    if (this.IsLogin)
                    {
                        messageBrowserApplicationCertificate.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        messageBrowserApplicationCertificate.OperatorInfo.AuthKey = tmpAuthkey;
                    }

                    //*****メッセージで使われているAPIの実行*****
                    messageStatus = m_Main.AppReqExtSetBrowserApplicationCertificate(messageBrowserApplicationCertificate, ref messageBrowserApplicationCertificateRes);
                    // The response object is not converted; the caller gets only the merged
                    // status.
                    this.AddErrorInfo(messageStatus, ref statusSeq);

                }
                return statusSeq;
            }
            finally
            {
                //*****ログアウト*****
                if (!this.IsLogin)
                {
                    messageStatus = this.Logout(tmpAuthkey);
                    this.AddErrorInfo(messageStatus, ref statusSeq);
                }
            }
        }
        #endregion

        #region //// ブラウザ認証情報取得(SSP) ////

        /// <summary>
        /// ブラウザ認証情報取得を行う
        /// </summary>
        /// <param name="reqGetBrowserApplicationCertificate">ブラウザ認証情報取得 リクエスト</param>
        /// <param name="resGetBrowserApplicationCertificate">ブラウザ認証情報取得 レスポンス</param>
        /// <returns>共通部分 レスポンス</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo
            GetBrowserApplicationCertificate(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate reqGetBrowserApplicationCertificate,
            ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate resGetBrowserApplicationCertificate)
        {
            //*****シーケンス用ステータス（エラー情報）作成*****
            StatusInfo statusSeq = new StatusInfo();
            statusSeq.TotalStatus = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo.MODE_SUCCESS;//1合格として作成
            //*****メッセージ用結果変数作成*****
            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.StatusInfoNS.StatusInfo messageStatus = null;
            string tmpAuthkey = null;

            try
            {
                //*****ログイン*****
                if (!this.IsLogin)
                {
                    messageStatus = this.Login(ref tmpAuthkey);
                    this.AddErrorInfo(messageStatus, ref statusSeq);
                }

                //ログイン成功の場合
                if (statusSeq.TotalStatus == StatusInfo.MODE_SUCCESS)
                {
                    // ブラウザ認証情報取得 リクエスト変数作成
                    DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate messageBrowserApplicationCertificateGet
                        = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.GetBrowserApplicationCertificateParameter.ToReqMessage(reqGetBrowserApplicationCertificate);
                    // ブラウザ認証情報取得 レスポンス変数作成
                    DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetBrowserApplicationCertificateNS.AppResExtGetBrowserApplicationCertificate messageBrowserApplicationCertificateGetRes
                        = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetBrowserApplicationCertificateNS.AppResExtGetBrowserApplicationCertificate();

                    // ブラウザ認証情報取得 リクエスト変数作成
                    messageBrowserApplicationCertificateGet.ApplicationRegistration = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtGetBrowserApplicationCertificateNS.ApplicationRegistration();
                    // A new ApplicationRegistration replaces the converted one, so only ID and No
                    // from the caller reach the device. The caller's ApplicationRegistration must
                    // be non-null.
                    messageBrowserApplicationCertificateGet.ApplicationRegistration.ID = reqGetBrowserApplicationCertificate.ApplicationRegistration.ID;
                    messageBrowserApplicationCertificateGet.ApplicationRegistration.No = reqGetBrowserApplicationCertificate.ApplicationRegistration.No;

                    messageBrowserApplicationCertificateGet.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    messageBrowserApplicationCertificateGet.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtGetBrowserApplicationCertificateNS.OperatorInfo();
                    if (this.IsLogin)
                    {
                        messageBrowserApplicationCertificateGet.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        messageBrowserApplicationCertificateGet.OperatorInfo.AuthKey = tmpAuthkey;
                    }

                    //*****メッセージで使われているAPIの実行*****
                    messageStatus = m_Main.AppReqExtGetBrowserApplicationCertificate(messageBrowserApplicationCertificateGet, ref messageBrowserApplicationCertificateGetRes);
                    this.AddErrorInfo(messageStatus, ref statusSeq);


                    //合格の場合
                    if (statusSeq.TotalStatus == StatusInfo.MODE_SUCCESS
                        && messageBrowserApplicationCertificateGetRes != null)
                    {
                        //*****メッセージをIFのパラメータに変更*****
                        resGetBrowserApplicationCertificate = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.GetBrowserApplicationCertificateParameter.ToResSdkIF(messageBrowserApplicationCertificateGetRes);
                        // The stream from the response is attached after conversion, so the caller
                        // receives the manager's stream object and is responsible for it.
                        resGetBrowserApplicationCertificate.FileStream = messageBrowserApplicationCertificateGetRes.FileStream;
                    }
                }
                return statusSeq;
            }
            finally
            {
                //*****ログアウト*****
                if (!this.IsLogin)
                {
                    messageStatus = this.Logout(tmpAuthkey);
                    this.AddErrorInfo(messageStatus, ref statusSeq);
                }
            }
        }
        #endregion

        #endregion
        ///////////////////////////////////////////////////////////////////////
        #region //// 独自の補助関数 ////
        /// <summary>
        /// ログイン実行
        /// </summary>
        /// <param name="authKey">認証キー</param>
        /// <returns>共通部分 レスポンス</returns>
        private DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.StatusInfoNS.StatusInfo Login(ref string authKey)
        {
            // Settings are checked in a fixed order, and the first missing one throws
            // SDKLibraryInvalidOperationException instead of returning a status. Callers inside
            // try blocks still run their finally, where a null key causes no logout request.
            if (m_AppReqExtLogin == null)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOGIN_SETTING);
            }
            if (m_AppReqExtLogin.OperatorInfo == null)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException(NOT_SET_OPERATOR_INFO);
            }
            if (m_AppReqExtLogin.OperatorInfo.UserName == null)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException(NOT_SET_USER_NAME);
            }
            if (m_AppReqExtLogin.OperatorInfo.UserPassword == null)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException(NOT_SET_USER_PASSWORD);
            }
            if (m_AppReqExtLogin.DeviceLock == null)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOCK);
            }

            // FunctionVersion is refreshed on every login because the same request object is
            // reused and the version is read from the shared setting each time.
            m_AppReqExtLogin.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtLoginNS.AppResExtLogin appResExtLogin
                = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtLoginNS.AppResExtLogin();
            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.StatusInfoNS.StatusInfo messageStatus = m_Main.AppReqExtLogin(m_AppReqExtLogin, ref appResExtLogin);
            // authKey is written only on success, so a failed login leaves the caller's variable
            // unchanged: null for the per-call logins and empty for Login().
            if (messageStatus.TotalStatus == StatusInfo.MODE_SUCCESS)
            {
                authKey = appResExtLogin.OperatorInfo.AuthKey;
            }
            // Returns the raw message status; every caller merges it into its sequence status
            // through AddErrorInfo.
            return messageStatus;
        }

        /// <summary>
        /// ログアウト実行
        /// </summary>
        /// <param name="authKey">認証キー</param>
        /// <returns>OpenApiLibraryStatus 共通部分 レスポンス</returns>
        private DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.StatusInfoNS.StatusInfo Logout(string authKey)
        {
            // A null or empty key means there is nothing to log out. Null is returned without a
            // request, and AddErrorInfo treats null as no error, which lets the finally blocks
            // call this even when the temporary login failed.
            if (authKey == null || authKey.Equals(string.Empty))
            {
                return null;
            }

            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtLogoutNS.AppReqExtLogout appReqExtLogout
                = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtLogoutNS.AppReqExtLogout();
            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtLogoutNS.AppResExtLogout appResExtLogout
                = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtLogoutNS.AppResExtLogout();

            appReqExtLogout.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            appReqExtLogout.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtLogoutNS.OperatorInfo();
            // Only the key is sent; the logout does not use the login request's user name or
            // password.
            appReqExtLogout.OperatorInfo.AuthKey = authKey;
            // The manager's status is returned unmodified for the caller to merge.
            return m_Main.AppReqExtLogout(appReqExtLogout, ref appResExtLogout);

        }

        /// <summary>
        /// オープンAPI・SDKの統合基盤のステータス情報をシーケンスのステータス情報に詰め替える。
        /// </summary>
        /// <param name="messageStatusInfo">オープンAPI統合基盤のステータス情報</param>
        /// <param name="sequenceStatusInfo">シーケンス側のステータス情報</param>
        private void AddErrorInfo(DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // Merges only a status that is non-null, differs from the sequence library's
            // MODE_SUCCESS and carries a non-null StatusErrorInfo collection. Anything else,
            // including a failure without an error list, leaves the sequence status untouched.
            // When a merge happens, the message's TotalStatus overwrites the current one, so the
            // latest failing step decides the total.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo.MODE_SUCCESS
                && messageStatusInfo.ErrorInfoList != null && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
            {
                // トータルステータスを設定
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;

                // The error list is created on first use and then appended to, so entries from
                // several steps accumulate. Example: a failed request followed by a failed logout
                // leaves both steps' errors in that order, with the logout's TotalStatus.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.ErrorInfoList();
                }

                foreach (DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.StatusInfoNS.StatusErrorInfo messageErrrorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // StatusErrorInfoのコピー
                    object convertMessageErrrorInfo = messageErrrorInfo;
                    // The message and sequence StatusErrorInfo types differ, so CopyValue.AToB
                    // copies values across between them through object references.
                    object convertSequenceStatus = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo();
                    // An entry that AToB reports as not copied is skipped without any error. A
                    // copied one is cloned before it is stored.
                    if (new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.CopyValue().AToB(convertMessageErrrorInfo, ref convertSequenceStatus))
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo paramSeqStatusErrorInfo
                            = ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)convertSequenceStatus).Clone();
                        // Entries are appended and never deduplicated, so the same error reported
                        // by two steps appears twice.
                        sequenceStatusInfo.ErrorInfoList.Add(paramSeqStatusErrorInfo);
                    }
                }
            }
        }

        #endregion
        ///////////////////////////////////////////////////////////////////////
        #region //// プロパティ実装 ////
        /// <summary>
        /// ログイン状態を取得
        /// </summary>
        public override bool IsLogin
        {
            get
            {
                // The only login-state flag, true when m_Authkey is non-empty. Temporary per-call
                // logins never set it, so it still reads false during such a call and in its
                // finally block, which is what makes those blocks log the temporary key out.
                if (!m_Authkey.Equals(string.Empty))
                {
                    return true;
                }
                return false;
            }
        }
        #endregion
    }
}
