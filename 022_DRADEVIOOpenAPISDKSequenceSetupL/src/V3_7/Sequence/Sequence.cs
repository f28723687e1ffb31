/*
 * Carries setup requests from the SDK layer to the 3_7 message layer and back. Each public
 * operation converts its request with a V3_7.Convert helper and stamps the current FunctionVersion
 * on it. It then sends the message through the shared MainControlManager m_Main and converts the
 * reply only while the merged status is still "1". Operations that send OperatorInfo need an auth
 * key. After the public Login stores one in m_Authkey, IsLogin is true and that key is reused.
 * Otherwise each such method logs in for a temporary key and logs it out again in a finally block.
 * AddErrorInfo folds every message-layer status into one sequence-level StatusInfo per call.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Sequence
{
    /// <summary>
    /// 3_7パッケージのシーケンスクラスのクラスです。
    /// </summary>
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// DeviceCommunicationSetting.DeviceLoginSettingが設定されていない場合に例外メッセージとして出力する文字列
        /// </summary>
        private const string NOT_SET_DEVICE_LOGIN_SETTING = "DeviceCommunicationSetting.DeviceLoginSetting is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting parameter and call InitDeviceCommunicationSetting method.";
        /// <summary>
        /// DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfoが設定されていない場合に例外メッセージとして出力する文字列
        /// </summary>
        private const string NOT_SET_OPERATOR_INFO = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo parameter and call InitDeviceCommunicationSetting method.";
        /// <summary>
        /// DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserNameが設定されていない場合に例外メッセージとして出力する文字列
        /// </summary>
        private const string NOT_SET_USER_NAME = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName parameter and call InitDeviceCommunicationSetting method.";
        /// <summary>
        /// DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPasswordが設定されていない場合に例外メッセージとして出力する文字列
        /// </summary>
        private const string NOT_SET_USER_PASSWORD = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword parameter and call InitDeviceCommunicationSetting method.";
        /// <summary>
        /// DeviceCommunicationSetting.DeviceLoginSetting.DeviceLockが設定されていない場合に例外メッセージとして出力する文字列
        /// </summary>
        private const string NOT_SET_DEVICE_LOCK = "DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock parameter and call InitDeviceCommunicationSetting method.";
        /// <summary>
        /// 処理結果：正常終了
        /// </summary>
        private const string PROCESS_STATUS_SUCCESS = "1";
        /// <summary>
        /// 処理結果：異常終了
        /// </summary>
        private const string PROCESS_STATUS_ERROR = "2";

        /// <summary>
        /// MainControlManagerオブジェクト
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup3_7Library.MainControlManager m_Main;
        /// <summary>
        /// 書込みログインリクエストオブジェクト
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtLoginNS.AppReqExtLogin m_AppReqExtLogin;
        /// <summary>
        /// 認証キー
        /// </summary>
        private string m_Authkey;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="mainControlManager">MainControlManagerオブジェクト</param>
        /// <param name="deviceLoginSetting">本体ログイン情報設定</param>
        public Sequence(MessageSetup3_7Library.MainControlManager mainControlManager, DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting deviceLoginSetting)
        {
            // IsLogin treats the empty string as "no persistent session", so every instance starts
            // logged out. The field must never be null, because IsLogin calls Equals on it.
            m_Authkey = string.Empty;

            // m_Main is kept for the life of the instance and used by every operation. Each method
            // reads DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion from it at
            // call time, so a changed setting applies to the next request without rebuilding this
            // object.
            m_Main = mainControlManager;
            // The login message is built once here and reused by every later call to Login(ref).
            // Only its FunctionVersion is refreshed there. A null deviceLoginSetting makes the
            // next line throw NullReferenceException.
            m_AppReqExtLogin = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtLoginNS.AppReqExtLogin();
            // DeviceLock is copied even when it is null. In that case the request is never sent,
            // because Login(ref) throws SDKLibraryInvalidOperationException with
            // NOT_SET_DEVICE_LOCK.
            m_AppReqExtLogin.DeviceLock = deviceLoginSetting.DeviceLock;
            // When the settings carry no OperatorInfo, nothing is created or copied here, and the
            // null checks in Login(ref) decide whether a login can go ahead. The values are
            // assigned once, so replacing properties on deviceLoginSetting later does not change
            // what this instance logs in with.
            if (deviceLoginSetting.OperatorInfo != null)
            {
                m_AppReqExtLogin.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtLoginNS.OperatorInfo();
                m_AppReqExtLogin.OperatorInfo.UserName = deviceLoginSetting.OperatorInfo.UserName;
                m_AppReqExtLogin.OperatorInfo.UserPassword = deviceLoginSetting.OperatorInfo.UserPassword;
            }
        }

        /// <summary>
        /// 本体情報を取得する
        /// </summary>
        /// <param name="deviceInfo">本体情報</param>
        /// <returns>処理結果</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            // This read-only query sends no OperatorInfo. It neither needs nor touches an auth
            // key, so it behaves the same whether or not IsLogin is true.
            DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo appReqExtGetDeviceInfo = new MessageSetup3_7Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            appReqExtGetDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo appResExtGetDeviceInfo = new MessageSetup3_7Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            // Every operation starts its status at "1". AddErrorInfo only ever replaces it with a
            // failing status, so "1" at the end means no call reported a failure that carried
            // error details.
            sequenceStatusInfo.TotalStatus = PROCESS_STATUS_SUCCESS;

            #region 本体情報を取得する
            // The status from m_Main is merged first, and the response is converted only if the
            // merge left the status at "1". On failure, deviceInfo keeps whatever the caller
            // passed in.
            this.AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(appReqExtGetDeviceInfo, ref appResExtGetDeviceInfo), ref sequenceStatusInfo);
            if (sequenceStatusInfo.TotalStatus.Equals(PROCESS_STATUS_SUCCESS))
            {
                deviceInfo = V3_7.Convert.DeviceInfoParameter.ToResSdkIF(appResExtGetDeviceInfo);
            }
            #endregion
            return sequenceStatusInfo;
        }

        /// <summary>
        /// 認証を行う
        /// </summary>
        /// <param name="reqConfirm">認証クラス</param>
        /// <param name="resConfirm">認証クラス</param>
        /// <returns>処理結果</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo Confirm(SequenceSetupLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref SequenceSetupLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            // The converter builds the message, and FunctionVersion is overwritten on the next
            // line. Any value the converter set there is replaced by the current setting.
            MessageSetup3_7Library.IF.AppReqExtConfirmNS.AppReqExtConfirm appReqExtConfirm = V3_7.Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            appReqExtConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageSetup3_7Library.IF.AppResExtConfirmNS.AppResExtConfirm appResExtConfirm = new MessageSetup3_7Library.IF.AppResExtConfirmNS.AppResExtConfirm();

            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = PROCESS_STATUS_SUCCESS;

            #region 認証を行う
            // Confirm sends no OperatorInfo, so it works without a login. resConfirm is replaced
            // only when the status is still "1"; otherwise it is left exactly as passed in.
            this.AddErrorInfo(m_Main.AppReqExtConfirm(appReqExtConfirm, ref appResExtConfirm), ref sequenceStatusInfo);
            if (sequenceStatusInfo.TotalStatus.Equals(PROCESS_STATUS_SUCCESS))
            {
                resConfirm = V3_7.Convert.ConfirmParameter.ToResSdkIF(appResExtConfirm);
            }
            #endregion
            return sequenceStatusInfo;
        }

        /// <summary>
        /// アプリケーションリストを取得する
        /// </summary>
        /// <param name="resGetApplicationList">アプリケーションリスト取得結果クラス</param>
        /// <returns>処理結果</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetApplicationList(ref SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList resGetApplicationList)
        {
            MessageSetup3_7Library.IF.AppReqExtGetApplicationListNS.AppReqExtGetApplicationList appReqExtGetApplicationList = new MessageSetup3_7Library.IF.AppReqExtGetApplicationListNS.AppReqExtGetApplicationList();
            // This request has no caller input to convert; FunctionVersion is the only value set
            // on it here.
            appReqExtGetApplicationList.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList appResExtGetApplicationList = new MessageSetup3_7Library.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList();

            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = PROCESS_STATUS_SUCCESS;

            #region アプリケーションリストを取得する
            this.AddErrorInfo(m_Main.AppReqExtGetApplicationList(appReqExtGetApplicationList, ref appResExtGetApplicationList), ref sequenceStatusInfo);
            if (sequenceStatusInfo.TotalStatus.Equals(PROCESS_STATUS_SUCCESS))
            {
                // On failure resGetApplicationList is left untouched, so callers should check
                // TotalStatus before reading it.
                resGetApplicationList = V3_7.Convert.GetApplicationListParameter.ToResSdkIF(appResExtGetApplicationList);
            }
            #endregion
            return sequenceStatusInfo;
        }

        /// <summary>
        /// アプリケーション登録情報登録抹消を行う
        /// </summary>
        /// <param name="reqDeleteApplication">アプリケーション登録情報抹消リクエストクラス</param>
        /// <param name="resDeleteApplication">アプリケーション登録情報抹消結果クラス</param>
        /// <returns>処理結果</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo DeleteApplication(SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ReqDeleteApplication reqDeleteApplication, ref SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication resDeleteApplication)
        {
            // This is the pattern shared by most modifying methods. The try block logs in with a
            // local key when IsLogin is false, and runs the operation only if that login left the
            // status at "1". The finally block then logs the local key out.
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = PROCESS_STATUS_SUCCESS;
            // strAuthKey stays null when a persistent session exists or the temporary login fails.
            // Logout(null) returns null without sending anything and AddErrorInfo ignores null, so
            // the finally block then does nothing.
            string strAuthKey = null;
            try
            {
                #region 書込みログイン要求
                if (!IsLogin)
                {
                    // Login(ref) throws SDKLibraryInvalidOperationException when the stored login
                    // settings are incomplete. The exception passes through the finally block,
                    // where Logout sees a null key and sends nothing.
                    this.AddErrorInfo(this.Login(ref strAuthKey), ref sequenceStatusInfo);
                }
                #endregion
                if (sequenceStatusInfo.TotalStatus.Equals(PROCESS_STATUS_SUCCESS))
                {
                    MessageSetup3_7Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication appReqExtDeleteApplication = null;
                    appReqExtDeleteApplication = V3_7.Convert.DeleteApplicationParameter.ToReqMessage(reqDeleteApplication);
                    appReqExtDeleteApplication.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtDeleteApplication.OperatorInfo = new MessageSetup3_7Library.IF.AppReqExtDeleteApplicationNS.OperatorInfo();
                    // The key follows IsLogin: the stored session key m_Authkey, or the temporary
                    // key just obtained. Both branches are needed because IsLogin is true exactly
                    // when this method skipped its own login.
                    if (IsLogin)
                    {
                        appReqExtDeleteApplication.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtDeleteApplication.OperatorInfo.AuthKey = strAuthKey;
                    }
                    MessageSetup3_7Library.IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication appResExtDeleteApplication = new MessageSetup3_7Library.IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication();

                    #region アプリケーション登録情報登録抹消を行う
                    this.AddErrorInfo(m_Main.AppReqExtDeleteApplication(appReqExtDeleteApplication, ref appResExtDeleteApplication), ref sequenceStatusInfo);
                    if (sequenceStatusInfo.TotalStatus.Equals(PROCESS_STATUS_SUCCESS))
                    {
                        // resDeleteApplication must be non-null, because the method writes into it
                        // rather than replacing it. Only the registration No from the response is
                        // handed back.
                        resDeleteApplication.ApplicationRegistration = new SequenceSetupLibrary.IF.ResDeleteApplicationNS.ApplicationRegistration();
                        resDeleteApplication.ApplicationRegistration.No = appResExtDeleteApplication.ApplicationRegistration.No;
                    }
                    #endregion
                }
                // The return value is captured before the finally block runs. The logout there
                // still merges its errors into sequenceStatusInfo afterwards.
                return sequenceStatusInfo;
            }
            finally
            {
                #region 書込みログアウト要求
                // IsLogin is read again here. Nothing in the body changes m_Authkey, so this
                // repeats the decision made before the login and logs out only a key this method
                // obtained.
                if (!IsLogin)
                {
                    this.AddErrorInfo(this.Logout(strAuthKey), ref sequenceStatusInfo);
                }
                #endregion
            }
        }

        /// <summary>
        /// アプリケーション登録情報登録/修正を行う
        /// </summary>
        /// <param name="reqApplicationRegistration">アプリケーション登録情報登録/修正リクエストクラス</param>
        /// <param name="resApplicationRegistration">アプリケーション登録情報登録/修正結果クラス</param>
        /// <returns>処理結果</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo SetApplication(SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.ReqApplicationRegistration reqApplicationRegistration, ref SequenceSetupLibrary.IF.ResApplicationRegistrationNS.ResApplicationRegistration resApplicationRegistration)
        {
            // Registers an application in up to three message steps, each run only if the one
            // before succeeded. First the registration itself, then its detail settings, then one
            // custom-control request per entry for custom applications. All steps share one auth
            // key and one accumulated status.
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = PROCESS_STATUS_SUCCESS;
            // messageStatusInfo only holds the most recent message-layer result. The outcome
            // returned to the caller is always the accumulated sequenceStatusInfo.
            MessageSetup3_7Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            string strAuthKey = null;
            try
            {
                #region 書込みログイン要求
                if (!IsLogin)
                {
                    messageStatusInfo = this.Login(ref strAuthKey);
                    this.AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }
                #endregion
                if (sequenceStatusInfo.TotalStatus == PROCESS_STATUS_SUCCESS)
                {
                    MessageSetup3_7Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication appReqExtSetApplicationRegistration = new MessageSetup3_7Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication();
                    MessageSetup3_7Library.IF.AppResExtSetApplicationNS.AppResExtSetApplication appResExtSetApplicationRegistration = new MessageSetup3_7Library.IF.AppResExtSetApplicationNS.AppResExtSetApplication();

                    MessageSetup3_7Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails appReqExtSetApplicationDetails = new MessageSetup3_7Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
                    MessageSetup3_7Library.IF.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails appResExtSetApplicationDetails = new MessageSetup3_7Library.IF.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails();

                    MessageSetup3_7Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] appReqExtSetCustomControl = null;
                    MessageSetup3_7Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl[] appResExtSetCustomControl = null;

                    // One SDK request is split into three messages. The converter fills the
                    // registration and details messages in place and replaces the custom-control
                    // array, which can stay null when there is nothing to send.
                    V3_7.Convert.SetApplicationParameter.ToReqMessage(reqApplicationRegistration, ref appReqExtSetApplicationRegistration, ref appReqExtSetApplicationDetails, ref appReqExtSetCustomControl);

                    #region アプリケーション登録情報登録/修正を行う
                    appReqExtSetApplicationRegistration.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetApplicationRegistration.OperatorInfo = new MessageSetup3_7Library.IF.AppReqExtSetApplicationNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtSetApplicationRegistration.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetApplicationRegistration.OperatorInfo.AuthKey = strAuthKey;
                    }
                    // The registration goes first because the details and custom-control steps
                    // both need the No that the device returns for it.
                    messageStatusInfo = m_Main.AppReqExtSetApplication(appReqExtSetApplicationRegistration, ref appResExtSetApplicationRegistration);

                    this.AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                    if (sequenceStatusInfo.TotalStatus == PROCESS_STATUS_SUCCESS)
                    {
                        // resApplicationRegistration must be non-null. Its ApplicationRegistration
                        // is created here to hold the returned No, which the following steps reuse
                        // as their key.
                        resApplicationRegistration.ApplicationRegistration = new SequenceSetupLibrary.IF.ResApplicationRegistrationNS.ApplicationRegistration();
                        resApplicationRegistration.ApplicationRegistration.No = appResExtSetApplicationRegistration.ApplicationRegistration.No;
                        #endregion

                        #region アプリケーション詳細情報を更新する
                        // If this details step fails, the registration already made stays in
                        // place. The caller receives the failing status, but
                        // resApplicationRegistration already holds the new No.
                        appReqExtSetApplicationDetails.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                        appReqExtSetApplicationDetails.OperatorInfo = new MessageSetup3_7Library.IF.AppReqExtSetApplicationDetailsNS.OperatorInfo();
                        if (IsLogin)
                        {
                            appReqExtSetApplicationDetails.OperatorInfo.AuthKey = m_Authkey;
                        }
                        else
                        {
                            appReqExtSetApplicationDetails.OperatorInfo.AuthKey = strAuthKey;
                        }
                        appReqExtSetApplicationDetails.ApplicationRegistration = new MessageSetup3_7Library.IF.AppReqExtSetApplicationDetailsNS.ApplicationRegistration();
                        // The No comes from the registration response, not from the request, so a
                        // freshly created registration gets its details under the number it was
                        // given.
                        appReqExtSetApplicationDetails.ApplicationRegistration.No = resApplicationRegistration.ApplicationRegistration.No;

                        messageStatusInfo = m_Main.AppReqExtSetApplicationDetails(appReqExtSetApplicationDetails, ref appResExtSetApplicationDetails);
                        this.AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                        if (sequenceStatusInfo.TotalStatus == PROCESS_STATUS_SUCCESS)
                        {
                            #region カスタムコントロールを登録する
                            // Custom controls are sent only when ApplicationType equals the
                            // decimal text of the Custom enum value and the converter produced an
                            // array. The comparison is between strings, so other types skip this
                            // block even when an array exists.
                            // ApplicationRegistration.FunctionVersion on the registration message
                            // must be non-null here.
                            if (appReqExtSetApplicationRegistration.ApplicationRegistration.FunctionVersion.ApplicationType == ((int)V3_7.Convert.ApplicationTypeEnum.Custom).ToString() && appReqExtSetCustomControl != null)
                            {
                                // The response array has one slot per request slot. Slots whose
                                // request is null are never filled and stay null.
                                appResExtSetCustomControl = new MessageSetup3_7Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl[appReqExtSetCustomControl.Length];
                                for (int n = 0; n < appReqExtSetCustomControl.Length; n++)
                                {
                                    // Null requests are skipped, but n still advances, so
                                    // CustomSetting[n] below keeps pointing at the entry with the
                                    // same index.
                                    if (appReqExtSetCustomControl[n] != null)
                                    {
                                        appResExtSetCustomControl[n] = new MessageSetup3_7Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl();

                                        appReqExtSetCustomControl[n].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                                        appReqExtSetCustomControl[n].OperatorInfo = new MessageSetup3_7Library.IF.AppReqExtSetCustomControlNS.OperatorInfo();
                                        if (IsLogin)
                                        {
                                            appReqExtSetCustomControl[n].OperatorInfo.AuthKey = m_Authkey;
                                        }
                                        else
                                        {
                                            appReqExtSetCustomControl[n].OperatorInfo.AuthKey = strAuthKey;
                                        }
                                        appReqExtSetCustomControl[n].ApplicationRegistration = new MessageSetup3_7Library.IF.AppReqExtSetCustomControlNS.ApplicationRegistration();
                                        // The No comes from the device's response and the ID from
                                        // the registration message. Together they identify the
                                        // application the custom control belongs to.
                                        appReqExtSetCustomControl[n].ApplicationRegistration.No = resApplicationRegistration.ApplicationRegistration.No;
                                        appReqExtSetCustomControl[n].ApplicationRegistration.ID = appReqExtSetApplicationRegistration.ApplicationRegistration.ID;
                                        appReqExtSetCustomControl[n].CustomSetting = new MessageSetup3_7Library.IF.AppReqExtSetCustomControlNS.CustomSetting();
                                        // The details message must have a CustomSetting entry at
                                        // every index n reached here, and every object on that
                                        // path must be non-null, or an exception escapes. For
                                        // example, three custom-control requests need at least
                                        // three CustomSetting entries. The finally block still
                                        // logs out.
                                        appReqExtSetCustomControl[n].CustomSetting.ID = appReqExtSetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[n].ID;

                                        messageStatusInfo = m_Main.AppReqExtSetCustomControl(appReqExtSetCustomControl[n], ref appResExtSetCustomControl[n]);
                                        this.AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                                        // The loop stops at the first failure, judged on the
                                        // accumulated status. Since the status was "1" when the
                                        // loop began, a failure here comes from this iteration.
                                        // Custom controls sent before it are not undone.
                                        if (sequenceStatusInfo.TotalStatus != PROCESS_STATUS_SUCCESS)
                                        {
                                            break;
                                        }
                                    }
                                }
                            }
                            #endregion
                        }
                        #endregion
                    }
                }
                // Reached with the status of whichever step ran last. Logout errors are merged
                // afterwards by the finally block.
                return sequenceStatusInfo;
            }
            finally
            {
                #region 書込みログアウト要求
                // This also runs when a converter or an array index above threw. A temporary login
                // is released on exceptions too, provided strAuthKey was set before the exception.
                if (!IsLogin)
                {
                    messageStatusInfo = this.Logout(strAuthKey);
                    this.AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }
                #endregion
            }
        }

        /// <summary>
        /// アプリケーション登録情報詳細登録/修正を行う
        /// </summary>
        /// <param name="reqSetApplicationDetails">アプリケーション登録情報詳細登録/修正リクエストクラス</param>
        /// <returns>処理結果</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo ChangeApplicationDetails(SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails reqSetApplicationDetails)
        {
            // Updates the details of an existing registration, then its custom controls. Unlike
            // SetApplication there is no registration step and no ApplicationType check, so custom
            // controls are sent whenever the converter produced an array.
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = PROCESS_STATUS_SUCCESS;
            MessageSetup3_7Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            string strAuthKey = null;
            try
            {
                #region 書込みログイン要求
                if (!IsLogin)
                {
                    messageStatusInfo = this.Login(ref strAuthKey);
                    this.AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }
                #endregion
                if (sequenceStatusInfo.TotalStatus == PROCESS_STATUS_SUCCESS)
                {
                    MessageSetup3_7Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails appReqExtSetApplicationDetails = new MessageSetup3_7Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
                    MessageSetup3_7Library.IF.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails appResExtSetApplicationDetails = new MessageSetup3_7Library.IF.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails();

                    MessageSetup3_7Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] appReqExtSetCustomControl = null;
                    MessageSetup3_7Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl[] appResExtSetCustomControl = null;

                    // The converter fills the details message in place and may replace the
                    // custom-control array, leaving it null when there are no custom controls to
                    // send.
                    V3_7.Convert.ChangeApplicationDetailsParameter.ToReqMessage(reqSetApplicationDetails, ref appReqExtSetApplicationDetails, ref appReqExtSetCustomControl);

                    #region アプリケーション登録情報詳細登録/修正を行う
                    appReqExtSetApplicationDetails.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetApplicationDetails.OperatorInfo = new MessageSetup3_7Library.IF.AppReqExtSetApplicationDetailsNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtSetApplicationDetails.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetApplicationDetails.OperatorInfo.AuthKey = strAuthKey;
                    }
                    messageStatusInfo = m_Main.AppReqExtSetApplicationDetails(appReqExtSetApplicationDetails, ref appResExtSetApplicationDetails);
                    this.AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                    // Custom controls are sent only after the details update succeeded, so a
                    // failed update never leaves new custom controls attached to old details.
                    if (sequenceStatusInfo.TotalStatus == PROCESS_STATUS_SUCCESS && appReqExtSetCustomControl != null)
                    {
                        appResExtSetCustomControl = new MessageSetup3_7Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl[appReqExtSetCustomControl.Length];
                        for (int n = 0; n < appReqExtSetCustomControl.Length; n++)
                        {
                            if (appReqExtSetCustomControl[n] != null)
                            {
                                appResExtSetCustomControl[n] = new MessageSetup3_7Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl();

                                appReqExtSetCustomControl[n].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                                appReqExtSetCustomControl[n].OperatorInfo = new MessageSetup3_7Library.IF.AppReqExtSetCustomControlNS.OperatorInfo();
                                if (IsLogin)
                                {
                                    appReqExtSetCustomControl[n].OperatorInfo.AuthKey = m_Authkey;
                                }
                                else
                                {
                                    appReqExtSetCustomControl[n].OperatorInfo.AuthKey = strAuthKey;
                                }
                                appReqExtSetCustomControl[n].ApplicationRegistration = new MessageSetup3_7Library.IF.AppReqExtSetCustomControlNS.ApplicationRegistration();
                                // No and ID come from the caller's request here, not from a device
                                // response. If the request has no ApplicationRegistration, they
                                // remain whatever the freshly created object holds.
                                if (reqSetApplicationDetails.ApplicationRegistration != null)
                                {
                                    appReqExtSetCustomControl[n].ApplicationRegistration.No = reqSetApplicationDetails.ApplicationRegistration.No;
                                    appReqExtSetCustomControl[n].ApplicationRegistration.ID = reqSetApplicationDetails.ApplicationRegistration.ID;
                                }
                                appReqExtSetCustomControl[n].CustomSetting = new MessageSetup3_7Library.IF.AppReqExtSetCustomControlNS.CustomSetting();
                                // As in SetApplication, CustomSetting[n] must exist for each
                                // non-null request index, or the indexer throws and the finally
                                // block logs out.
                                appReqExtSetCustomControl[n].CustomSetting.ID = appReqExtSetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[n].ID;

                                messageStatusInfo = m_Main.AppReqExtSetCustomControl(appReqExtSetCustomControl[n], ref appResExtSetCustomControl[n]);
                                this.AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                                // Here the loop stops on the status of this one message rather
                                // than the accumulated one. Earlier custom controls stay applied.
                                if (messageStatusInfo.TotalStatus != PROCESS_STATUS_SUCCESS)
                                {
                                    break;
                                }
                            }
                        }
                    }
                    #endregion
                }
                return sequenceStatusInfo;
            }
            finally
            {
                #region 書込みログアウト要求
                if (!IsLogin)
                {
                    messageStatusInfo = this.Logout(strAuthKey);
                    this.AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }
                #endregion
            }
        }

        /// <summary>
        /// アプリケーション登録情報詳細を取得する
        /// </summary>
        /// <param name="reqGetApplicationDetails">アプリケーション登録情報詳細取得リクエストクラス</param>
        /// <param name="resGetApplicationDetails">アプリケーション登録情報詳細取得結果クラス</param>
        /// <returns>処理結果</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetApplicationDetails(SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails reqGetApplicationDetails, ref SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails resGetApplicationDetails)
        {
            // A read with no login. It fetches the details, then fetches each custom control
            // listed in the details' custom-setting list, and converts both into one result
            // object.
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = PROCESS_STATUS_SUCCESS;
            MessageSetup3_7Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;

            // The request is converted before any status exists, so a converter exception leaves
            // this method directly and no StatusInfo is returned.
            MessageSetup3_7Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails appReqExtGetApplicationDetails = V3_7.Convert.GetApplicationDetailsParameter.ToReqMessage(reqGetApplicationDetails);

            MessageSetup3_7Library.IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails appResExtGetApplicationDetails = new MessageSetup3_7Library.IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails();

            #region アプリケーション登録情報詳細を取得する
            MessageSetup3_7Library.IF.AppReqExtGetCustomControlNS.AppReqExtGetCustomControl[] appReqExtGetCustomControl = null;
            MessageSetup3_7Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl[] appResExtGetCustomControl = null;

            appReqExtGetApplicationDetails.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            messageStatusInfo = m_Main.AppReqExtGetApplicationDetails(appReqExtGetApplicationDetails, ref appResExtGetApplicationDetails);
            this.AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
            // A failing message status with no error details leaves sequenceStatusInfo at "1"
            // after the merge. Checking messageStatusInfo as well keeps such a failure out of the
            // conversion branch.
            if (sequenceStatusInfo.TotalStatus == PROCESS_STATUS_SUCCESS && messageStatusInfo.TotalStatus == PROCESS_STATUS_SUCCESS)
            {
                // Each link of the custom-setting path is checked for null. If any is missing,
                // both custom-control arrays stay null and the converter receives null for them.
                if (appResExtGetApplicationDetails.DetailSetting != null
                    && appResExtGetApplicationDetails.DetailSetting.Scan != null
                    && appResExtGetApplicationDetails.DetailSetting.Scan.TypeS != null
                    && appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList != null
                    && appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
                {
                    // Both arrays are sized to the CustomSetting list. For example, a list of
                    // three whose middle entry is null gives request objects at 0, 1 and 2. Only 0
                    // and 2 are sent, and the response array ends up as [r0, null, r2].
                    appReqExtGetCustomControl = new MessageSetup3_7Library.IF.AppReqExtGetCustomControlNS.AppReqExtGetCustomControl[appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                    appResExtGetCustomControl = new MessageSetup3_7Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl[appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];

                    for (int n = 0; n < appReqExtGetCustomControl.Length; n++)
                    {
                        appReqExtGetCustomControl[n] = new MessageSetup3_7Library.IF.AppReqExtGetCustomControlNS.AppReqExtGetCustomControl();
                        appReqExtGetCustomControl[n].ApplicationRegistration = new MessageSetup3_7Library.IF.AppReqExtGetCustomControlNS.ApplicationRegistration();
                        // Whenever the details list any custom settings,
                        // reqGetApplicationDetails.ApplicationRegistration must be non-null, or
                        // this line throws.
                        appReqExtGetCustomControl[n].ApplicationRegistration.ID = reqGetApplicationDetails.ApplicationRegistration.ID;
                        appReqExtGetCustomControl[n].ApplicationRegistration.No = reqGetApplicationDetails.ApplicationRegistration.No;
                        appReqExtGetCustomControl[n].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                        appReqExtGetCustomControl[n].CustomSetting = new MessageSetup3_7Library.IF.AppReqExtGetCustomControlNS.CustomSetting();

                        if (appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[n] != null)
                        {
                            appReqExtGetCustomControl[n].CustomSetting.ID = appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[n].ID;

                            appResExtGetCustomControl[n] = new MessageSetup3_7Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl();

                            // A failure here is merged into the status but does not stop the loop,
                            // so the remaining custom controls are still fetched.
                            messageStatusInfo = m_Main.AppReqExtGetCustomControl(appReqExtGetCustomControl[n], ref appResExtGetCustomControl[n]);
                            this.AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                        }
                    }
                }
                // This runs whenever the details call succeeded, even if some custom-control
                // fetches then failed. The result can therefore be filled while TotalStatus
                // reports an error.
                resGetApplicationDetails = V3_7.Convert.GetApplicationDetailsParameter.ToResSdkIF(appResExtGetApplicationDetails, appResExtGetCustomControl);
            }
            #endregion
            return sequenceStatusInfo;
        }

        /// <summary>
        /// アイコンを登録する
        /// </summary>
        /// <param name="reqSetIcon">アイコン登録/修正リクエストクラス</param>
        /// <param name="resSetIcon">アイコン登録/修正結果クラス</param>
        /// <returns>処理結果</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo SetIcon(SequenceSetupLibrary.IF.ReqSetIconNS.ReqSetIcon reqSetIcon, ref SequenceSetupLibrary.IF.ResSetIconNS.ResSetIcon resSetIcon)
        {
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = PROCESS_STATUS_SUCCESS;
            MessageSetup3_7Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            string strAuthKey = null;
            try
            {
                #region 書込みログイン要求
                if (!IsLogin)
                {
                    messageStatusInfo = this.Login(ref strAuthKey);
                    this.AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }
                #endregion
                if (sequenceStatusInfo.TotalStatus == PROCESS_STATUS_SUCCESS)
                {
                    // The request is converted only after the login step succeeded, so a failed
                    // login never touches reqSetIcon.
                    MessageSetup3_7Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon appReqExtSetIcon = V3_7.Convert.SetIconParameter.ToReqMessage(reqSetIcon);
                    MessageSetup3_7Library.IF.AppResExtSetIconNS.AppResExtSetIcon appResExtSetIcon = new MessageSetup3_7Library.IF.AppResExtSetIconNS.AppResExtSetIcon();

                    #region アイコンを登録する
                    // FileStream is set from the request after conversion, so the icon data
                    // travels through this assignment rather than through the converter's result.
                    appReqExtSetIcon.FileStream = reqSetIcon.FileStream;
                    appReqExtSetIcon.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetIcon.OperatorInfo = new MessageSetup3_7Library.IF.AppReqExtSetIconNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtSetIcon.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetIcon.OperatorInfo.AuthKey = strAuthKey;
                    }
                    messageStatusInfo = m_Main.AppReqExtSetIcon(appReqExtSetIcon, ref appResExtSetIcon);
                    this.AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                    // An icon No is passed back only when the status is "1" and the response holds
                    // an Icon. resSetIcon must be non-null, because the method writes into it.
                    if (sequenceStatusInfo.TotalStatus == PROCESS_STATUS_SUCCESS && appResExtSetIcon.Icon != null)
                    {
                        resSetIcon.Icon = new SequenceSetupLibrary.IF.ResSetIconNS.Icon();
                        resSetIcon.Icon.No = appResExtSetIcon.Icon.No;
                    }
                    #endregion
                }
                return sequenceStatusInfo;
            }
            finally
            {
                #region 書込みログアウト要求
                if (!IsLogin)
                {
                    messageStatusInfo = this.Logout(strAuthKey);
                    this.AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }
                #endregion
            }
        }

        /// <summary>
        /// アイコンを取得する
        /// </summary>
        /// <param name="reqGetIcon">アイコン取得リクエストクラス</param>
        /// <param name="resGetIcon">アイコン取得結果クラス</param>
        /// <returns>処理結果</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetIcon(SequenceSetupLibrary.IF.ReqGetIconNS.ReqGetIcon reqGetIcon, ref SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon resGetIcon)
        {
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = PROCESS_STATUS_SUCCESS;
            MessageSetup3_7Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            // No login: the icon read sends no OperatorInfo, only what the converter sets plus
            // FunctionVersion.
            MessageSetup3_7Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon appReqExtGetIcon = V3_7.Convert.GetIconParameter.ToReqMessage(reqGetIcon);

            MessageSetup3_7Library.IF.AppResExtGetIconNS.AppResExtGetIcon appResExtGetIcon = new MessageSetup3_7Library.IF.AppResExtGetIconNS.AppResExtGetIcon();

            #region アイコンを取得する
            appReqExtGetIcon.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            messageStatusInfo = m_Main.AppReqExtGetIcon(appReqExtGetIcon, ref appResExtGetIcon);
            this.AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
            if (sequenceStatusInfo.TotalStatus == PROCESS_STATUS_SUCCESS)
            {
                // The converter builds a new result object, and the stream from the response is
                // attached to it afterwards. On failure resGetIcon keeps the caller's value.
                resGetIcon = V3_7.Convert.GetIconParameter.ToResSdkIF(appResExtGetIcon);
                resGetIcon.FileStream = appResExtGetIcon.FileStream;
            }
            #endregion
            return sequenceStatusInfo;
        }

        /// <summary>
        /// 言語パッケージデータを設定する
        /// </summary>
        /// <param name="reqSetLanguageData">言語パッケージデータ配置リクエストクラス</param>
        /// <returns>処理結果</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo SetLanguageData(SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ReqSetLanguageData reqSetLanguageData)
        {
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = PROCESS_STATUS_SUCCESS;
            MessageSetup3_7Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            string strAuthKey = null;
            try
            {
                #region 書込みログイン要求
                if (!IsLogin)
                {
                    messageStatusInfo = this.Login(ref strAuthKey);
                    this.AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }
                #endregion
                if (sequenceStatusInfo.TotalStatus == PROCESS_STATUS_SUCCESS)
                {
                    // Placing language data is a write, so it runs only under the login obtained
                    // or reused above.
                    MessageSetup3_7Library.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData appReqExtSetLanguageData = V3_7.Convert.SetLanguageDataParameter.ToReqMessage(reqSetLanguageData);
                    MessageSetup3_7Library.IF.AppResExtSetLanguageDataNS.AppResExtSetLanguageData appResExtSetLanguageData = new MessageSetup3_7Library.IF.AppResExtSetLanguageDataNS.AppResExtSetLanguageData();

                    #region 言語パッケージデータを配置する
                    appReqExtSetLanguageData.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetLanguageData.OperatorInfo = new MessageSetup3_7Library.IF.AppReqExtSetLanguageDataNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtSetLanguageData.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetLanguageData.OperatorInfo.AuthKey = strAuthKey;
                    }
                    // No response data is copied back; the caller learns the outcome from the
                    // returned status alone.
                    messageStatusInfo = m_Main.AppReqExtSetLanguageData(appReqExtSetLanguageData, ref appResExtSetLanguageData);
                    this.AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                    #endregion
                }
                return sequenceStatusInfo;
            }
            finally
            {
                #region 書込みログアウト要求
                if (!IsLogin)
                {
                    messageStatusInfo = this.Logout(strAuthKey);
                    this.AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }
                #endregion
            }
        }

        /// <summary>
        /// 言語パッケージデータを取得する
        /// </summary>
        /// <param name="reqGetLanguageData">言語パッケージデータ取得リクエストクラス</param>
        /// <param name="resGetLanguageData">言語パッケージデータ取得結果クラス</param>
        /// <returns>処理結果</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetLanguageData(SequenceSetupLibrary.IF.ReqGetLanguageDataNS.ReqGetLanguageData reqGetLanguageData, ref SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData resGetLanguageData)
        {
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = PROCESS_STATUS_SUCCESS;
            MessageSetup3_7Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            MessageSetup3_7Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData appReqExtGetLanguageData = V3_7.Convert.GetLanguageDataParameter.ToReqMessage(reqGetLanguageData);

            MessageSetup3_7Library.IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData appResExtGetLanguageData = new MessageSetup3_7Library.IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData();

            #region 言語パッケージデータを取得する
            // Reading language data sends no OperatorInfo, so unlike SetLanguageData and
            // DeleteLanguageData it never logs in.
            appReqExtGetLanguageData.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            messageStatusInfo = m_Main.AppReqExtGetLanguageData(appReqExtGetLanguageData, ref appResExtGetLanguageData);
            this.AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
            if (sequenceStatusInfo.TotalStatus == PROCESS_STATUS_SUCCESS)
            {
                resGetLanguageData = V3_7.Convert.GetLanguageDataParameter.ToResSdkIF(appResExtGetLanguageData);
            }
            #endregion
            return sequenceStatusInfo;
        }


        /// <summary>
        /// 言語パッケージデータを抹消する
        /// </summary>
        /// <param name="reqDeleteLanguageData">言語パッケージデータ抹消リクエストクラス</param>
        /// <returns>処理結果</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo DeleteLanguageData(SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData reqDeleteLanguageData)
        {
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = PROCESS_STATUS_SUCCESS;
            MessageSetup3_7Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            string strAuthKey = null;
            try
            {
                #region 書込みログイン要求
                if (!IsLogin)
                {
                    messageStatusInfo = this.Login(ref strAuthKey);
                    this.AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }
                #endregion
                if (sequenceStatusInfo.TotalStatus == PROCESS_STATUS_SUCCESS)
                {
                    // The delete request is converted only after a successful login. A failed
                    // login skips it, and the finally block then has no key to release.
                    MessageSetup3_7Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData appReqExtDeleteLanguageData = V3_7.Convert.DeleteLanguageDataParameter.ToReqMessage(reqDeleteLanguageData);
                    MessageSetup3_7Library.IF.AppResExtDeleteLanguageDataNS.AppResExtDeleteLanguageData appResExtDeleteLanguageData = new MessageSetup3_7Library.IF.AppResExtDeleteLanguageDataNS.AppResExtDeleteLanguageData();

                    #region 言語パッケージデータを抹消する
                    appReqExtDeleteLanguageData.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtDeleteLanguageData.OperatorInfo = new MessageSetup3_7Library.IF.AppReqExtDeleteLanguageDataNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtDeleteLanguageData.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtDeleteLanguageData.OperatorInfo.AuthKey = strAuthKey;
                    }
                    // As with SetLanguageData, only the status comes back; there is no result
                    // object to fill.
                    messageStatusInfo = m_Main.AppReqExtDeleteLanguageData(appReqExtDeleteLanguageData, ref appResExtDeleteLanguageData);
                    this.AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                    #endregion
                }
                return sequenceStatusInfo;
            }
            finally
            {
                #region 書込みログアウト要求
                if (!IsLogin)
                {
                    messageStatusInfo = this.Logout(strAuthKey);
                    this.AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }
                #endregion
            }
        }

        /// <summary>
        /// カスタムアプリケーション個別処理を行う
        /// </summary>
        /// <param name="reqSetCustomApplicationSetting">カスタムアプリケーション個別処理リクエストクラス</param>
        /// <returns>処理結果</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo SetCustomApplicationSetting(SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting reqSetCustomApplicationSetting)
        {
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = PROCESS_STATUS_SUCCESS;
            MessageSetup3_7Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            string strAuthKey = null;
            try
            {
                #region 書込みログイン要求
                if (!IsLogin)
                {
                    messageStatusInfo = this.Login(ref strAuthKey);
                    this.AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }
                #endregion
                if (sequenceStatusInfo.TotalStatus == PROCESS_STATUS_SUCCESS)
                {
                    // Converted after the login check. A converter exception still reaches the
                    // finally block, which logs out any temporary key.
                    MessageSetup3_7Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting appReqExtSetCustomApplicationSetting = V3_7.Convert.SetCustomApplicationSettingParameter.ToReqMessage(reqSetCustomApplicationSetting);
                    MessageSetup3_7Library.IF.AppResExtSetCustomApplicationSettingNS.AppResExtSetCustomApplicationSetting appResExtSetCustomApplicationSetting = new MessageSetup3_7Library.IF.AppResExtSetCustomApplicationSettingNS.AppResExtSetCustomApplicationSetting();

                    #region カスタムアプリケーション個別処理を行う
                    appReqExtSetCustomApplicationSetting.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetCustomApplicationSetting.OperatorInfo = new MessageSetup3_7Library.IF.AppReqExtSetCustomApplicationSettingNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtSetCustomApplicationSetting.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetCustomApplicationSetting.OperatorInfo.AuthKey = strAuthKey;
                    }
                    // The response object is created but nothing is read from it; the outcome is
                    // the merged status only.
                    messageStatusInfo = m_Main.AppReqExtSetCustomApplicationSetting(appReqExtSetCustomApplicationSetting, ref appResExtSetCustomApplicationSetting);
                    this.AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                    #endregion
                }
                return sequenceStatusInfo;
            }
            finally
            {
                #region 書込みログアウト要求
                if (!IsLogin)
                {
                    messageStatusInfo = this.Logout(strAuthKey);
                    this.AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }
                #endregion
            }
        }

        /// <summary>
        /// カスタムアプリケーション個別情報を取得する
        /// </summary>
        /// <param name="resGetCustomApplicationSetting">カスタムアプリケーション個別取得結果クラス</param>
        /// <returns>処理結果</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetCustomApplicationSetting(ref SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting resGetCustomApplicationSetting)
        {
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = PROCESS_STATUS_SUCCESS;
            MessageSetup3_7Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            // This read has no caller input: the request carries only FunctionVersion and no
            // OperatorInfo, so no login is made.
            MessageSetup3_7Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting appReqExtGetCustomApplicationSetting = new MessageSetup3_7Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting();

            MessageSetup3_7Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting appResExtGetCustomApplicationSetting = new MessageSetup3_7Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting();

            #region カスタムアプリケーション個別情報を取得する
            appReqExtGetCustomApplicationSetting.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            messageStatusInfo = m_Main.AppReqExtGetCustomApplicationSetting(appReqExtGetCustomApplicationSetting, ref appResExtGetCustomApplicationSetting);
            this.AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
            if (sequenceStatusInfo.TotalStatus == PROCESS_STATUS_SUCCESS)
            {
                resGetCustomApplicationSetting = V3_7.Convert.GetCustomApplicationSettingParameter.ToResSdkIF(appResExtGetCustomApplicationSetting);
            }
            #endregion
            return sequenceStatusInfo;
        }

        /// <summary>
        /// 本体設定登録/修正を行う
        /// </summary>
        /// <param name="reqSetDeviceSetting">本体設定登録／修正リクエストクラス</param>
        /// <returns>処理結果</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo SetDeviceSetting(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting reqSetDeviceSetting)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = PROCESS_STATUS_SUCCESS;
            string strAuthKey = null;
            try
            {
                #region 書込みログイン要求
                if (!IsLogin)
                {
                    this.AddErrorInfo(this.Login(ref strAuthKey), ref sequenceStatusInfo);
                }
                #endregion
                if (sequenceStatusInfo.TotalStatus.Equals(PROCESS_STATUS_SUCCESS))
                {
                    // Declared as null and assigned on the next line. The converter must return a
                    // non-null message, because FunctionVersion is set on it immediately.
                    MessageSetup3_7Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting appReqExtSetDeviceSetting = null;
                    appReqExtSetDeviceSetting = V3_7.Convert.SetDeviceSettingParameter.ToReqMessage(reqSetDeviceSetting);
                    appReqExtSetDeviceSetting.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetDeviceSetting.OperatorInfo = new MessageSetup3_7Library.IF.AppReqExtSetDeviceSettingNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtSetDeviceSetting.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetDeviceSetting.OperatorInfo.AuthKey = strAuthKey;
                    }
                    MessageSetup3_7Library.IF.AppResExtSetDeviceSettingNS.AppResExtSetDeviceSetting appResExtSetDeviceSetting = new MessageSetup3_7Library.IF.AppResExtSetDeviceSettingNS.AppResExtSetDeviceSetting();

                    #region 本体設定登録/修正を行う
                    // Only the status comes back; appResExtSetDeviceSetting is not read after this
                    // call.
                    this.AddErrorInfo(m_Main.AppReqExtSetDeviceSetting(appReqExtSetDeviceSetting, ref appResExtSetDeviceSetting), ref sequenceStatusInfo);
                    #endregion
                }
                return sequenceStatusInfo;
            }
            finally
            {
                #region 書込みログアウト要求
                if (!IsLogin)
                {
                    this.AddErrorInfo(this.Logout(strAuthKey), ref sequenceStatusInfo);
                }
                #endregion
            }
        }

        /// <summary>
        /// 本体設定情報を取得する
        /// </summary>
        /// <param name="reqGetDeviceSetting">本体設定情報取得リクエストクラス</param>
        /// <param name="resGetDeviceSetting">本体設定情報取得結果クラス</param>
        /// <returns>処理結果</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetDeviceSetting(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS.ReqGetDeviceSetting reqGetDeviceSetting, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting resGetDeviceSetting)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = PROCESS_STATUS_SUCCESS;
            string strAuthKey = null;
            try
            {
                #region 書込みログイン要求
                // Although it only reads, this operation sends OperatorInfo and therefore follows
                // the login and logout pattern of the writes.
                if (!IsLogin)
                {
                    this.AddErrorInfo(this.Login(ref strAuthKey), ref sequenceStatusInfo);
                }
                #endregion
                if (sequenceStatusInfo.TotalStatus.Equals(PROCESS_STATUS_SUCCESS))
                {
                    MessageSetup3_7Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting appReqExtGetDeviceSetting = null;
                    appReqExtGetDeviceSetting = V3_7.Convert.GetDeviceSettingParameter.ToReqMessage(reqGetDeviceSetting);
                    appReqExtGetDeviceSetting.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtGetDeviceSetting.OperatorInfo = new MessageSetup3_7Library.IF.AppReqExtGetDeviceSettingNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtGetDeviceSetting.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtGetDeviceSetting.OperatorInfo.AuthKey = strAuthKey;
                    }
                    MessageSetup3_7Library.IF.AppResExtGetDeviceSettingNS.AppResExtGetDeviceSetting appResExtGetDeviceSetting = new MessageSetup3_7Library.IF.AppResExtGetDeviceSettingNS.AppResExtGetDeviceSetting();

                    #region 本体設定情報を取得する
                    this.AddErrorInfo(m_Main.AppReqExtGetDeviceSetting(appReqExtGetDeviceSetting, ref appResExtGetDeviceSetting), ref sequenceStatusInfo);
                    if (sequenceStatusInfo.TotalStatus.Equals(PROCESS_STATUS_SUCCESS))
                    {
                        // The result is replaced only on success. The finally block still logs out
                        // any temporary key after this conversion.
                        resGetDeviceSetting = V3_7.Convert.GetDeviceSettingParameter.ToResSdkIF(appResExtGetDeviceSetting);
                    }
                    #endregion
                }
                return sequenceStatusInfo;
            }
            finally
            {
                #region 書込みログアウト要求
                if (!IsLogin)
                {
                    this.AddErrorInfo(this.Logout(strAuthKey), ref sequenceStatusInfo);
                }
                #endregion
            }
        }

        /// <summary>
        /// 本体をREBOOTを行う
        /// </summary>
        /// <param name="reqReboot">本体リブートリクエストクラス</param>
        /// <returns>処理結果</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo Reboot(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS.ReqReboot reqReboot)
        {
            // Unlike the other methods that log in, Reboot has no try/finally. A temporary key
            // obtained here is never passed to Logout by this method, and an exception after the
            // login leaves it as it is.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = PROCESS_STATUS_SUCCESS;
            string strAuthKey = null;

            #region 書込みログイン要求
            if (!IsLogin)
            {
                this.AddErrorInfo(this.Login(ref strAuthKey), ref sequenceStatusInfo);
            }
            #endregion
            if (sequenceStatusInfo.TotalStatus.Equals(PROCESS_STATUS_SUCCESS))
            {
                MessageSetup3_7Library.IF.AppReqExtRebootNS.AppReqExtReboot appReqExtReboot = null;
                appReqExtReboot = V3_7.Convert.RebootParameter.ToReqMessage(reqReboot);
                appReqExtReboot.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                appReqExtReboot.OperatorInfo = new MessageSetup3_7Library.IF.AppReqExtRebootNS.OperatorInfo();
                // As elsewhere, a persistent session key takes precedence over the temporary one
                // when IsLogin is true.
                if (IsLogin)
                {
                    appReqExtReboot.OperatorInfo.AuthKey = m_Authkey;
                }
                else
                {
                    appReqExtReboot.OperatorInfo.AuthKey = strAuthKey;
                }
                MessageSetup3_7Library.IF.AppResExtRebootNS.AppResExtReboot appResExtReboot = new MessageSetup3_7Library.IF.AppResExtRebootNS.AppResExtReboot();

                #region 本体をREBOOTを行う
                // Only the status is returned; the response object is not read.
                this.AddErrorInfo(m_Main.AppReqExtReboot(appReqExtReboot, ref appResExtReboot), ref sequenceStatusInfo);
                #endregion
            }
            return sequenceStatusInfo;
        }

        /// <summary>
        /// ユーザ固有利用停止設定情報登録/修正を行う
        /// </summary>
        /// <param name="reqSetAccountMapConfiguration">ユーザ固有利用停止設定情報登録／修正リクエストクラス</param>
        /// <returns>処理結果</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo SetAccountMapConfiguration(SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration reqSetAccountMapConfiguration)
        {
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = PROCESS_STATUS_SUCCESS;
            string strAuthKey = null;
            try
            {
                #region 書込みログイン要求
                if (!IsLogin)
                {
                    this.AddErrorInfo(this.Login(ref strAuthKey), ref sequenceStatusInfo);
                }
                #endregion
                if (sequenceStatusInfo.TotalStatus.Equals(PROCESS_STATUS_SUCCESS))
                {
                    // The converted message must be non-null, because FunctionVersion and
                    // OperatorInfo are set on it right away.
                    MessageSetup3_7Library.IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration appReqExtSetAccountMapConfiguration = null;
                    appReqExtSetAccountMapConfiguration = V3_7.Convert.SetAccountMapConfigurationParameter.ToReqMessage(reqSetAccountMapConfiguration);
                    appReqExtSetAccountMapConfiguration.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetAccountMapConfiguration.OperatorInfo = new MessageSetup3_7Library.IF.AppReqExtSetAccountMapConfigurationNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtSetAccountMapConfiguration.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetAccountMapConfiguration.OperatorInfo.AuthKey = strAuthKey;
                    }
                    MessageSetup3_7Library.IF.AppResExtSetAccountMapConfigurationNS.AppResExtSetAccountMapConfiguration appResExtSetAccountMapConfiguration = new MessageSetup3_7Library.IF.AppResExtSetAccountMapConfigurationNS.AppResExtSetAccountMapConfiguration();

                    #region ユーザ固有利用停止設定情報登録/修正を行う
                    // The outcome is the merged status only; appResExtSetAccountMapConfiguration
                    // is not read afterwards.
                    this.AddErrorInfo(m_Main.AppReqExtSetAccountMapConfiguration(appReqExtSetAccountMapConfiguration, ref appResExtSetAccountMapConfiguration), ref sequenceStatusInfo);
                    #endregion
                }
                return sequenceStatusInfo;
            }
            finally
            {
                #region 書込みログアウト要求
                if (!IsLogin)
                {
                    this.AddErrorInfo(this.Logout(strAuthKey), ref sequenceStatusInfo);
                }
                #endregion
            }
        }

        /// <summary>
        /// ユーザ固有利用停止設定情報を取得する
        /// </summary>
        /// <param name="reqGetAccountMapConfiguration">ユーザ固有利用停止設定情報取得リクエストクラス</param>
        /// <param name="resGetAccountMapConfiguration">ユーザ固有利用停止設定情報取得結果クラス</param>
        /// <returns>処理結果</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetAccountMapConfiguration(SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration reqGetAccountMapConfiguration, ref SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration resGetAccountMapConfiguration)
        {
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = PROCESS_STATUS_SUCCESS;
            MessageSetup3_7Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration appReqExtGetAccountMapConfiguration = null;
            // This read sends no OperatorInfo, unlike GetDeviceSetting, so it runs without any
            // login or logout.
            appReqExtGetAccountMapConfiguration = V3_7.Convert.GetAccountMapConfigurationParameter.ToReqMessage(reqGetAccountMapConfiguration);
            appReqExtGetAccountMapConfiguration.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageSetup3_7Library.IF.AppResExtGetAccountMapConfigurationNS.AppResExtGetAccountMapConfiguration appResExtGetAccountMapConfiguration = new MessageSetup3_7Library.IF.AppResExtGetAccountMapConfigurationNS.AppResExtGetAccountMapConfiguration();

            #region ユーザ固有利用停止設定情報を取得する
            this.AddErrorInfo(m_Main.AppReqExtGetAccountMapConfiguration(appReqExtGetAccountMapConfiguration, ref appResExtGetAccountMapConfiguration), ref sequenceStatusInfo);
            // The result is converted only when the merged status is still "1". Otherwise
            // resGetAccountMapConfiguration keeps the caller's value.
            if (sequenceStatusInfo.TotalStatus.Equals(PROCESS_STATUS_SUCCESS))
            {
                resGetAccountMapConfiguration = V3_7.Convert.GetAccountMapConfigurationParameter.ToResSdkIF(appResExtGetAccountMapConfiguration);
            }
            #endregion
            return sequenceStatusInfo;
        }

        /// <summary>
        /// ユーザ固有情報登録/修正を行う
        /// </summary>
        /// <param name="reqSetAccountMap">ユーザ固有情報登録／修正リクエストクラス</param>
        /// <returns>処理結果</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo SetAccountMap(SequenceSetupLibrary.IF.ReqSetAccountMapNS.ReqSetAccountMap reqSetAccountMap)
        {
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = PROCESS_STATUS_SUCCESS;
            string strAuthKey = null;
            try
            {
                #region 書込みログイン要求
                if (!IsLogin)
                {
                    this.AddErrorInfo(this.Login(ref strAuthKey), ref sequenceStatusInfo);
                }
                #endregion
                if (sequenceStatusInfo.TotalStatus.Equals(PROCESS_STATUS_SUCCESS))
                {
                    MessageSetup3_7Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap appReqExtSetAccountMap = null;
                    // The write follows the same steps as the other modifying methods: convert,
                    // stamp FunctionVersion, attach whichever key IsLogin selects, then send.
                    appReqExtSetAccountMap = V3_7.Convert.SetAccountMapParameter.ToReqMessage(reqSetAccountMap);
                    appReqExtSetAccountMap.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetAccountMap.OperatorInfo = new MessageSetup3_7Library.IF.AppReqExtSetAccountMapNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtSetAccountMap.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetAccountMap.OperatorInfo.AuthKey = strAuthKey;
                    }
                    MessageSetup3_7Library.IF.AppResExtSetAccountMapNS.AppResExtSetAccountMap appResExtSetAccountMap = new MessageSetup3_7Library.IF.AppResExtSetAccountMapNS.AppResExtSetAccountMap();

                    #region ユーザ固有情報登録/修正を行う
                    // Only the merged status reflects the outcome; the response object is not
                    // read.
                    this.AddErrorInfo(m_Main.AppReqExtSetAccountMap(appReqExtSetAccountMap, ref appResExtSetAccountMap), ref sequenceStatusInfo);
                    #endregion
                }
                return sequenceStatusInfo;
            }
            finally
            {
                #region 書込みログアウト要求
                if (!IsLogin)
                {
                    this.AddErrorInfo(this.Logout(strAuthKey), ref sequenceStatusInfo);
                }
                #endregion
            }
        }

        /// <summary>
        /// ユーザ固有情報を取得する
        /// </summary>
        /// <param name="reqGetAccountMap">ユーザ固有情報取得リクエストクラス</param>
        /// <param name="resGetAccountMap">ユーザ固有情報取得結果クラス</param>
        /// <returns>処理結果</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetAccountMap(SequenceSetupLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap reqGetAccountMap, ref SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap resGetAccountMap)
        {
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = PROCESS_STATUS_SUCCESS;
            MessageSetup3_7Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap appReqExtGetAccountMap = null;
            // Read without a login: no OperatorInfo is attached, so the persistent session state
            // does not matter here.
            appReqExtGetAccountMap = V3_7.Convert.GetAccountMapParameter.ToReqMessage(reqGetAccountMap);
            appReqExtGetAccountMap.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageSetup3_7Library.IF.AppResExtGetAccountMapNS.AppResExtGetAccountMap appResExtGetAccountMap = new MessageSetup3_7Library.IF.AppResExtGetAccountMapNS.AppResExtGetAccountMap();

            #region ユーザ固有情報を取得する
            this.AddErrorInfo(m_Main.AppReqExtGetAccountMap(appReqExtGetAccountMap, ref appResExtGetAccountMap), ref sequenceStatusInfo);
            if (sequenceStatusInfo.TotalStatus.Equals(PROCESS_STATUS_SUCCESS))
            {
                resGetAccountMap = V3_7.Convert.GetAccountMapParameter.ToResSdkIF(appResExtGetAccountMap);
            }
            #endregion
            return sequenceStatusInfo;
        }

        /// <summary>
        /// 書込みログイン
        /// </summary>
        /// <returns>処理結果</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo Login()
        {
            // Starts a persistent session. After it succeeds, IsLogin is true and the other
            // methods reuse m_Authkey instead of logging in and out themselves.
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = PROCESS_STATUS_SUCCESS;

            // An existing session is closed first, so a repeated call replaces the key instead of
            // leaving two sessions open.
            if (IsLogin)
            {
                this.AddErrorInfo(this.Logout(m_Authkey), ref sequenceStatusInfo);
                // Only the exact status "2" aborts. A failed logout returns early, keeps the old
                // key, and IsLogin stays true. A failing status without error details leaves the
                // status at "1", so the code goes on to clear the key.
                if (sequenceStatusInfo.TotalStatus == PROCESS_STATUS_ERROR)
                {
                    return sequenceStatusInfo;
                }
                // The key is cleared before the new login. If that login fails, the instance ends
                // up logged out rather than holding the previous key.
                m_Authkey = string.Empty;
            }

            // Login(ref) writes into m_Authkey only when the device reports success. It throws
            // SDKLibraryInvalidOperationException if the stored login settings are incomplete.
            this.AddErrorInfo(this.Login(ref m_Authkey), ref sequenceStatusInfo);
            return sequenceStatusInfo;
        }

        /// <summary>
        /// 書込みログアウト
        /// </summary>
        /// <returns>処理結果</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo Logout()
        {
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = PROCESS_STATUS_SUCCESS;

            // With no session, this returns success without contacting the device, so calling
            // Logout twice is harmless.
            if (!IsLogin)
            {
                sequenceStatusInfo.TotalStatus = PROCESS_STATUS_SUCCESS;
                return sequenceStatusInfo;
            }
            this.AddErrorInfo(this.Logout(m_Authkey), ref sequenceStatusInfo);
            // The key is cleared only when the logout succeeded. After a failure IsLogin stays
            // true, so the caller can retry with the same key.
            if (sequenceStatusInfo.TotalStatus == PROCESS_STATUS_SUCCESS)
            {
                m_Authkey = string.Empty;
            }

            return sequenceStatusInfo;
        }

        /// <summary>
        /// ブラウザ用証明書を登録する
        /// </summary>
        /// <param name="reqSetBrowserCertificate">ブラウザ用証明書登録リクエストクラス</param>
        /// <param name="resSetBrowserCertificate">ブラウザ用証明書登録結果クラス</param>
        /// <returns>処理結果</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo SetBrowserCertificate(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate reqSetBrowserCertificate, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate resSetBrowserCertificate)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = PROCESS_STATUS_SUCCESS;
            MessageSetup3_7Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            string strAuthKey = null;
            try
            {
                #region 書込みログイン要求
                if (!IsLogin)
                {
                    messageStatusInfo = this.Login(ref strAuthKey);
                    this.AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }
                #endregion
                if (sequenceStatusInfo.TotalStatus == PROCESS_STATUS_SUCCESS)
                {
                    MessageSetup3_7Library.IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate appReqExtSetBrowserCertificate = V3_7.Convert.SetBrowserCertificateParameter.ToReqMessage(reqSetBrowserCertificate);
                    MessageSetup3_7Library.IF.AppResExtSetBrowserCertificateNS.AppResExtSetBrowserCertificate appResExtSetBrowserCertificate = new MessageSetup3_7Library.IF.AppResExtSetBrowserCertificateNS.AppResExtSetBrowserCertificate();

                    #region ブラウザ用証明書を登録する
                    // These fields are assigned from the request after conversion, so the values
                    // sent are the caller's own whatever the converter set.
                    appReqExtSetBrowserCertificate.CertificateType = reqSetBrowserCertificate.CertificateType;
                    appReqExtSetBrowserCertificate.Password = reqSetBrowserCertificate.Password;
                    appReqExtSetBrowserCertificate.FileName = reqSetBrowserCertificate.FileName;
                    appReqExtSetBrowserCertificate.theSignedForm = reqSetBrowserCertificate.theSignedForm;
                    appReqExtSetBrowserCertificate.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetBrowserCertificate.OperatorInfo = new MessageSetup3_7Library.IF.AppReqExtSetBrowserCertificateNS.OperatorInfo();
                    appReqExtSetBrowserCertificate.FileStream = reqSetBrowserCertificate.FileStream;
                    if (IsLogin)
                    {
                        appReqExtSetBrowserCertificate.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetBrowserCertificate.OperatorInfo.AuthKey = strAuthKey;
                    }
                    messageStatusInfo = m_Main.AppReqExtSetBrowserCertificate(appReqExtSetBrowserCertificate, ref appResExtSetBrowserCertificate);
                    this.AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                    // The response is passed to m_Main by ref, so it is checked for null before
                    // conversion. On failure resSetBrowserCertificate keeps the caller's value.
                    if (sequenceStatusInfo.TotalStatus == PROCESS_STATUS_SUCCESS && appResExtSetBrowserCertificate != null)
                    {
                        resSetBrowserCertificate = V3_7.Convert.SetBrowserCertificateParameter.ToResSdkIF(appResExtSetBrowserCertificate);
                    }
                    #endregion
                }
                return sequenceStatusInfo;
            }
            finally
            {
                #region 書込みログアウト要求
                if (!IsLogin)
                {
                    messageStatusInfo = this.Logout(strAuthKey);
                    this.AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }
                #endregion
            }
        }

        /// <summary>
        /// ブラウザ用証明書一覧を取得する
        /// </summary>
        /// <param name="reqGetBrowserCertificateList">ブラウザ用証明書一覧取得リクエストクラス</param>
        /// <param name="resGetBrowserCertificateList">ブラウザ用証明書一覧取得結果クラス</param>
        /// <returns>処理結果</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetBrowserCertificateList(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList reqGetBrowserCertificateList, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList resGetBrowserCertificateList)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = PROCESS_STATUS_SUCCESS;
            MessageSetup3_7Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            string strAuthKey = null;
            try
            {
                #region 書込みログイン要求
                if (!IsLogin)
                {
                    messageStatusInfo = this.Login(ref strAuthKey);
                    this.AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }
                #endregion
                if (sequenceStatusInfo.TotalStatus == PROCESS_STATUS_SUCCESS)
                {
                    MessageSetup3_7Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList appReqExtGetBrowserCertificateList = V3_7.Convert.GetBrowserCertificateListParameter.ToReqMessage(reqGetBrowserCertificateList);

                    MessageSetup3_7Library.IF.AppResExtGetBrowserCertificateListNS.AppResExtGetBrowserCertificateList appResExtGetBrowserCertificateList = new MessageSetup3_7Library.IF.AppResExtGetBrowserCertificateListNS.AppResExtGetBrowserCertificateList();

                    #region ブラウザ用証明書一覧を取得する
                    // CertificateType is copied from the request after conversion, overriding any
                    // value the converter set.
                    appReqExtGetBrowserCertificateList.CertificateType = reqGetBrowserCertificateList.CertificateType;
                    appReqExtGetBrowserCertificateList.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtGetBrowserCertificateList.OperatorInfo = new MessageSetup3_7Library.IF.AppReqExtGetBrowserCertificateListNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtGetBrowserCertificateList.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtGetBrowserCertificateList.OperatorInfo.AuthKey = strAuthKey;
                    }
                    messageStatusInfo = m_Main.AppReqExtGetBrowserCertificateList(appReqExtGetBrowserCertificateList, ref appResExtGetBrowserCertificateList);
                    this.AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                    // As in SetBrowserCertificate, the result is replaced only on success with a
                    // non-null response.
                    if (sequenceStatusInfo.TotalStatus == PROCESS_STATUS_SUCCESS && appResExtGetBrowserCertificateList != null)
                    {
                        resGetBrowserCertificateList = V3_7.Convert.GetBrowserCertificateListParameter.ToResSdkIF(appResExtGetBrowserCertificateList);
                    }
                    #endregion
                }
                return sequenceStatusInfo;
            }
            finally
            {
                #region 書込みログアウト要求
                if (!IsLogin)
                {
                    messageStatusInfo = this.Logout(strAuthKey);
                    this.AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }
                #endregion
            }
        }

        /// <summary>
        /// ブラウザ用証明書登録情報登録抹消を行う
        /// </summary>
        /// <param name="reqDeleteBrowserCertificate">ブラウザ用証明書登録情報登録抹消リクエストクラス</param>
        /// <returns>処理結果</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo DeleteBrowserCertificate(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate reqDeleteBrowserCertificate)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = PROCESS_STATUS_SUCCESS;
            MessageSetup3_7Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            string strAuthKey = null;
            try
            {
                #region 書込みログイン要求
                if (!IsLogin)
                {
                    messageStatusInfo = this.Login(ref strAuthKey);
                    this.AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }
                #endregion
                if (sequenceStatusInfo.TotalStatus == PROCESS_STATUS_SUCCESS)
                {
                    MessageSetup3_7Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate appReqExtDeleteBrowserCertificate = V3_7.Convert.DeleteBrowserCertificateParameter.ToReqMessage(reqDeleteBrowserCertificate);

                    MessageSetup3_7Library.IF.AppResExtDeleteBrowserCertificateNS.AppResExtDeleteBrowserCertificate appResExtDeleteBrowserCertificate = new MessageSetup3_7Library.IF.AppResExtDeleteBrowserCertificateNS.AppResExtDeleteBrowserCertificate();

                    #region ブラウザ用証明書登録情報登録抹消を行う
                    // The CertificateID from the request is assigned directly after conversion. It
                    // is the only field taken from the caller besides what the converter fills.
                    appReqExtDeleteBrowserCertificate.CertificateID = reqDeleteBrowserCertificate.CertificateID;
                    appReqExtDeleteBrowserCertificate.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtDeleteBrowserCertificate.OperatorInfo = new MessageSetup3_7Library.IF.AppReqExtDeleteBrowserCertificateNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtDeleteBrowserCertificate.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtDeleteBrowserCertificate.OperatorInfo.AuthKey = strAuthKey;
                    }
                    messageStatusInfo = m_Main.AppReqExtDeleteBrowserCertificate(appReqExtDeleteBrowserCertificate, ref appResExtDeleteBrowserCertificate);
                    this.AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                    #endregion
                }
                return sequenceStatusInfo;
            }
            finally
            {
                #region 書込みログアウト要求
                if (!IsLogin)
                {
                    messageStatusInfo = this.Logout(strAuthKey);
                    this.AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }
                #endregion
            }
        }

        /// <summary>
        /// ブラウザ用アプリケーション証明書を登録する
        /// </summary>
        /// <param name="reqSetBrowserApplicationCertificate">ブラウザ用アプリケーション証明書登録/修正リクエストクラス</param>
        /// <returns>処理結果</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo SetBrowserApplicationCertificate(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate reqSetBrowserApplicationCertificate)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = PROCESS_STATUS_SUCCESS;
            MessageSetup3_7Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            string strAuthKey = null;
            try
            {
                #region 書込みログイン要求
                if (!IsLogin)
                {
                    messageStatusInfo = this.Login(ref strAuthKey);
                    this.AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }
                #endregion
                if (sequenceStatusInfo.TotalStatus == PROCESS_STATUS_SUCCESS)
                {
                    MessageSetup3_7Library.IF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate appReqExtSetBrowserApplicationCertificate = V3_7.Convert.SetBrowserApplicationCertificateParameter.ToReqMessage(reqSetBrowserApplicationCertificate);

                    MessageSetup3_7Library.IF.AppResExtSetBrowserApplicationCertificateNS.AppResExtSetBrowserApplicationCertificate appResExtSetBrowserApplicationCertificate = new MessageSetup3_7Library.IF.AppResExtSetBrowserApplicationCertificateNS.AppResExtSetBrowserApplicationCertificate();

                    #region ブラウザ用アプリケーション証明書を登録する
                    // These lines write into ApplicationRegistration on the converted message
                    // without creating it. Both that object and the request's
                    // ApplicationRegistration must already be non-null, or a
                    // NullReferenceException reaches the finally block.
                    appReqExtSetBrowserApplicationCertificate.ApplicationRegistration.ID = reqSetBrowserApplicationCertificate.ApplicationRegistration.ID;
                    appReqExtSetBrowserApplicationCertificate.ApplicationRegistration.No = reqSetBrowserApplicationCertificate.ApplicationRegistration.No;
                    appReqExtSetBrowserApplicationCertificate.Password = reqSetBrowserApplicationCertificate.Password;
                    appReqExtSetBrowserApplicationCertificate.FileName = reqSetBrowserApplicationCertificate.FileName;
                    appReqExtSetBrowserApplicationCertificate.theSignedForm = reqSetBrowserApplicationCertificate.theSignedForm;
                    appReqExtSetBrowserApplicationCertificate.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetBrowserApplicationCertificate.OperatorInfo = new MessageSetup3_7Library.IF.AppReqExtSetBrowserApplicationCertificateNS.OperatorInfo();
                    appReqExtSetBrowserApplicationCertificate.FileStream = reqSetBrowserApplicationCertificate.FileStream;
                    if (IsLogin)
                    {
                        appReqExtSetBrowserApplicationCertificate.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetBrowserApplicationCertificate.OperatorInfo.AuthKey = strAuthKey;
                    }
                    // Only the status comes back; the response object is not read after this call.
                    messageStatusInfo = m_Main.AppReqExtSetBrowserApplicationCertificate(appReqExtSetBrowserApplicationCertificate, ref appResExtSetBrowserApplicationCertificate);
                    this.AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                    #endregion
                }
                return sequenceStatusInfo;
            }
            finally
            {
                #region 書込みログアウト要求
                if (!IsLogin)
                {
                    messageStatusInfo = this.Logout(strAuthKey);
                    this.AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }
                #endregion
            }
        }

        /// <summary>
        /// ブラウザ用アプリケーション証明書を取得する
        /// </summary>
        /// <param name="reqGetBrowserApplicationCertificate">ブラウザ用アプリケーション証明書取得リクエストクラス</param>
        /// <param name="resGetBrowserApplicationCertificate">ブラウザ用アプリケーション証明書取得結果クラス</param>
        /// <returns>処理結果</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetBrowserApplicationCertificate(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate reqGetBrowserApplicationCertificate, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate resGetBrowserApplicationCertificate)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = PROCESS_STATUS_SUCCESS;
            MessageSetup3_7Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            string strAuthKey = null;
            try
            {
                #region 書込みログイン要求
                if (!IsLogin)
                {
                    messageStatusInfo = this.Login(ref strAuthKey);
                    this.AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }
                #endregion
                if (sequenceStatusInfo.TotalStatus == PROCESS_STATUS_SUCCESS)
                {
                    MessageSetup3_7Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate appReqExtGetBrowserApplicationCertificate = V3_7.Convert.GetBrowserApplicationCertificateParameter.ToReqMessage(reqGetBrowserApplicationCertificate);
                    MessageSetup3_7Library.IF.AppResExtGetBrowserApplicationCertificateNS.AppResExtGetBrowserApplicationCertificate appResExtGetBrowserApplicationCertificate = new MessageSetup3_7Library.IF.AppResExtGetBrowserApplicationCertificateNS.AppResExtGetBrowserApplicationCertificate();

                    #region ブラウザ用アプリケーション証明書を取得する
                    // Unlike SetBrowserApplicationCertificate, a fresh ApplicationRegistration is
                    // created here, so only the request's own ApplicationRegistration must be
                    // non-null.
                    appReqExtGetBrowserApplicationCertificate.ApplicationRegistration = new MessageSetup3_7Library.IF.AppReqExtGetBrowserApplicationCertificateNS.ApplicationRegistration();
                    appReqExtGetBrowserApplicationCertificate.ApplicationRegistration.ID = reqGetBrowserApplicationCertificate.ApplicationRegistration.ID;
                    appReqExtGetBrowserApplicationCertificate.ApplicationRegistration.No = reqGetBrowserApplicationCertificate.ApplicationRegistration.No;
                    appReqExtGetBrowserApplicationCertificate.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtGetBrowserApplicationCertificate.OperatorInfo = new MessageSetup3_7Library.IF.AppReqExtGetBrowserApplicationCertificateNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtGetBrowserApplicationCertificate.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtGetBrowserApplicationCertificate.OperatorInfo.AuthKey = strAuthKey;
                    }
                    messageStatusInfo = m_Main.AppReqExtGetBrowserApplicationCertificate(appReqExtGetBrowserApplicationCertificate, ref appResExtGetBrowserApplicationCertificate);
                    this.AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                    if (sequenceStatusInfo.TotalStatus == PROCESS_STATUS_SUCCESS && appResExtGetBrowserApplicationCertificate != null)
                    {
                        resGetBrowserApplicationCertificate = V3_7.Convert.GetBrowserApplicationCertificateParameter.ToResSdkIF(appResExtGetBrowserApplicationCertificate);
                        // The converter builds the result, and the response stream is attached
                        // afterwards, as in GetIcon.
                        resGetBrowserApplicationCertificate.FileStream = appResExtGetBrowserApplicationCertificate.FileStream;
                    }
                    #endregion
                }
                return sequenceStatusInfo;
            }
            finally
            {
                #region 書込みログアウト要求
                if (!IsLogin)
                {
                    messageStatusInfo = this.Logout(strAuthKey);
                    this.AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }
                #endregion
            }
        }

        #region private

        /// <summary>
        /// 書込みログイン要求を行う
        /// </summary>
        /// <param name="authKey">認証文字列</param>
        /// <returns>処理結果</returns>
        private MessageSetup3_7Library.IF.StatusInfoNS.StatusInfo Login(ref string authKey)
        {
            // The settings are checked in order from outer to inner object, so the exception names
            // the first missing piece. No login request is sent while any of them is null.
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
            // The login message is shared across calls, so only FunctionVersion is refreshed; the
            // credentials stay as the constructor copied them.
            m_AppReqExtLogin.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageSetup3_7Library.IF.StatusInfoNS.StatusInfo messageStatusInfo;
            MessageSetup3_7Library.IF.AppResExtLoginNS.AppResExtLogin appResExtLogin = new MessageSetup3_7Library.IF.AppResExtLoginNS.AppResExtLogin();
            // Every login goes out with the same message object, and appResExtLogin is created
            // fresh for each call.
            messageStatusInfo = m_Main.AppReqExtLogin(m_AppReqExtLogin, ref appResExtLogin);
            // authKey is written only on success. On failure it keeps its previous value, null for
            // the callers' temporary keys and empty for m_Authkey after the public Login cleared
            // it.
            if (messageStatusInfo.TotalStatus == PROCESS_STATUS_SUCCESS)
            {
                authKey = appResExtLogin.OperatorInfo.AuthKey;
            }
            return messageStatusInfo;
        }

        /// <summary>
        /// 書込みログアウト要求を行う
        /// </summary>
        /// <param name="authKey">認証文字列</param>
        /// <returns>処理結果</returns>
        private MessageSetup3_7Library.IF.StatusInfoNS.StatusInfo Logout(string authKey)
        {
            // A null or empty key means there is nothing to release. Returning null instead of a
            // StatusInfo makes AddErrorInfo skip the merge, so callers can call this without
            // checking.
            if (authKey == null || authKey.Equals(string.Empty))
            {
                return null;
            }

            MessageSetup3_7Library.IF.AppReqExtLogoutNS.AppReqExtLogout appReqExtLogout = new MessageSetup3_7Library.IF.AppReqExtLogoutNS.AppReqExtLogout();
            MessageSetup3_7Library.IF.AppResExtLogoutNS.AppResExtLogout appResExtLogout = new MessageSetup3_7Library.IF.AppResExtLogoutNS.AppResExtLogout();
            appReqExtLogout.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            appReqExtLogout.OperatorInfo = new MessageSetup3_7Library.IF.AppReqExtLogoutNS.OperatorInfo();
            // Only the key is sent. The logout does not depend on the stored credentials, so any
            // key from Login(ref) can be released here.
            appReqExtLogout.OperatorInfo.AuthKey = authKey;
            return m_Main.AppReqExtLogout(appReqExtLogout, ref appResExtLogout);
        }

        /// <summary>
        /// 処理結果格納クラスにエラー情報を追加する
        /// </summary>
        /// <param name="messageStatusInfo">他レイヤーNS 処理結果格納クラス</param>
        /// <param name="sequenceStatusInfo">シーケンスNS 処理結果格納クラス</param>
        private void AddErrorInfo(DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // A message status is merged only when it is non-null, not "1", and carries an error
            // list with entries. A failing status without that list leaves sequenceStatusInfo
            // unchanged, still reporting "1" if nothing failed before.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != PROCESS_STATUS_SUCCESS && messageStatusInfo.ErrorInfoList != null && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
            {
                // The failing code is copied as given, so it can be "2" or any other non-"1"
                // value. A later failure overwrites an earlier code while errors keep piling up.
                // For example, a failed request followed by a failed logout ends with the logout's
                // code and both sets of errors.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // The list is created on the first failure and appended to afterwards, so errors
                // from several calls in one operation collect in order.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new SequenceSetupLibrary.IF.StatusInfoNS.ErrorInfoList();
                }
                // Each message-layer error is copied field by field into a new sequence-layer
                // StatusErrorInfo, because the two layers use different types.
                foreach (DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.StatusInfoNS.StatusErrorInfo copy in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    object source = copy;
                    object destination = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo();
                    // An entry is added only when AToB reports success. Entries it cannot copy are
                    // dropped without notice, so the resulting list can be shorter than the
                    // source.
                    if (new V3_7.Convert.CopyValue().AToB(source, ref destination))
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo statusInfo;
                        // A clone of the copied object is what gets stored; the temporary
                        // destination object itself is not kept.
                        statusInfo = ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)destination).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(statusInfo);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// True only while a session key from the public Login is held. Every operation that logs
        /// in reads this property both before its login and in its finally block.
        /// </summary>
        public override bool IsLogin
        {
            get
            {
                // A non-empty key means logged in. The check depends on m_Authkey never being
                // null; the constructor and both public session methods only ever set it to
                // string.Empty or to a key from the device.
                if (!m_Authkey.Equals(string.Empty))
                {
                    return true;
                }
                return false;
            }
        }
    }
}
