/*
 * Runs the device operations through the 4.2 message library. Each request method builds a message
 * (mostly through a Convert class), stamps it with the configured FunctionVersion and sends it
 * through m_Main, converting any response back only while the combined status is still "1".
 * Operations that need an operator session either reuse the key that the public Login stored in
 * m_Authkey, or log in just for the call with the credentials captured in the constructor and log
 * out again in a finally block. IsLogin, derived from m_Authkey, is the shared state that picks
 * between those two modes. AddErrorInfo folds every message-level status, including those of login
 * and logout, into the single status object a method returns.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Sequence
{
    /// <summary>
    /// OpenAPIの各デバイスで共通のSequenceの実装クラス
    ///  共通バージョン4.2用
    ///  The same steps as V4_5's sequence (V4_2 has the same converters, DeleteIcon included),
    ///  sent through the 4.2 message library.
    /// </summary>
    internal class Sequence : SequenceSetupLibrary.SequenceManager
    {
        #region 定数

        /// <summary> DeviceCommunicationSetting.DeviceLoginSettingが未設定時のエラーメッセージ</summary>
        private const string NOT_SET_DEVICE_LOGIN_SETTING =
            "DeviceCommunicationSetting.DeviceLoginSetting is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting parameter and call InitDeviceCommunicationSetting method.";

        /// <summary> DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfoが未設定時のエラーメッセージ</summary>
        private const string NOT_SET_OPERATOR_INFO =
            "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo parameter and call InitDeviceCommunicationSetting method.";

        /// <summary> DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserNameが未設定時のエラーメッセージ</summary>
        private const string NOT_SET_USER_NAME =
            "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName parameter and call InitDeviceCommunicationSetting method.";

        /// <summary> DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPasswordが未設定時のエラーメッセージ</summary>
        private const string NOT_SET_USER_PASSWORD =
            "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword parameter and call InitDeviceCommunicationSetting method.";

        /// <summary> DeviceCommunicationSetting.DeviceLoginSetting.DeviceLockが未設定時のエラーメッセージ</summary>
        private const string NOT_SET_DEVICE_LOCK =
            "DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock parameter and call InitDeviceCommunicationSetting method.";

        #endregion

        #region 変数

        /// <summary> MessageSetupLibraryのメインイベントを実行するクラス </summary>
        private MessageSetup4_2Library.MainControlManager m_Main;

        /// <summary> ログイン要求クラス </summary>
        private MessageSetup4_2Library.IF.AppReqExtLoginNS.AppReqExtLogin m_AppReqExtLogin;				

		/// <summary> 認証キー </summary>
		private string m_Authkey;

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="mainControlManager">MessageSetupLibraryのメインイベントを実行するクラス</param>
        /// <param name="deviceLoginSetting">ログイン要求クラス</param>
        public Sequence(MessageSetup4_2Library.MainControlManager mainControlManager,
                                    SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting deviceLoginSetting)
        {
            // クラス初期化
            m_Authkey = string.Empty;
            // The instance starts with an empty m_Authkey, so IsLogin is false until the public
            // Login succeeds. deviceLoginSetting must not be null, because DeviceLock is read from
            // it unconditionally.
            m_Main = mainControlManager;
            m_AppReqExtLogin = new MessageSetup4_2Library.IF.AppReqExtLoginNS.AppReqExtLogin();
            // DeviceLock is copied even when it is null. Its null check happens in Login(ref),
            // which throws NOT_SET_DEVICE_LOCK the first time a session is needed.
            m_AppReqExtLogin.DeviceLock = deviceLoginSetting.DeviceLock;
            // OperatorInfo is assigned only when one was supplied. If the template ends up without
            // it, every Login(ref) throws with NOT_SET_OPERATOR_INFO instead of sending a request.
            if (deviceLoginSetting.OperatorInfo != null)
            {
                // A new OperatorInfo of the message library's own type is filled with the two
                // strings. Reassigning UserName or UserPassword on deviceLoginSetting later
                // therefore does not change what Login sends.
                m_AppReqExtLogin.OperatorInfo = new
                    MessageSetup4_2Library.IF.AppReqExtLoginNS.OperatorInfo();
                m_AppReqExtLogin.OperatorInfo.UserName = deviceLoginSetting.OperatorInfo.UserName;
                m_AppReqExtLogin.OperatorInfo.UserPassword = deviceLoginSetting.OperatorInfo.UserPassword;
            }
        }

        #region パブリック関数

        /// <summary>
        /// デバイスで共通の[デバイス情報取得]処理を実行し、デバイスの[デバイス情報取得]結果を取得するためのメソッドです。
        /// </summary>
        /// <param name="deviceInfo">デバイスの[デバイス情報]取得結果</param>
        /// <returns>ステータス情報（実行結果）</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(
            ref SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            // No login is attempted for device information: the request carries no caller input
            // and no AuthKey, only the FunctionVersion set below.
            MessageSetup4_2Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo reqMessage =
                new MessageSetup4_2Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            // FunctionVersion is read from m_Main's current settings on every call rather than
            // cached, so a change to FunctionVersionSetting applies from the next request on.
            // Every method in this class follows the same rule.
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageSetup4_2Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo resMessage =
                new MessageSetup4_2Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();

            // The sequence status begins as success, and only AddErrorInfo can change it. So it
            // ends up non-"1" only when the message layer reported a failure that came with an
            // error list.
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo statusInfo =
                new SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            // TotalStatusを1(正常終了)に設定
            statusInfo.TotalStatus = "1";

            // メッセージ送受信処理を実行
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(reqMessage, ref resMessage), ref statusInfo);

            // deviceInfo is replaced only on success; after a failure the caller's ref argument is
            // left exactly as it was passed in.
            if (statusInfo.TotalStatus.Equals("1"))
            {
                deviceInfo = SequenceSetupLibrary.V4_2.Convert.DeviceInfoParameter.ToResSdkIF(resMessage);
            }
            return statusInfo;
        }

        /// <summary>
        /// デバイスで共通の[送信前確認]処理を実行し、デバイスの[送信前確認]結果を取得するためのメソッドです。
        /// </summary>
        /// <param name="reqConfirm">デバイスの[送信前確認]実行要求情報</param>
        /// <param name="resConfirm">デバイスの[送信前確認]実行結果</param>
        /// <returns>ステータス情報（実行結果）</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo Confirm(
            SequenceSetupLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm,
            ref SequenceSetupLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            // ConfirmParameter builds the message from reqConfirm. FunctionVersion is assigned
            // after that conversion, so the configured value overrides anything the converter put
            // there.
            MessageSetup4_2Library.IF.AppReqExtConfirmNS.AppReqExtConfirm reqMessage =
                SequenceSetupLibrary.V4_2.Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageSetup4_2Library.IF.AppResExtConfirmNS.AppResExtConfirm resMessage =
                new MessageSetup4_2Library.IF.AppResExtConfirmNS.AppResExtConfirm();

            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo statusInfo =
                new SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            // TotalStatusを1(正常終了)に設定
            statusInfo.TotalStatus = "1";

            // メッセージ送受信処理を実行
            AddErrorInfo(m_Main.AppReqExtConfirm(reqMessage, ref resMessage), ref statusInfo);

            // resConfirm keeps its incoming value unless the exchange succeeded, in which case it
            // is reassigned to what ToResSdkIF returns.
            if (statusInfo.TotalStatus.Equals("1"))
            {
                resConfirm = SequenceSetupLibrary.V4_2.Convert.ConfirmParameter.ToResSdkIF(resMessage);
            }
            return statusInfo;
        }

        /// <summary>
        /// デバイスで共通の[アプリケーション登録リスト取得]処理を実行し、デバイスの[アプリケーション登録リスト取得]結果を取得するためのメソッドです。
        /// </summary>
        /// <param name="resGetApplicationList">デバイスの[アプリケーション登録リスト取得]実行結果</param>
        /// <returns>ステータス情報（実行結果）</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetApplicationList(
            ref SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList resGetApplicationList)
        {
            // Like the device-info request, the application-list request needs no caller input and
            // no session; only FunctionVersion is filled in before sending.
            MessageSetup4_2Library.IF.AppReqExtGetApplicationListNS.AppReqExtGetApplicationList reqMessage =
                new MessageSetup4_2Library.IF.AppReqExtGetApplicationListNS.AppReqExtGetApplicationList();
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageSetup4_2Library.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList resMessage =
                new MessageSetup4_2Library.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList();

            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo statusInfo =
                new SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            // TotalStatusを1(正常終了)に設定
            statusInfo.TotalStatus = "1";

            // メッセージ送受信処理を実行
            AddErrorInfo(m_Main.AppReqExtGetApplicationList(reqMessage, ref resMessage), ref statusInfo);

            // resGetApplicationList is reassigned from the converted response only on success; on
            // failure the caller sees its own object unchanged.
            if (statusInfo.TotalStatus.Equals("1"))
            {
                resGetApplicationList =
                    SequenceSetupLibrary.V4_2.Convert.GetApplicationListParameter.ToResSdkIF(resMessage);
            }
            return statusInfo;
        }

        /// <summary>
        /// デバイスで共通の[アプリケーション登録削除]処理を実行し、デバイスの[アプリケーション登録削除]結果を取得するためのメソッドです。
        /// </summary>
        /// <param name="reqDeleteApplication">デバイスの[アプリケーション登録削除]実行要求情報</param>
        /// <param name="resDeleteApplication">デバイスの[アプリケーション登録削除]実行結果</param>
        /// <returns>ステータス情報（実行結果）</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo DeleteApplication(
            SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ReqDeleteApplication reqDeleteApplication,
            ref SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication resDeleteApplication)
        {
            // One status object collects the results of the optional temporary login, the delete
            // request and the cleanup logout, in that order.
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo statusInfo =
                new SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            // TotalStatusを1(正常終了)に設定
            statusInfo.TotalStatus = "1";

            // authkey holds the key of a session opened only for this call. It stays null when a
            // persistent session exists or the login fails, which turns the finally block's Logout
            // into a call that returns null and adds nothing.
            string authkey = null;
            try 
            {
                // ログイン処理が未実施なら実施
                if (!IsLogin)
                {
                    // Login(ref authkey) can also throw SDKLibraryInvalidOperationException when
                    // the stored login settings are incomplete. Nothing here catches it, so it
                    // leaves the method after the finally block has run with a null authkey.
                    AddErrorInfo(Login(ref authkey), ref statusInfo);
                }

                // ログイン結果が正常なら処理続行
                if (statusInfo.TotalStatus.Equals("1"))
                {
                    MessageSetup4_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication message = null;
                    // The converter output is taken as is, and then FunctionVersion and a fresh
                    // OperatorInfo are written onto it, so those two members never come from the
                    // converter.
                    message =
                        SequenceSetupLibrary.V4_2.Convert.DeleteApplicationParameter.ToReqMessage(reqDeleteApplication);
                    message.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    message.OperatorInfo = new MessageSetup4_2Library.IF.AppReqExtDeleteApplicationNS.OperatorInfo();
                    // IsLogin is checked again at send time. True means a persistent session whose
                    // key is in m_Authkey; false means the temporary key obtained just above.
                    if (IsLogin) 
                    {
                        message.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else 
                    {
                        message.OperatorInfo.AuthKey = authkey;
                    }

                    MessageSetup4_2Library.IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication resMessage =
                        new MessageSetup4_2Library.IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication();

                    // メッセージ送受信処理を実行
                    AddErrorInfo(m_Main.AppReqExtDeleteApplication(message, ref resMessage), ref statusInfo);

                    if (statusInfo.TotalStatus.Equals("1"))
                    {
                        // The result is written into the caller's resDeleteApplication object,
                        // which must therefore be non-null. resMessage.ApplicationRegistration
                        // must be present on success, since No is read from it directly.
                        resDeleteApplication.ApplicationRegistration =
                            new SequenceSetupLibrary.IF.ResDeleteApplicationNS.ApplicationRegistration();
                        resDeleteApplication.ApplicationRegistration.No = resMessage.ApplicationRegistration.No;
                    }
                }
                // The status is returned from inside try; the finally block still runs after this
                // and reports any logout failure through AddErrorInfo into the same status object.
                return statusInfo;
            }
            finally
            {
                // Only a session opened by this call is closed here. With a persistent session
                // IsLogin is true and nothing is sent, and after a failed login Logout(null)
                // returns null, which AddErrorInfo ignores.
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(authkey), ref statusInfo);
                }
            }
        }

        /// <summary>
        /// デバイスで共通の[アプリケーション登録]処理を実行し、デバイスの[アプリケーション登録]結果を取得するためのメソッドです。
        /// </summary>
        /// <param name="reqApplicationRegistration">デバイスの[アプリケーション登録]実行要求情報</param>
        /// <param name="resApplicationRegistration">デバイスの[アプリケーション登録]実行結果</param>
        /// <returns>ステータス情報（実行結果）</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo SetApplication(
            SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.ReqApplicationRegistration
                reqApplicationRegistration,
            ref SequenceSetupLibrary.IF.ResApplicationRegistrationNS.ResApplicationRegistration
                resApplicationRegistration)
        {
            // Registration is a chain of up to three kinds of exchange under one session.
            // SetApplication yields the registration No, SetApplicationDetails sends the detail
            // settings for that No, and for ApplicationType "2" one SetCustomControl per custom
            // setting follows. Each stage runs only if everything before it left the accumulated
            // status at "1".
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo =
                new SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            // TotalStatusを1(正常終了)に設定
            sequenceStatusInfo.TotalStatus = "1";
            // statusInfo holds the raw message-layer status of the most recent exchange, while
            // sequenceStatusInfo is the accumulated result the caller receives.
            MessageSetup4_2Library.IF.StatusInfoNS.StatusInfo statusInfo = null;

            // Temporary key for a session opened only for this registration; the same key is used
            // for every message of the chain and for the logout in finally.
            string authkey = null;
            try
            {
                // ログイン処理が未実施なら実施
                if (!IsLogin)
                {
                    statusInfo = Login(ref authkey);
                    AddErrorInfo(statusInfo, ref sequenceStatusInfo);
                }

                if (sequenceStatusInfo.TotalStatus == "1")
                {
                    // ログイン結果が正常なら処理続行
                    MessageSetup4_2Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication reqMessage =
                        new MessageSetup4_2Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication();
                    MessageSetup4_2Library.IF.AppResExtSetApplicationNS.AppResExtSetApplication resMessage =
                        new MessageSetup4_2Library.IF.AppResExtSetApplicationNS.AppResExtSetApplication();
                    MessageSetup4_2Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails
                        reqDetailMessage =
                            new MessageSetup4_2Library.IF.AppReqExtSetApplicationDetailsNS.
                                AppReqExtSetApplicationDetails();
                    MessageSetup4_2Library.IF.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails
                        resDetailMessage =
                            new MessageSetup4_2Library.IF.AppResExtSetApplicationDetailsNS.
                                AppResExtSetApplicationDetails();
                    // reqCustomMessages stays null unless the converter creates it; the
                    // custom-control stage below checks for that before using it.
                    MessageSetup4_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[]
                        reqCustomMessages = null;
                    MessageSetup4_2Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl[]
                        resCustomMessages = null;
                    // One converter fills all three request shapes from the SDK request. When it
                    // creates custom messages, their entries must line up index by index with
                    // reqDetailMessage.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting,
                    // which the loop below relies on.
                    SequenceSetupLibrary.V4_2.Convert.SetApplicationParameter.ToReqMessage(
                        reqApplicationRegistration,
                        ref reqMessage,
                        ref reqDetailMessage,
                        ref reqCustomMessages);
                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.
                        FunctionVersion;
                    // Each message type has its own OperatorInfo class, so a new one is created
                    // for every message instead of one being shared across the chain.
                    reqMessage.OperatorInfo = new MessageSetup4_2Library.IF.AppReqExtSetApplicationNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = authkey;
                    }

                    // メッセージ送受信処理を実行
                    statusInfo = m_Main.AppReqExtSetApplication(reqMessage, ref resMessage);
                    AddErrorInfo(statusInfo, ref sequenceStatusInfo);

                    // The details and custom-control stages run only after SetApplication
                    // succeeded, because they are addressed by the registration No that the device
                    // returns in this response.
                    if (sequenceStatusInfo.TotalStatus == "1")
                    {
                        // The new No goes into the caller's result first, so
                        // resApplicationRegistration must be non-null. On a later failure the
                        // caller still receives the No of the registration that was created.
                        resApplicationRegistration.ApplicationRegistration =
                            new SequenceSetupLibrary.IF.ResApplicationRegistrationNS.ApplicationRegistration();
                        resApplicationRegistration.ApplicationRegistration.No =
                            resMessage.ApplicationRegistration.No;

                        // The details message gets the same FunctionVersion and AuthKey as the
                        // first message, so the whole chain runs under one session.
                        reqDetailMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.
                            FunctionVersion;
                        reqDetailMessage.OperatorInfo =
                            new MessageSetup4_2Library.IF.AppReqExtSetApplicationDetailsNS.OperatorInfo();
                        if (IsLogin)
                        {
                            reqDetailMessage.OperatorInfo.AuthKey = m_Authkey;
                        }
                        else
                        {
                            reqDetailMessage.OperatorInfo.AuthKey = authkey;
                        }

                        // reqDetailMessage.ApplicationRegistration is replaced outright, so any
                        // registration data the converter put on the details message is discarded.
                        // Only the No just issued by the device is set; ID is not.
                        reqDetailMessage.ApplicationRegistration =
                            new MessageSetup4_2Library.IF.AppReqExtSetApplicationDetailsNS.ApplicationRegistration();
                        reqDetailMessage.ApplicationRegistration.No =
                            resApplicationRegistration.ApplicationRegistration.No;

                        // メッセージ送受信処理を実行
                        statusInfo = m_Main.AppReqExtSetApplicationDetails(reqDetailMessage, ref resDetailMessage);
                        AddErrorInfo(statusInfo, ref sequenceStatusInfo);

                        if (sequenceStatusInfo.TotalStatus == "1")
                        {
                            // Custom controls are sent only when the registration's
                            // ApplicationType equals "2" and the converter produced custom
                            // messages; otherwise the method ends after the details step.
                            // reqMessage.ApplicationRegistration.FunctionVersion must be non-null
                            // here, as it is dereferenced before the other test.
                            if ((reqMessage.ApplicationRegistration.FunctionVersion.ApplicationType == "2") &&
                                (reqCustomMessages != null))
                            {
                                // resCustomMessages is sized to the request array, so the response
                                // for request i lands at index i.
                                resCustomMessages =
                                    new MessageSetup4_2Library.IF.AppResExtSetCustomControlNS.
                                        AppResExtSetCustomControl[reqCustomMessages.Length];

                                for (int i = 0;
                                     i < reqCustomMessages.Length;
                                     i++)
                                {
                                    // Null slots in the request array are skipped without a device
                                    // call, and their response slots stay null.
                                    if (reqCustomMessages[i] != null)
                                    {
                                        resCustomMessages[i] =
                                            new MessageSetup4_2Library.IF.AppResExtSetCustomControlNS.
                                                AppResExtSetCustomControl();
                                        reqCustomMessages[i].FunctionVersion =
                                            m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                                        reqCustomMessages[i].OperatorInfo =
                                            new MessageSetup4_2Library.IF.AppReqExtSetCustomControlNS.OperatorInfo();
                                        if (IsLogin)
                                        {
                                            reqCustomMessages[i].OperatorInfo.AuthKey = m_Authkey;
                                        }
                                        else
                                        {
                                            reqCustomMessages[i].OperatorInfo.AuthKey = authkey;
                                        }
                                        reqCustomMessages[i].ApplicationRegistration =
                                            new MessageSetup4_2Library.IF.AppReqExtSetCustomControlNS.
                                                ApplicationRegistration();
                                        // No comes from the registration the device just created,
                                        // while ID comes from the SetApplication request message,
                                        // so both parts identify the new registration.
                                        reqCustomMessages[i].ApplicationRegistration.No =
                                            resApplicationRegistration.ApplicationRegistration.No;
                                        reqCustomMessages[i].ApplicationRegistration.ID =
                                            reqMessage.ApplicationRegistration.ID;
                                        reqCustomMessages[i].CustomSetting =
                                            new MessageSetup4_2Library.IF.AppReqExtSetCustomControlNS.
                                                CustomSetting();
                                        // The i-th custom message is bound to the i-th
                                        // CustomSetting of the details message. The detail list
                                        // must therefore have at least as many entries as
                                        // reqCustomMessages.
                                        reqCustomMessages[i].CustomSetting.ID =
                                            reqDetailMessage.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting
                                                [i].ID;
                                       
                                        statusInfo = m_Main.AppReqExtSetCustomControl(reqCustomMessages[i],
                                                                                      ref resCustomMessages[i]);
                                        AddErrorInfo(statusInfo, ref sequenceStatusInfo);

                                        // The loop stops once the accumulated status is no longer
                                        // "1". Example: with three custom messages where the
                                        // second fails with an error list, the third is never sent
                                        // and the caller sees the second one's errors. A failure
                                        // reported without an error list does not change the
                                        // accumulated status, so it does not stop the loop.
                                        if (sequenceStatusInfo.TotalStatus != "1")
                                        {
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                return sequenceStatusInfo;
            }
            finally
            {
                // The temporary session is closed however the chain ended, including when a
                // converter or a dereference above threw. With a persistent session nothing is
                // sent here.
                if (!IsLogin)
                {
                    statusInfo = Logout(authkey);
                    AddErrorInfo(statusInfo, ref sequenceStatusInfo);
                }
            }
        }

        /// <summary>
        /// デバイスで共通の[アプリケーション情報登録]処理を実行し、デバイスの[アプリケーション情報登録]結果を取得するためのメソッドです。
        /// </summary>
        /// <param name="reqSetApplicationDetails">デバイスの[アプリケーション情報登録]実行要求情報</param>
        /// <returns>ステータス情報（実行結果）</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo ChangeApplicationDetails(
            SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails reqSetApplicationDetails)
        {
            // Changing details repeats the details and custom-control stages of registration
            // without creating one. The messages are addressed by the No and ID the caller
            // supplies, all under one session.
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo =
                new SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            // TotalStatusを1(正常終了)に設定
            sequenceStatusInfo.TotalStatus = "1";
            MessageSetup4_2Library.IF.StatusInfoNS.StatusInfo statusInfo = null;

            // The key of a session opened only for this call; it stays null when m_Authkey already
            // holds a persistent key.
            string authkey = null;
            try
            {
                // ログイン処理が未実施なら実施
                if (!IsLogin)
                {
                    statusInfo = Login(ref authkey);
                    AddErrorInfo(statusInfo, ref sequenceStatusInfo);
                }

                if (sequenceStatusInfo.TotalStatus == "1")
                {
                    // ログイン結果が正常なら処理続行
                    MessageSetup4_2Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails reqMessage =
                        new MessageSetup4_2Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails
                        ();
                    MessageSetup4_2Library.IF.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails
                        resMessage =
                            new MessageSetup4_2Library.IF.AppResExtSetApplicationDetailsNS.
                                AppResExtSetApplicationDetails();
                    MessageSetup4_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[]
                        reqCustomMessages = null;
                    MessageSetup4_2Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl[]
                        resCustomMessages = null;
                    // The converter fills the details message and, optionally, the custom-control
                    // messages; no SetApplication message is involved here.
                    SequenceSetupLibrary.V4_2.Convert.ChangeApplicationDetailsParameter.ToReqMessage(
                        reqSetApplicationDetails,
                        ref reqMessage,
                        ref reqCustomMessages);
                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.
                        FunctionVersion;
                    // FunctionVersion and OperatorInfo are written after conversion, so the
                    // configured version and the current session key always win.
                    reqMessage.OperatorInfo = new MessageSetup4_2Library.IF.AppReqExtSetApplicationDetailsNS.
                        OperatorInfo();
                    if (IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = authkey;
                    }

                    // メッセージ送受信処理を実行
                    statusInfo = m_Main.AppReqExtSetApplicationDetails(reqMessage, ref resMessage);
                    AddErrorInfo(statusInfo, ref sequenceStatusInfo);

                    // Unlike registration, no ApplicationType check gates the custom-control step.
                    // Any non-null reqCustomMessages array is sent once the details exchange
                    // succeeded.
                    if ((sequenceStatusInfo.TotalStatus == "1")
                        &&
                        (reqCustomMessages != null))
                    {
                        // The response array matches the request array's length, so index i pairs
                        // request and response.
                        resCustomMessages =
                            new MessageSetup4_2Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl
                                [reqCustomMessages.Length];

                        for (int i = 0;
                             i < reqCustomMessages.Length;
                             i++)
                        {
                            // Null request slots are skipped without a device call.
                            if (reqCustomMessages[i] != null)
                            {
                                resCustomMessages[i] = new
                                    MessageSetup4_2Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl();
                                reqCustomMessages[i].FunctionVersion =
                                    m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                                reqCustomMessages[i].OperatorInfo = new
                                    MessageSetup4_2Library.IF.AppReqExtSetCustomControlNS.OperatorInfo();
                                if (IsLogin)
                                {
                                    reqCustomMessages[i].OperatorInfo.AuthKey = m_Authkey;
                                }
                                else
                                {
                                    reqCustomMessages[i].OperatorInfo.AuthKey = authkey;
                                }
                                reqCustomMessages[i].ApplicationRegistration =
                                    new
                                        MessageSetup4_2Library.IF.AppReqExtSetCustomControlNS.
                                        ApplicationRegistration();
                                // If the SDK request has no ApplicationRegistration, the
                                // custom-control messages go out with a fresh
                                // ApplicationRegistration whose No and ID are not assigned here.
                                if (reqSetApplicationDetails.ApplicationRegistration != null)
                                {
                                    reqCustomMessages[i].ApplicationRegistration.No =
                                        reqSetApplicationDetails.ApplicationRegistration.No;
                                    reqCustomMessages[i].ApplicationRegistration.ID =
                                        reqSetApplicationDetails.ApplicationRegistration.ID;
                                }
                                reqCustomMessages[i].CustomSetting = new
                                    MessageSetup4_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting();
                                // As in registration, index i of the custom messages must have a
                                // matching CustomSetting entry in the details message the
                                // converter built.
                                reqCustomMessages[i].CustomSetting.ID =
                                    reqMessage.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;

                                statusInfo = m_Main.AppReqExtSetCustomControl(reqCustomMessages[i],
                                                                              ref resCustomMessages[i]);
                                AddErrorInfo(statusInfo, ref sequenceStatusInfo);

                                // The stop test uses this exchange's own message status rather
                                // than sequenceStatusInfo. A failure reported without an error
                                // list therefore still ends the loop, even though AddErrorInfo
                                // left the accumulated status at "1".
                                if (statusInfo.TotalStatus != "1")
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                return sequenceStatusInfo;
            }
            finally
            {
                // Closes only a session this call opened; Logout(null) after a failed or skipped
                // login returns null and changes nothing.
                if (!IsLogin)
                {
                    statusInfo = Logout(authkey);
                    AddErrorInfo(statusInfo, ref sequenceStatusInfo);
                }
            }
        }

        /// <summary>
        /// デバイスで共通の[アプリケーション情報取得]処理を実行し、デバイスの[アプリケーション情報取得]結果を取得するためのメソッドです。
        /// </summary>
        /// <param name="reqGetApplicationDetails">デバイスの[アプリケーション情報取得]実行要求情報</param>
        /// <param name="resGetApplicationDetails">デバイスの[アプリケーション情報取得]結果</param>
        /// <returns>ステータス情報（実行結果）</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetApplicationDetails(
            SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails reqGetApplicationDetails,
            ref
                SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails resGetApplicationDetails
            )
        {
            // Reads an application's details, then the custom control for each custom setting the
            // device reports, all without a login. The details response and the collected
            // custom-control responses are converted together into one SDK result.
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo =
                new SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            // TotalStatusを1(正常終了)に設定
            sequenceStatusInfo.TotalStatus = "1";
            // Keeps the raw status of the latest exchange, which the check below reads alongside
            // the accumulated status.
            MessageSetup4_2Library.IF.StatusInfoNS.StatusInfo statusInfo = null;
            // ログインは不要のためmessageOptionにAuthKeyを設定しない
            MessageSetup4_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails reqMessage =
                Convert.GetApplicationDetailsParameter.ToReqMessage(reqGetApplicationDetails);
            MessageSetup4_2Library.IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails resMessage =
                new MessageSetup4_2Library.IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails();

            MessageSetup4_2Library.IF.AppReqExtGetCustomControlNS.AppReqExtGetCustomControl[]
                reqCustomMessages = null;

            MessageSetup4_2Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl[]
                resCustomMessages = null;
			// 送信電文に機能バージョン情報を設定
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // メッセージ送受信処理を実行
            statusInfo = m_Main.AppReqExtGetApplicationDetails(reqMessage, ref resMessage);
            AddErrorInfo(statusInfo, ref sequenceStatusInfo);

            // Both statuses are tested because sequenceStatusInfo turns non-"1" only when a
            // failure came with an error list. Checking statusInfo as well keeps a failure without
            // one from being treated as success.
            if ((sequenceStatusInfo.TotalStatus == "1")
                &&
                (statusInfo.TotalStatus == "1"))
            {
                // The custom-control pass runs only if the whole path down to CustomSetting is
                // present. Otherwise resCustomMessages stays null and reaches ToResSdkIF as null.
                if ((resMessage.DetailSetting != null) &&
                    (resMessage.DetailSetting.Scan != null) &&
                    (resMessage.DetailSetting.Scan.TypeS != null) &&
                    (resMessage.DetailSetting.Scan.TypeS.CustomSettingList != null) &&
                    (resMessage.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null))
                {
                    // Both arrays are sized from the response's CustomSetting list, so the request
                    // and the response for a setting share its index.
                    reqCustomMessages =
                        new MessageSetup4_2Library.IF.AppReqExtGetCustomControlNS.AppReqExtGetCustomControl
                            [resMessage.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                    resCustomMessages =
                        new MessageSetup4_2Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl
                            [resMessage.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];

                    for (int i = 0;
                         i < reqCustomMessages.Length;
                         i++)
                    {
                        reqCustomMessages[i] =
                            new
                                MessageSetup4_2Library.IF.AppReqExtGetCustomControlNS.AppReqExtGetCustomControl();
                        reqCustomMessages[i].ApplicationRegistration =
                            new
                                MessageSetup4_2Library.IF.AppReqExtGetCustomControlNS.
                                ApplicationRegistration();
                        // ID and No come from the caller's request, so
                        // reqGetApplicationDetails.ApplicationRegistration must be non-null
                        // whenever the response carries a custom setting list.
                        reqCustomMessages[i].ApplicationRegistration.ID =
                            reqGetApplicationDetails.ApplicationRegistration.ID;
                        reqCustomMessages[i].ApplicationRegistration.No =
                            reqGetApplicationDetails.ApplicationRegistration.No;
                        reqCustomMessages[i].FunctionVersion =
                            m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                        reqCustomMessages[i].CustomSetting =
                            new
                                MessageSetup4_2Library.IF.AppReqExtGetCustomControlNS.CustomSetting();
                        // For a null CustomSetting entry a request object is still built but
                        // nothing is sent, and resCustomMessages[i] stays null. Example: a list
                        // [A, null, B] makes two GetCustomControl calls and yields [resA, null,
                        // resB].
                        if (resMessage.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] != null)
                        {
                            reqCustomMessages[i].CustomSetting.ID =
                                resMessage.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;

                            resCustomMessages[i] =
                                new
                                    MessageSetup4_2Library.IF.AppResExtGetCustomControlNS.
                                    AppResExtGetCustomControl();
                            statusInfo = m_Main.AppReqExtGetCustomControl(reqCustomMessages[i],
                                                                          ref resCustomMessages[i]);
                            // A failed custom-control read is recorded but does not stop the loop.
                            // The conversion below still runs, because its condition was checked
                            // before the loop started.
                            AddErrorInfo(statusInfo, ref sequenceStatusInfo);
                        }
                    }
                }

                // resGetApplicationDetails is reassigned only when the details exchange itself
                // succeeded; otherwise the caller's object is left as passed.
                resGetApplicationDetails =
                    Convert.GetApplicationDetailsParameter.ToResSdkIF(resMessage, resCustomMessages);
            }
            return sequenceStatusInfo;
        }

        /// <summary>
        /// デバイスで共通の[SVGアイコン登録]処理を実行し、デバイスの[SVGアイコン登録]結果を取得するためのメソッドです。
        /// </summary>
        /// <param name="reqSetIcon">デバイスの[SVGアイコン登録]実行要求情報</param>
        /// <param name="resSetIcon">デバイスの[SVGアイコン登録]結果</param>
        /// <returns>ステータス情報（実行結果）</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo SetIcon(
            SequenceSetupLibrary.IF.ReqSetIconNS.ReqSetIcon reqSetIcon,
            ref SequenceSetupLibrary.IF.ResSetIconNS.ResSetIcon resSetIcon)
        {
            // Registers an icon under a persistent or temporary session and reports back the icon
            // No the device assigns.
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo =
                new SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            // TotalStatusを1(正常終了)に設定
            sequenceStatusInfo.TotalStatus = "1";
            MessageSetup4_2Library.IF.StatusInfoNS.StatusInfo statusInfo = null;

            // Temporary session key; it stays null when a persistent session exists or the login
            // fails.
            string authkey = null;
            try
            {
                // ログイン処理が未実施なら実施
                if (!IsLogin)
                {
                    statusInfo = Login(ref authkey);
                    AddErrorInfo(statusInfo, ref sequenceStatusInfo);
                }

                // ログイン結果が正常なら処理続行
                if (sequenceStatusInfo.TotalStatus == "1")
                {
                    // The converter result is completed below with FileStream, FunctionVersion and
                    // the session key before it is sent.
                    MessageSetup4_2Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon reqMessage =
                        Convert.SetIconParameter.ToReqMessage(reqSetIcon);
                    MessageSetup4_2Library.IF.AppResExtSetIconNS.AppResExtSetIcon resMessage =
                        new MessageSetup4_2Library.IF.AppResExtSetIconNS.AppResExtSetIcon();

                    // SetIconのFileStreamはString型(io.FileStream型を文字型に置き換えたもの)なので、要求電文に値をコピー
                    reqMessage.FileStream = reqSetIcon.FileStream;
					// 送信電文に機能バージョン情報を設定
                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    // A new OperatorInfo is created for every call, so no AuthKey from an earlier
                    // call can remain on the message.
                    reqMessage.OperatorInfo = new MessageSetup4_2Library.IF.AppReqExtSetIconNS.OperatorInfo();
                    if (IsLogin) 
                    {
                        reqMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else 
                    {
                        reqMessage.OperatorInfo.AuthKey = authkey;
                    }

                    // メッセージ送受信処理を実行
                    statusInfo = m_Main.AppReqExtSetIcon(reqMessage, ref resMessage);
                    AddErrorInfo(statusInfo, ref sequenceStatusInfo);

                    // resSetIcon is touched only when the exchange succeeded and the response
                    // carries an Icon. A successful response without one leaves the caller's
                    // object unchanged.
                    if ((sequenceStatusInfo.TotalStatus == "1")
                        &&
                        (resMessage.Icon != null))
                    {
                        // resSetIcon must be non-null, since its Icon member is assigned directly
                        // on the caller's object.
                        resSetIcon.Icon = new SequenceSetupLibrary.IF.ResSetIconNS.Icon();
                        resSetIcon.Icon.No = resMessage.Icon.No;
                    }
                }

                return sequenceStatusInfo;
            }
            finally
            {
                // With a temporary session, logout failures are added to the status the caller
                // receives; with a persistent one, nothing is sent.
                if (!IsLogin)
                {
                    statusInfo = Logout(authkey);
                    AddErrorInfo(statusInfo, ref sequenceStatusInfo);
                }
            }
        }

        /// <summary>
        /// デバイスで共通の[SVGアイコン取得]処理を実行し、デバイスの[SVGアイコン取得]結果を取得するためのメソッドです。
        /// </summary>
        /// <param name="reqGetIcon">デバイスの[SVGアイコン取得]実行要求情報</param>
        /// <param name="resGetIcon">デバイスの[SVGアイコン取得]結果</param>
        /// <returns>ステータス情報（実行結果）</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetIcon(
            SequenceSetupLibrary.IF.ReqGetIconNS.ReqGetIcon reqGetIcon,
            ref SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon resGetIcon)
        {
            // Fetches an icon without a session. The SDK result is rebuilt from the response, and
            // then its FileStream is copied over by hand.
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo =
                new SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            // TotalStatusを1(正常終了)に設定
            sequenceStatusInfo.TotalStatus = "1";
            MessageSetup4_2Library.IF.StatusInfoNS.StatusInfo statusInfo = null;

            // ログインは不要のためmessageOptionにAuthKeyを設定しない
            MessageSetup4_2Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon reqMessage =
                Convert.GetIconParameter.ToReqMessage(reqGetIcon);
            MessageSetup4_2Library.IF.AppResExtGetIconNS.AppResExtGetIcon resMessage = new
                MessageSetup4_2Library.IF.AppResExtGetIconNS.AppResExtGetIcon();

			// 送信電文に機能バージョン情報を設定
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // メッセージ送受信処理を実行
            statusInfo = m_Main.AppReqExtGetIcon(reqMessage, ref resMessage);
            AddErrorInfo(statusInfo, ref sequenceStatusInfo);

            if (sequenceStatusInfo.TotalStatus == "1")
            {
                // resGetIcon is reassigned to whatever ToResSdkIF returns, so the FileStream copy
                // below is made on that returned object. On failure the caller's object is left
                // untouched.
                resGetIcon = Convert.GetIconParameter.ToResSdkIF(resMessage);
                // GetIconのFileStreamはString型(io.FileStream型を文字型に置き換えたもの)なので、
                // 応答電文のFileStreamの値を応答結果にコピー
                resGetIcon.FileStream = resMessage.FileStream;
            }

            return sequenceStatusInfo;
        }
		
		/// <summary>
        /// デバイスで共通の[多言語登録]処理を実行し、デバイスの[多言語登録]結果を取得するためのメソッドです。
        /// </summary>
        /// <param name="reqSetLanguageData">デバイスの[多言語登録]実行要求情報</param>
        /// <returns>ステータス情報（実行結果）</returns>
		public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo SetLanguageData(
                SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ReqSetLanguageData reqSetLanguageData)
        {
            // Only the status is reported back; m_Main receives the SetLanguageData response
            // message, but this method does not read it.
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new
                SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            // TotalStatusを1(正常終了)に設定
            sequenceStatusInfo.TotalStatus = "1";
            MessageSetup4_2Library.IF.StatusInfoNS.StatusInfo statusInfo = null;

            // Key of a session opened only for this call; null while a persistent session exists.
            string authkey = null;
            try
            {
                // ログイン処理が未実施なら実施
                if (!IsLogin)
                {
                    statusInfo = Login(ref authkey);
                    AddErrorInfo(statusInfo, ref sequenceStatusInfo);
                }

                // ログイン結果が正常なら処理続行
                if (sequenceStatusInfo.TotalStatus == "1")
                {
                    // SetLanguageDataParameter supplies the content members, and FunctionVersion
                    // and OperatorInfo are added afterwards.
                    MessageSetup4_2Library.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData reqMessage =
                        Convert.SetLanguageDataParameter.ToReqMessage(reqSetLanguageData);
                    MessageSetup4_2Library.IF.AppResExtSetLanguageDataNS.AppResExtSetLanguageData resMessage =
                        new
                            MessageSetup4_2Library.IF.AppResExtSetLanguageDataNS.AppResExtSetLanguageData();
					// 送信電文に機能バージョン情報を設定
                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo =
                        new MessageSetup4_2Library.IF.AppReqExtSetLanguageDataNS.OperatorInfo();
                    // A persistent key takes priority whenever one is held; the temporary key is
                    // used only when this call opened the session.
                    if (IsLogin) {
                        reqMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = authkey;
                    }

                    // メッセージ送受信処理を実行
                    statusInfo = m_Main.AppReqExtSetLanguageData(reqMessage, ref resMessage);
                    AddErrorInfo(statusInfo, ref sequenceStatusInfo);
                }
                return sequenceStatusInfo;
            }
            finally
            {
                // Logout runs only for a session this call opened; a null key yields no request
                // and no status change.
                if (!IsLogin)
                {
                    statusInfo = Logout(authkey);
                    AddErrorInfo(statusInfo, ref sequenceStatusInfo);
                }
            }
        }

        /// <summary>
        /// デバイスで共通の[多言語情報取得]処理を実行し、デバイスの[多言語情報取得]結果を取得するためのメソッドです。
        /// </summary>
        /// <param name="reqGetLanguageData">デバイスの[多言語情報取得]実行要求情報</param>
        /// <param name="resGetLanguageData">デバイスの[多言語情報取得]結果</param>
        /// <returns>ステータス情報（実行結果）</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetLanguageData(
            SequenceSetupLibrary.IF.ReqGetLanguageDataNS.ReqGetLanguageData reqGetLanguageData,
            ref
                SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData resGetLanguageData)
        {
            // A read with no session: FunctionVersion is the only value added to the converted
            // request.
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new
                SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            // TotalStatusを1(正常終了)に設定
            sequenceStatusInfo.TotalStatus = "1";
            MessageSetup4_2Library.IF.StatusInfoNS.StatusInfo statusInfo = null;
            // ログインは不要のためmessageOptionにAuthKeyを設定しない
            MessageSetup4_2Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData reqMessage =
                Convert.GetLanguageDataParameter.ToReqMessage(reqGetLanguageData);
            MessageSetup4_2Library.IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData resMessage = new
                MessageSetup4_2Library.IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData();
			// 送信電文に機能バージョン情報を設定
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // メッセージ送受信処理を実行
            statusInfo = m_Main.AppReqExtGetLanguageData(reqMessage, ref resMessage);
            AddErrorInfo(statusInfo, ref sequenceStatusInfo);

            // resGetLanguageData is reassigned only on success.
            if (sequenceStatusInfo.TotalStatus == "1")
            {
                resGetLanguageData = Convert.GetLanguageDataParameter.ToResSdkIF(resMessage);
            }
            return sequenceStatusInfo;
        }
		
		/// <summary>
        /// デバイスで共通の[多言語情報削除]処理を実行し、デバイスの[多言語情報削除]結果を取得するためのメソッドです。
        /// </summary>
        /// <param name="reqDeleteLanguageData">デバイスの[多言語情報削除]実行要求情報</param>
        /// <returns>ステータス情報（実行結果）</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo DeleteLanguageData(
            SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData reqDeleteLanguageData)
        {
            // Uses the same session handling as SetLanguageData: login on demand, one request,
            // then logout in finally when the session was temporary. The response is not read.
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new
                SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            // TotalStatusを1(正常終了)に設定
            sequenceStatusInfo.TotalStatus = "1";
            MessageSetup4_2Library.IF.StatusInfoNS.StatusInfo statusInfo = null;

            string authkey = null;
            try
            {
                // ログイン処理が未実施なら実施
                if (!IsLogin)
                {
                    statusInfo = Login(ref authkey);
                    AddErrorInfo(statusInfo, ref sequenceStatusInfo);
                }

                // ログイン結果が正常なら処理続行
                if (sequenceStatusInfo.TotalStatus == "1")
                {
                    // The converter builds the delete request, and FunctionVersion and the session
                    // key are then written onto it.
                    MessageSetup4_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData reqMessage =
                        Convert.DeleteLanguageDataParameter.ToReqMessage(reqDeleteLanguageData);
                    MessageSetup4_2Library.IF.AppResExtDeleteLanguageDataNS.AppResExtDeleteLanguageData resMessage =
                        new
                            MessageSetup4_2Library.IF.AppResExtDeleteLanguageDataNS.AppResExtDeleteLanguageData();
					// 送信電文に機能バージョン情報を設定
                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo =
                        new MessageSetup4_2Library.IF.AppReqExtDeleteLanguageDataNS.OperatorInfo();
                    if (IsLogin) {
                        reqMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else 
                    {
                        reqMessage.OperatorInfo.AuthKey = authkey;
                    }

                    // メッセージ送受信処理を実行
                    statusInfo = m_Main.AppReqExtDeleteLanguageData(reqMessage, ref resMessage);
                    AddErrorInfo(statusInfo, ref sequenceStatusInfo);
                }

                return sequenceStatusInfo;
            }
            finally
            {
                // The cleanup logout may add a second failure to the status after a failed delete;
                // the error entries of both are kept.
                if (!IsLogin)
                {
                    statusInfo = Logout(authkey);
                    AddErrorInfo(statusInfo, ref sequenceStatusInfo);
                }
            }
        }

        /// <summary>
        /// デバイスで共通の[ユーザー定義アプリケーション設定登録]処理を実行し、デバイスの[ユーザー定義アプリケーション設定登録]結果を取得するためのメソッドです。
        /// </summary>
        /// <param name="reqSetCustomApplicationSetting">デバイスの[ユーザー定義アプリケーション設定登録]実行要求情報</param>
        /// <returns>ステータス情報（実行結果）</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo SetCustomApplicationSetting(
            SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting
                reqSetCustomApplicationSetting)
        {
            // Writes a custom application setting under a session; only the status is returned to
            // the caller.
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new
                SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            // TotalStatusを1(正常終了)に設定
            sequenceStatusInfo.TotalStatus = "1";
            MessageSetup4_2Library.IF.StatusInfoNS.StatusInfo statusInfo = null;

            string authkey = null;
            try
            {
                // ログイン処理が未実施なら実施
                if (!IsLogin)
                {
                    statusInfo = Login(ref authkey);
                    AddErrorInfo(statusInfo, ref sequenceStatusInfo);
                }

                // ログイン結果が正常なら処理続行
                if (sequenceStatusInfo.TotalStatus == "1")
                {
                    // FunctionVersion and OperatorInfo are set on the converted message
                    // afterwards, so the converter need not know the configured version or the
                    // session key.
                    MessageSetup4_2Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting
                        reqMessage =
                            SequenceSetupLibrary.V4_2.Convert.SetCustomApplicationSettingParameter.ToReqMessage(
                                reqSetCustomApplicationSetting);
                    MessageSetup4_2Library.IF.AppResExtSetCustomApplicationSettingNS.
                        AppResExtSetCustomApplicationSetting resMessage =
                            new
                                MessageSetup4_2Library.IF.AppResExtSetCustomApplicationSettingNS.
                                AppResExtSetCustomApplicationSetting();
					// 送信電文に機能バージョン情報を設定
                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo =
                        new
                            MessageSetup4_2Library.IF.AppReqExtSetCustomApplicationSettingNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = authkey;
                    }

                    // メッセージ送受信処理を実行
                    statusInfo = m_Main.AppReqExtSetCustomApplicationSetting(reqMessage, ref resMessage);
                    AddErrorInfo(statusInfo, ref sequenceStatusInfo);
                }

                return sequenceStatusInfo;
            }
            finally
            {
                // A temporary session is closed even when the request threw; with a null key the
                // call adds nothing.
                if (!IsLogin)
                {
                    statusInfo = Logout(authkey);
                    AddErrorInfo(statusInfo, ref sequenceStatusInfo);
                }
            }
        }

        /// <summary>
        /// デバイスで共通の[ユーザー定義アプリケーション設定取得]処理を実行し、デバイスの[ユーザー定義アプリケーション設定取得]結果を取得するためのメソッドです。
        /// </summary>
        /// <param name="reqGetCustomApplicationSetting">デバイスの[ユーザー定義アプリケーション設定取得]実行要求情報</param>
        /// <param name="resGetCustomApplicationSetting">デバイスの[ユーザー定義アプリケーション設定取得]結果</param>
        /// <returns>ステータス情報（実行結果）</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetCustomApplicationSetting(
            SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting
                reqGetCustomApplicationSetting,
            ref
                SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting
                resGetCustomApplicationSetting)
        {
            // Read without a session; the response is converted only on success.
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new
                SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            // TotalStatusを1(正常終了)に設定
            sequenceStatusInfo.TotalStatus = "1";
            MessageSetup4_2Library.IF.StatusInfoNS.StatusInfo statusInfo = null;

            // ログインは不要のためmessageOptionにAuthKeyを設定しない
            MessageSetup4_2Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting
                                            reqMessage =
                SequenceSetupLibrary.V4_2.Convert.GetCustomApplicationSettingParameter.ToReqMessage(
                    reqGetCustomApplicationSetting);
            MessageSetup4_2Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting
                                            resMessage = new
                MessageSetup4_2Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting();
			// 送信電文に機能バージョン情報を設定
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // メッセージ送受信処理を実行
            statusInfo = m_Main.AppReqExtGetCustomApplicationSetting(reqMessage, ref resMessage);
            AddErrorInfo(statusInfo, ref sequenceStatusInfo);

            if (sequenceStatusInfo.TotalStatus == "1")
            {
                // resGetCustomApplicationSetting keeps its incoming value unless the exchange
                // succeeded.
                resGetCustomApplicationSetting =
                    SequenceSetupLibrary.V4_2.Convert.GetCustomApplicationSettingParameter.ToResSdkIF(resMessage);
            }
            return sequenceStatusInfo;
        }

        /// <summary>
        /// デバイスで共通の[デバイス設定情報登録]処理を実行し、デバイスの[デバイス設定情報登録]結果を取得するためのメソッドです。
        /// </summary>
        /// <param name="reqSetDeviceSetting">デバイスの[デバイス設定情報登録]実行要求情報</param>
        /// <returns>ステータス情報（実行結果）</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo SetDeviceSetting(
            SequenceSetupLibrary.IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting reqSetDeviceSetting)
        {
            // Writing device settings needs a session; the method reports only the status, not the
            // response.
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo =
                new SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            // TotalStatusを1(正常終了)に設定
            sequenceStatusInfo.TotalStatus = "1";

            string authkey = null;
            try 
            {
                // ログイン処理が未実施なら実施
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref authkey), ref sequenceStatusInfo);
                }

                // ログイン結果が正常なら処理続行
                if (sequenceStatusInfo.TotalStatus.Equals("1"))
                {
                    MessageSetup4_2Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting message = null;
                    // FunctionVersion and OperatorInfo are written onto the object the converter
                    // returned, so the converter must return a non-null message.
                    message =
                        SequenceSetupLibrary.V4_2.Convert.SetDeviceSettingParameter.ToReqMessage(reqSetDeviceSetting);
                    message.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    message.OperatorInfo =
                        new MessageSetup4_2Library.IF.AppReqExtSetDeviceSettingNS.OperatorInfo();
                    // The persistent key is chosen whenever one exists, even if this call has not
                    // logged in.
                    if (IsLogin) 
                    {
                        message.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else 
                    {
                        message.OperatorInfo.AuthKey = authkey;
                    }

                    MessageSetup4_2Library.IF.AppResExtSetDeviceSettingNS.AppResExtSetDeviceSetting resMessage =
                        new
                            MessageSetup4_2Library.IF.AppResExtSetDeviceSettingNS.AppResExtSetDeviceSetting();

                    // メッセージ送受信処理を実行
                    AddErrorInfo(m_Main.AppReqExtSetDeviceSetting(message, ref resMessage),
                                 ref sequenceStatusInfo);
                }
                return sequenceStatusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    // Logout of a temporary session; failures are merged into the returned status.
                    AddErrorInfo(Logout(authkey), ref sequenceStatusInfo);
                }
            }
        }

        /// <summary>
        /// デバイスで共通の[デバイス設定情報取得]処理を実行し、デバイスの[デバイス設定情報]結果を取得するためのメソッドです。
        /// </summary>
        /// <param name="reqGetDeviceSetting">デバイスの[デバイス設定情報取得]実行要求情報</param>
        /// <param name="resGetDeviceSetting">デバイスの[デバイス設定情報]結果</param>
        /// <returns>ステータス情報（実行結果）</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetDeviceSetting(
            SequenceSetupLibrary.IF.ReqGetDeviceSettingNS.ReqGetDeviceSetting reqGetDeviceSetting,
            ref
                SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting resGetDeviceSetting)
        {
            // Unlike most reads in this class, reading device settings goes through a session. A
            // temporary login is made when none is held, and the key is sent in
            // OperatorInfo.AuthKey.
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new
                SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            // TotalStatusを1(正常終了)に設定
            sequenceStatusInfo.TotalStatus = "1";

            string authkey = null;
            try 
            {
                // ログイン処理が未実施なら実施
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref authkey), ref sequenceStatusInfo);
                }

                // ログイン結果が正常なら処理続行
                if (sequenceStatusInfo.TotalStatus.Equals("1"))
                {
                    MessageSetup4_2Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting message = null;
                    // The converted request is completed with FunctionVersion and the session key
                    // before sending.
                    message =
                        SequenceSetupLibrary.V4_2.Convert.GetDeviceSettingParameter.ToReqMessage(reqGetDeviceSetting);
                    message.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    message.OperatorInfo =
                        new MessageSetup4_2Library.IF.AppReqExtGetDeviceSettingNS.OperatorInfo();
                    if (IsLogin) 
                    {
                        message.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else 
                    {
                        message.OperatorInfo.AuthKey = authkey;
                    }

                    MessageSetup4_2Library.IF.AppResExtGetDeviceSettingNS.AppResExtGetDeviceSetting resMessage =
                        new
                            MessageSetup4_2Library.IF.AppResExtGetDeviceSettingNS.
                            AppResExtGetDeviceSetting();

                    // メッセージ送受信処理を実行
                    AddErrorInfo(m_Main.AppReqExtGetDeviceSetting(message, ref resMessage),
                                 ref sequenceStatusInfo);

                    if (sequenceStatusInfo.TotalStatus.Equals("1"))
                    {
                        // Conversion happens inside the session block, so it is skipped both when
                        // the login failed and when the read failed.
                        resGetDeviceSetting =
                            SequenceSetupLibrary.V4_2.Convert.GetDeviceSettingParameter.ToResSdkIF(resMessage);
                    }
                }
                return sequenceStatusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    // Closes a session opened only for this read.
                    AddErrorInfo(Logout(authkey), ref sequenceStatusInfo);
                }
            }
        }

        /// <summary>
        /// デバイスで共通の[デバイス設定情報登録（リブート実行）]処理を実行し、デバイスの[デバイス設定情報登録（リブート実行）]結果を取得するためのメソッドです。
        /// </summary>
        /// <param name="reqReboot">デバイスの[デバイス設定情報登録（リブート実行）]実行要求情報</param>
        /// <returns>ステータス情報（実行結果）</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo Reboot(
            SequenceSetupLibrary.IF.ReqRebootNS.ReqReboot reqReboot)
        {
            // Sends a reboot request under a session. The cleanup differs from the other methods
            // because a temporary session is not always closed afterwards.
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo =
                new SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            // TotalStatusを1(正常終了)に設定
            sequenceStatusInfo.TotalStatus = "1";

            // Temporary key; it remains null when m_Authkey already holds a persistent key or the
            // login fails.
            string authkey = null;
            try 
            {
                // ログイン処理が未実施なら実施
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref authkey), ref sequenceStatusInfo);
                }

                // ログイン結果が正常なら処理続行
                if (sequenceStatusInfo.TotalStatus.Equals("1"))
                {
                    MessageSetup4_2Library.IF.AppReqExtRebootNS.AppReqExtReboot message = null;
                    // The converter builds the reboot message, and FunctionVersion and
                    // OperatorInfo are then written onto it.
                    message = SequenceSetupLibrary.V4_2.Convert.RebootParameter.ToReqMessage(reqReboot);
                    message.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    message.OperatorInfo =
                        new MessageSetup4_2Library.IF.AppReqExtRebootNS.OperatorInfo();
                    if (IsLogin) 
                    {
                        message.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else 
                    {
                        message.OperatorInfo.AuthKey = authkey;
                    }

                    MessageSetup4_2Library.IF.AppResExtRebootNS.AppResExtReboot resMessage =
                        new
                            MessageSetup4_2Library.IF.AppResExtRebootNS.AppResExtReboot();

                    // メッセージ送受信処理を実行
                    AddErrorInfo(m_Main.AppReqExtReboot(message, ref resMessage), ref sequenceStatusInfo);
                }
                // The finally block below decides on logout by looking at the final status, so it
                // sees the result of the reboot request itself.
                return sequenceStatusInfo;
            }
            finally
            {
                // Rebootは引数sendVesselがtrueの場合、ログアウトとして動作する。
                // 異常終了(2)の場合のみログアウトを実行する。
                if (sequenceStatusInfo.TotalStatus == "2" && !IsLogin)
                {
                    // Trace: the temporary login and the reboot both succeed, so the status is "1"
                    // and no Logout is sent. The reboot fails with an error list, so the status is
                    // "2" and Logout(authkey) runs. The login itself fails, so authkey is null and
                    // Logout returns null. Any status other than "2" skips the logout, and with a
                    // persistent session m_Authkey is kept.
                    AddErrorInfo(Logout(authkey), ref sequenceStatusInfo);
                }
            }
        }

        /// <summary>
        /// デバイスで共通のアカウントからジョブオーナー情報に対するマップ設定項目の[リストマップ情報登録]処理を実行し、デバイスの[リストマップ情報登録]結果を取得するためのメソッドです。
        /// </summary>
        /// <param name="reqSetAccountMapConfiguration">デバイスの[リストマップ情報登録]実行要求情報</param>
        /// <returns>ステータス情報（実行結果）</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo SetAccountMapConfiguration(
            SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration
                reqSetAccountMapConfiguration)
        {
            // Writes the account map configuration under a session; the response is not mapped
            // back to the caller.
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo =
                new SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            // TotalStatusを1(正常終了)に設定
            sequenceStatusInfo.TotalStatus = "1";

            string authkey = null;
            try 
            {
                // ログイン処理が未実施なら実施
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref authkey), ref sequenceStatusInfo);
                }

                // ログイン結果が正常なら処理続行
                if (sequenceStatusInfo.TotalStatus.Equals("1"))
                {
                    // FunctionVersion and OperatorInfo are added after conversion, so the
                    // converter's message is completed here before sending.
                    MessageSetup4_2Library.IF.AppReqExtSetAccountMapConfigurationNS.
                        AppReqExtSetAccountMapConfiguration reqMessage =
                            SequenceSetupLibrary.V4_2.Convert.SetAccountMapConfigurationParameter.ToReqMessage(
                                reqSetAccountMapConfiguration);
                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.
                        FunctionVersion;
                    reqMessage.OperatorInfo = new MessageSetup4_2Library.IF.AppReqExtSetAccountMapConfigurationNS.
                        OperatorInfo();
                    if (IsLogin) 
                    {
                        reqMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else 
                    {
                        reqMessage.OperatorInfo.AuthKey = authkey;
                    }

                    MessageSetup4_2Library.IF.AppResExtSetAccountMapConfigurationNS.
                        AppResExtSetAccountMapConfiguration
                        resMessage =
                            new
                                MessageSetup4_2Library.IF.AppResExtSetAccountMapConfigurationNS.
                                AppResExtSetAccountMapConfiguration();

                    // メッセージ送受信処理を実行
                    AddErrorInfo(m_Main.AppReqExtSetAccountMapConfiguration(reqMessage, ref resMessage),
                                 ref sequenceStatusInfo);
                }
                return sequenceStatusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    // Closes a session opened only for this call.
                    AddErrorInfo(Logout(authkey), ref sequenceStatusInfo);
                }
            }
        }

        /// <summary>
        /// デバイスで共通のアカウントからジョブオーナー情報に対するマップ設定項目の[リストマップ情報取得]処理を実行し、デバイスの[リストマップ情報取得]結果を取得するためのメソッドです。
        /// </summary>
        /// <param name="reqGetAccountMapConfiguration">デバイスの[リストマップ情報取得]実行要求情報</param>
        /// <param name="resGetAccountMapConfiguration">デバイスの[リストマップ情報取得]結果</param>
        /// <returns>ステータス情報（実行結果）</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetAccountMapConfiguration(
            SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration
                reqGetAccountMapConfiguration,
            ref
                SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration
                resGetAccountMapConfiguration)
        {
            // A read without a session; the request carries only converter output plus
            // FunctionVersion.
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo =
                new SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            // TotalStatusを1(正常終了)に設定
            sequenceStatusInfo.TotalStatus = "1";

            // ログインは不要のためmessageOptionにAuthKeyを設定しない
            MessageSetup4_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration
                reqMessage =
                    SequenceSetupLibrary.V4_2.Convert.GetAccountMapConfigurationParameter.ToReqMessage(
                        reqGetAccountMapConfiguration);
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageSetup4_2Library.IF.AppResExtGetAccountMapConfigurationNS.
                AppResExtGetAccountMapConfiguration
                resMessage =
                    new
                        MessageSetup4_2Library.IF.AppResExtGetAccountMapConfigurationNS.
                        AppResExtGetAccountMapConfiguration();

            // メッセージ送受信処理を実行
            AddErrorInfo(m_Main.AppReqExtGetAccountMapConfiguration(reqMessage, ref resMessage),
                         ref sequenceStatusInfo);

            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                // The caller's result is reassigned only when the read succeeded.
                resGetAccountMapConfiguration =
                    SequenceSetupLibrary.V4_2.Convert.GetAccountMapConfigurationParameter.ToResSdkIF(resMessage);
            }
            return sequenceStatusInfo;
        }


        /// <summary>
        /// デバイスで共通のアカウントからジョブオーナー情報に対するマップ設定項目の[リストマップ設定登録]処理を実行し、デバイスの[リストマップ設定登録]結果を取得するためのメソッドです。
        /// </summary>
        /// <param name="reqSetAccountMap">デバイスの[リストマップ設定登録]実行要求情報</param>
        /// <returns>ステータス情報（実行結果）</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo SetAccountMap(
            SequenceSetupLibrary.IF.ReqSetAccountMapNS.ReqSetAccountMap reqSetAccountMap)
        {
            // Writes an account map under a session and returns only the status.
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo =
                new SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            // TotalStatusを1(正常終了)に設定
            sequenceStatusInfo.TotalStatus = "1";

            string authkey = null;
            try 
            {
                // ログイン処理が未実施なら実施
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref authkey), ref sequenceStatusInfo);
                }

                // ログイン結果が正常なら処理続行
                if (sequenceStatusInfo.TotalStatus.Equals("1"))
                {
                    // The converted message is completed with FunctionVersion and the session key.
                    MessageSetup4_2Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap reqMessage =
                        SequenceSetupLibrary.V4_2.Convert.SetAccountMapParameter.ToReqMessage(reqSetAccountMap);
                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.
                        FunctionVersion;
                    reqMessage.OperatorInfo =
                        new MessageSetup4_2Library.IF.AppReqExtSetAccountMapNS.OperatorInfo();
                    if (IsLogin) 
                    {
                        reqMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else 
                    {
                        reqMessage.OperatorInfo.AuthKey = authkey;
                    }

                    MessageSetup4_2Library.IF.AppResExtSetAccountMapNS.AppResExtSetAccountMap resMessage =
                        new
                            MessageSetup4_2Library.IF.AppResExtSetAccountMapNS.AppResExtSetAccountMap();

                    // メッセージ送受信処理を実行
                    AddErrorInfo(m_Main.AppReqExtSetAccountMap(reqMessage, ref resMessage),
                                 ref sequenceStatusInfo);
                }

                return sequenceStatusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    // Logout of a temporary session; a null key means none was opened.
                    AddErrorInfo(Logout(authkey), ref sequenceStatusInfo);
                }
            }
        }

        /// <summary>
        /// デバイスで共通のアカウントからジョブオーナー情報に対するマップ設定項目の[リストマップ設定取得]処理を実行し、デバイスの[リストマップ設定取得]結果を取得するためのメソッドです。
        /// </summary>
        /// <param name="reqGetAccountMap">デバイスの[リストマップ設定取得]実行要求情報</param>
        /// <param name="resGetAccountMap">デバイスの[リストマップ設定取得]結果</param>
        /// <returns>ステータス情報（実行結果）</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetAccountMap(
            SequenceSetupLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap reqGetAccountMap,
            ref
                SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap resGetAccountMap)
        {
            // A read without a session; the response is converted only on success.
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo =
                new SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            // TotalStatusを1(正常終了)に設定
            sequenceStatusInfo.TotalStatus = "1";

            // ログインは不要のためmessageOptionにAuthKeyを設定しない
            MessageSetup4_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap reqMessage =
                SequenceSetupLibrary.V4_2.Convert.GetAccountMapParameter.ToReqMessage(reqGetAccountMap);
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageSetup4_2Library.IF.AppResExtGetAccountMapNS.AppResExtGetAccountMap resMessage =
                new
                    MessageSetup4_2Library.IF.AppResExtGetAccountMapNS.AppResExtGetAccountMap();

            // メッセージ送受信処理を実行
            AddErrorInfo(m_Main.AppReqExtGetAccountMap(reqMessage, ref resMessage), ref sequenceStatusInfo);

            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                // On failure resGetAccountMap is left as the caller passed it.
                resGetAccountMap = SequenceSetupLibrary.V4_2.Convert.GetAccountMapParameter.ToResSdkIF(resMessage);
            }
            return sequenceStatusInfo;
        }

        /// <summary>
        /// デバイスで共通の[ログイン実行]処理を実行し、デバイスにログイン状態を作成するためのメソッドです。
        /// </summary>
        /// <returns>ステータス情報（実行結果）</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo Login()
        {
            // Opens a persistent session whose key is kept in m_Authkey. From then on IsLogin is
            // true, and every session-based method reuses that key instead of logging in and out
            // per call.
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo =
                new SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            // TotalStatusを1(正常終了)に設定
            sequenceStatusInfo.TotalStatus = "1";

            // デバイスにログイン状態であれば
            if (IsLogin)
            {
                // ログアウト状態にして再度ログインを行います。
                AddErrorInfo(Logout(m_Authkey), ref sequenceStatusInfo);
                // If closing the old session failed with status "2", the method returns without
                // logging in again and keeps the old key, so IsLogin stays true. Any other result,
                // including a failure without an error list, carries on.
                if (sequenceStatusInfo.TotalStatus == "2")
                {
                    return sequenceStatusInfo;
                }
                // The key is cleared before the new login, so if that login fails IsLogin reports
                // false rather than pointing at the session just closed.
                m_Authkey = string.Empty;
            }

            // Login(ref) writes m_Authkey only when the login status is "1". It can also throw
            // when the stored login settings are incomplete, in which case any previous session
            // has already been logged out and its key cleared.
            AddErrorInfo(Login(ref m_Authkey), ref sequenceStatusInfo);
            return sequenceStatusInfo;
        }

        /// <summary>
        /// デバイスで共通の[ログアウト実行]処理を実行し、デバイスのログアウト状態を作成するためのメソッドです。
        /// </summary>
        /// <returns>ステータス情報（実行結果）</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo Logout()
        {
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo =
                new SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            // TotalStatusを1(正常終了)に設定
            sequenceStatusInfo.TotalStatus = "1";

            // デバイスにログアウト状態になっていたら
            if (!IsLogin)
            {
                // With no persistent session, nothing is sent and success is reported; temporary
                // sessions of other methods are closed inside those methods.
                sequenceStatusInfo.TotalStatus = "1";
                return sequenceStatusInfo;
            }

            // Only the persistent session's key is sent for logout here.
            AddErrorInfo(Logout(m_Authkey), ref sequenceStatusInfo);
            // The key is dropped only on success. After a failed logout m_Authkey is kept and
            // IsLogin stays true, so a later Logout or Login can retry with the same key.
            if (sequenceStatusInfo.TotalStatus == "1")
            {
                m_Authkey = string.Empty;
            }

            return sequenceStatusInfo;
        }

        /// <summary>
        /// デバイスで共通の[SVGアイコン削除]処理を実行し、デバイスの[SVGアイコン]を削除するためのメソッドです。
        /// </summary>
        /// <param name="reqDeleteIcon">デバイスの[SVGアイコン削除]実行要求情報</param>
        /// <returns>ステータス情報（実行結果）</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo DeleteIcon(
            SequenceSetupLibrary.IF.ReqDeleteIconNS.ReqDeleteIcon reqDeleteIcon)
        {
            // Deletes an icon under a persistent or temporary session; only the status is
            // returned.
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo =
                new SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            // TotalStatusを1(正常終了)に設定
            sequenceStatusInfo.TotalStatus = "1";
            MessageSetup4_2Library.IF.StatusInfoNS.StatusInfo statusInfo = null;

            string authkey = null;
            try
            {
                // ログイン処理が未実施なら実施
                if (!IsLogin)
                {
                    statusInfo = Login(ref authkey);
                    AddErrorInfo(statusInfo, ref sequenceStatusInfo);
                }

                // ログイン結果が正常なら処理続行
                if (sequenceStatusInfo.TotalStatus == "1")
                {
                    // The converter builds the delete message, and FunctionVersion and the session
                    // key are written onto it afterwards.
                    MessageSetup4_2Library.IF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon reqMessage =
                        Convert.DeleteIconParameter.ToReqMessage(reqDeleteIcon);
                    MessageSetup4_2Library.IF.AppResExtDeleteIconNS.AppResExtDeleteIcon resMessage =
                        new MessageSetup4_2Library.IF.AppResExtDeleteIconNS.AppResExtDeleteIcon();

					// 送信電文に機能バージョン情報を設定
					reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo = new MessageSetup4_2Library.IF.AppReqExtDeleteIconNS.OperatorInfo();
                    if (IsLogin) 
                    {
                        reqMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else 
                    {
                        reqMessage.OperatorInfo.AuthKey = authkey;
                    }

                    // メッセージ送受信処理を実行
                    statusInfo = m_Main.AppReqExtDeleteIcon(reqMessage, ref resMessage);
                    AddErrorInfo(statusInfo, ref sequenceStatusInfo);
                }

                return sequenceStatusInfo;
            }
            finally
            {
                // Closes a session this call opened; a null key after a failed login adds nothing.
                if (!IsLogin)
                {
                    statusInfo = Logout(authkey);
                    AddErrorInfo(statusInfo, ref sequenceStatusInfo);
                }
            }
        }

        /// <summary>
        /// デバイスで共通の[ブラウザ証明書登録]処理を実行し、デバイスの[ブラウザ証明書登録]結果を取得するためのメソッドです。
        /// </summary>
        /// <param name="reqSetBrowserCertificate">デバイスの[ブラウザ証明書登録]取得要求情報</param>
        /// <param name="resSetBrowserCertificate">デバイスの[ブラウザ証明書登録]結果</param>
        /// <returns>ステータス情報（実行結果）</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo SetBrowserCertificate(
            SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate
                reqSetBrowserCertificate,
            ref
                SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate
                resSetBrowserCertificate)
        {
            // Uploads a browser certificate under a session. Several request members are copied by
            // hand after conversion, and the response is converted only if present.
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo =
                new SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            // TotalStatusを1(正常終了)に設定
            sequenceStatusInfo.TotalStatus = "1";
            MessageSetup4_2Library.IF.StatusInfoNS.StatusInfo statusInfo = null;

            string authkey = null;
            try
            {
                // ログイン処理が未実施なら実施
                if (!IsLogin)
                {
                    statusInfo = Login(ref authkey);
                    AddErrorInfo(statusInfo, ref sequenceStatusInfo);
                }
				// ログイン結果が正常なら処理続行
                if (sequenceStatusInfo.TotalStatus == "1")
                {
                    // The converter's message is then partly overwritten: CertificateType,
                    // Password, FileName, theSignedForm and FileStream are assigned from the
                    // caller's request directly.
                    MessageSetup4_2Library.IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate
                        reqMessage =
                            SequenceSetupLibrary.V4_2.Convert.SetBrowserCertificateParameter.ToReqMessage(
                                reqSetBrowserCertificate);
                    MessageSetup4_2Library.IF.AppResExtSetBrowserCertificateNS.
                        AppResExtSetBrowserCertificate resMessage =
                            new
                                MessageSetup4_2Library.IF.AppResExtSetBrowserCertificateNS.
                                AppResExtSetBrowserCertificate();
					// 要求情報の値を送信電文に直接コピー
                    reqMessage.CertificateType = reqSetBrowserCertificate.CertificateType;
                    // Password, FileName and theSignedForm, like CertificateType above, replace
                    // anything the converter put in these members with the caller's values.
                    reqMessage.Password = reqSetBrowserCertificate.Password;
					reqMessage.FileName = reqSetBrowserCertificate.FileName;
					reqMessage.theSignedForm = reqSetBrowserCertificate.theSignedForm;
				// 送信電文に機能バージョン情報を設定
                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    // The OperatorInfo is created before the AuthKey choice below, which fills it
                    // with the persistent or temporary key.
                    reqMessage.OperatorInfo = new MessageSetup4_2Library.IF.AppReqExtSetBrowserCertificateNS.
                        OperatorInfo();
					
					// ファイルストリームは文字型のものなので、そのまま送信電文にコピーする
                    reqMessage.FileStream = reqSetBrowserCertificate.FileStream;
                    if (IsLogin) 
                    {
                        reqMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else 
                    {
                        reqMessage.OperatorInfo.AuthKey = authkey;
                    }

                    // メッセージ送受信処理を実行
                    statusInfo = m_Main.AppReqExtSetBrowserCertificate(reqMessage, ref resMessage);
                    AddErrorInfo(statusInfo, ref sequenceStatusInfo);

                    // resMessage is passed by ref, so m_Main could replace it. The null check
                    // means a success without a response object leaves the caller's result
                    // unchanged.
                    if ((sequenceStatusInfo.TotalStatus == "1")
                        &&
                        (resMessage != null)) 
					
                    {
                        // On success the caller's resSetBrowserCertificate is reassigned to the
                        // converted response.
                        resSetBrowserCertificate = Convert.SetBrowserCertificateParameter.ToResSdkIF(resMessage);
                    }
                }
                return sequenceStatusInfo;
            }
            finally
            {
                // A temporary session is closed whether or not the upload succeeded.
                if (!IsLogin)
                {
                    statusInfo = Logout(authkey);
                    AddErrorInfo(statusInfo, ref sequenceStatusInfo);
                }
            }
        }

        /// <summary>
        /// デバイスで共通の[ブラウザ証明書情報取得]処理を実行し、デバイスの[ブラウザ証明書情報取得]結果を取得するためのメソッドです。
        /// </summary>
        /// <param name="reqGetBrowserCertificateList">デバイスの[ブラウザ証明書情報取得]取得要求情報</param>
        /// <param name="resGetBrowserCertificateList">デバイスの[ブラウザ証明書情報取得]結果</param>
        /// <returns>ステータス情報（実行結果）</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetBrowserCertificateList(
            SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList
                reqGetBrowserCertificateList,
            ref
                SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList
                resGetBrowserCertificateList)
        {
            // Although it only reads, the certificate list is requested under a session, opened
            // temporarily when none is held.
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo =
                new SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            // TotalStatusを1(正常終了)に設定
            sequenceStatusInfo.TotalStatus = "1";
            MessageSetup4_2Library.IF.StatusInfoNS.StatusInfo statusInfo = null;

            string authkey = null;
            try 
            {
                // ログイン処理が未実施なら実施
                if (!IsLogin)
                {
                    statusInfo = Login(ref authkey);
                    AddErrorInfo(statusInfo, ref sequenceStatusInfo);
                }

				// ログイン結果が正常なら処理続行
                if (sequenceStatusInfo.TotalStatus == "1")
                {
                    MessageSetup4_2Library.IF.AppReqExtGetBrowserCertificateListNS.
                        AppReqExtGetBrowserCertificateList reqMessage =
                            SequenceSetupLibrary.V4_2.Convert.GetBrowserCertificateListParameter.ToReqMessage(
                                reqGetBrowserCertificateList);
                    MessageSetup4_2Library.IF.AppResExtGetBrowserCertificateListNS.
                        AppResExtGetBrowserCertificateList resMessage =
                            new
                                MessageSetup4_2Library.IF.AppResExtGetBrowserCertificateListNS.
                                AppResExtGetBrowserCertificateList();

                    // CertificateType is copied directly after conversion, so the caller's value
                    // is what the device receives.
                    reqMessage.CertificateType = reqGetBrowserCertificateList.CertificateType;
					// 送信電文に機能バージョン情報を設定
                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo = new MessageSetup4_2Library.IF.AppReqExtGetBrowserCertificateListNS.
                        OperatorInfo();
                    if (IsLogin) 
                    {
                        reqMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else 
                    {
                        reqMessage.OperatorInfo.AuthKey = authkey;
                    }

                    // メッセージ送受信処理を実行
                    statusInfo = m_Main.AppReqExtGetBrowserCertificateList(reqMessage, ref resMessage);
                    AddErrorInfo(statusInfo, ref sequenceStatusInfo);

                    if ((sequenceStatusInfo.TotalStatus == "1")
                        &&
                        (resMessage != null)) 
                    {
                        // The caller's result is reassigned only when the read succeeded and a
                        // response object is present.
                        resGetBrowserCertificateList =
                            Convert.GetBrowserCertificateListParameter.ToResSdkIF(resMessage);
                    }
                }
                return sequenceStatusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    // Logout of a temporary session; its failures are merged into the returned
                    // status.
                    statusInfo = Logout(authkey);
                    AddErrorInfo(statusInfo, ref sequenceStatusInfo);
                }
            }
        }

        /// <summary>
        /// デバイスで共通の[ブラウザ証明書削除]処理を実行し、デバイスの[ブラウザ証明書削除]結果を取得するためのメソッドです。
        /// </summary>
        /// <param name="reqDeleteBrowserCertificate">デバイスの[ブラウザ証明書削除]取得要求情報</param>
        /// <returns>ステータス情報（実行結果）</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo DeleteBrowserCertificate(
            SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate
                reqDeleteBrowserCertificate)
        {
            // Deletes a browser certificate under a session and returns only the status.
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo =
                new SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            // TotalStatusを1(正常終了)に設定
            sequenceStatusInfo.TotalStatus = "1";

            MessageSetup4_2Library.IF.StatusInfoNS.StatusInfo statusInfo = null;

            string authkey = null;
            try
            {
                // ログイン処理が未実施なら実施
                if (!IsLogin)
                {
                    statusInfo = Login(ref authkey);
                    AddErrorInfo(statusInfo, ref sequenceStatusInfo);
                }

                // ログイン結果が正常なら処理続行
                if (sequenceStatusInfo.TotalStatus == "1")
                {
                    MessageSetup4_2Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate
                        reqMessage =
                            SequenceSetupLibrary.V4_2.Convert.DeleteBrowserCertificateParameter.ToReqMessage(
                                reqDeleteBrowserCertificate);
                    MessageSetup4_2Library.IF.AppResExtDeleteBrowserCertificateNS.
                        AppResExtDeleteBrowserCertificate resMessage =
                            new
                                MessageSetup4_2Library.IF.AppResExtDeleteBrowserCertificateNS.
                                AppResExtDeleteBrowserCertificate();
                    // CertificateID is set directly on the converted message, so the caller's
                    // value is the one sent.
                    reqMessage.CertificateID = reqDeleteBrowserCertificate.CertificateID;
					// 送信電文に機能バージョン情報を設定
                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo = new MessageSetup4_2Library.IF.AppReqExtDeleteBrowserCertificateNS.
                        OperatorInfo();
                    if (IsLogin) 
                    {
                        reqMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else 
                    {
                        reqMessage.OperatorInfo.AuthKey = authkey;
                    }

                    // メッセージ送受信処理を実行
                    statusInfo = m_Main.AppReqExtDeleteBrowserCertificate(reqMessage, ref resMessage);
                    AddErrorInfo(statusInfo, ref sequenceStatusInfo);
                }
                return sequenceStatusInfo;
            }
            finally
            {
                // Closes a session this call opened; with a persistent session nothing is sent.
                if (!IsLogin)
                {
                    statusInfo = Logout(authkey);
                    AddErrorInfo(statusInfo, ref sequenceStatusInfo);
                }
            }
        }
		
        /// <summary>
        /// デバイスで共通の[ブラウザアプリケーション証明書登録]処理を実行し、デバイスの[ブラウザアプリケーション証明書登録]結果を取得するためのメソッドです。
        /// </summary>
        /// <param name="reqSetBrowserApplicationCertificate">デバイスの[ブラウザアプリケーション証明書登録]要求情報</param>
        /// <returns>ステータス情報（実行結果）</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo SetBrowserApplicationCertificate(
            SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate
                reqSetBrowserApplicationCertificate)
        {
            // Uploads a certificate for one application under a session. Registration, password,
            // file members and FileStream are copied onto the converted message by hand.
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo =
                new SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            // TotalStatusを1(正常終了)に設定
            sequenceStatusInfo.TotalStatus = "1";
            MessageSetup4_2Library.IF.StatusInfoNS.StatusInfo statusInfo = null;

            string authkey = null;
            try
            {
                // ログイン処理が未実施なら実施
                if (!IsLogin)
                {
                    statusInfo = Login(ref authkey);
                    AddErrorInfo(statusInfo, ref sequenceStatusInfo);
                }

                // ログイン結果が正常なら処理続行
                if (sequenceStatusInfo.TotalStatus == "1")
                {
                    // ApplicationRegistration is not created here, unlike in the certificate read
                    // below, so ToReqMessage must already have set it. The caller's
                    // ApplicationRegistration must be non-null as well, since ID and No are read
                    // from it.
                    MessageSetup4_2Library.IF.AppReqExtSetBrowserApplicationCertificateNS.
                        AppReqExtSetBrowserApplicationCertificate reqMessage =
                            SequenceSetupLibrary.V4_2.Convert.SetBrowserApplicationCertificateParameter.ToReqMessage(
                                reqSetBrowserApplicationCertificate);
                    MessageSetup4_2Library.IF.AppResExtSetBrowserApplicationCertificateNS.
                        AppResExtSetBrowserApplicationCertificate resMessage =
                            new
                                MessageSetup4_2Library.IF.AppResExtSetBrowserApplicationCertificateNS.
                                AppResExtSetBrowserApplicationCertificate();
					// 要求情報の値を送信電文に直接コピー
                    reqMessage.ApplicationRegistration.ID =
                        reqSetBrowserApplicationCertificate.ApplicationRegistration.ID;
                    reqMessage.ApplicationRegistration.No =
                        reqSetBrowserApplicationCertificate.ApplicationRegistration.No;
                    // Password, FileName and theSignedForm are overwritten with the caller's
                    // values after conversion.
                    reqMessage.Password = reqSetBrowserApplicationCertificate.Password;
                    reqMessage.FileName = reqSetBrowserApplicationCertificate.FileName;
                    reqMessage.theSignedForm = reqSetBrowserApplicationCertificate.theSignedForm;
					// 送信電文に機能バージョン情報を設定
                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo =
                        new MessageSetup4_2Library.IF.AppReqExtSetBrowserApplicationCertificateNS.OperatorInfo();
					// ファイルストリームは文字型のものなので、そのまま送信電文にコピーする
                    reqMessage.FileStream = reqSetBrowserApplicationCertificate.FileStream;
                    // The key written here is the persistent one when held, otherwise the key from
                    // this call's own login.
                    if (IsLogin) 
                    {
                        reqMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else 
                    {
                        reqMessage.OperatorInfo.AuthKey = authkey;
                    }

                    // メッセージ送受信処理を実行
                    statusInfo = m_Main.AppReqExtSetBrowserApplicationCertificate(reqMessage, ref resMessage);
                    AddErrorInfo(statusInfo, ref sequenceStatusInfo);
                }
                return sequenceStatusInfo;
            }
            finally
            {
                // A temporary session is closed even when building the message threw; a null key
                // adds nothing.
                if (!IsLogin)
                {
                    statusInfo = Logout(authkey);
                    AddErrorInfo(statusInfo, ref sequenceStatusInfo);
                }
            }
        }
        
		/// <summary>
        /// デバイスで共通の[ブラウザアプリケーション証明書取得]処理を実行し、デバイスの[ブラウザアプリケーション証明書取得]結果を取得するためのメソッドです。
        /// </summary>
        /// <param name="reqGetBrowserApplicationCertificate">デバイスの[ブラウザアプリケーション証明書取得]要求情報</param>
        /// <param name="resGetBrowserApplicationCertificate">デバイスの[ブラウザアプリケーション証明書取得]結果</param>
        /// <returns>ステータス情報（実行結果）</returns>
        public override SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetBrowserApplicationCertificate(
            SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate
                reqGetBrowserApplicationCertificate,
            ref
                SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate
                resGetBrowserApplicationCertificate)
        {
            // Reads the certificate of one application under a session, then copies the response's
            // FileStream onto the converted result.
            SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo =
                new SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            // TotalStatusを1(正常終了)に設定
            sequenceStatusInfo.TotalStatus = "1";
            MessageSetup4_2Library.IF.StatusInfoNS.StatusInfo statusInfo = null;

            string authkey = null;
            try
            {
                // ログイン処理が未実施なら実施
                if (!IsLogin)
                {
                    statusInfo = Login(ref authkey);
                    AddErrorInfo(statusInfo, ref sequenceStatusInfo);
                }

                // ログイン結果が正常なら処理続行
                if (sequenceStatusInfo.TotalStatus == "1")
                {
                    MessageSetup4_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.
                        AppReqExtGetBrowserApplicationCertificate reqMessage =
                            SequenceSetupLibrary.V4_2.Convert.GetBrowserApplicationCertificateParameter.ToReqMessage(
                                reqGetBrowserApplicationCertificate);
                    MessageSetup4_2Library.IF.AppResExtGetBrowserApplicationCertificateNS.
                        AppResExtGetBrowserApplicationCertificate resMessage =
                            new
                                MessageSetup4_2Library.IF.AppResExtGetBrowserApplicationCertificateNS.
                                AppResExtGetBrowserApplicationCertificate();

                    // A new ApplicationRegistration replaces whatever the converter set, and only
                    // the ID and No from the caller's request are put into it. The caller's
                    // ApplicationRegistration must therefore be non-null.
                    reqMessage.ApplicationRegistration =
                        new
                            MessageSetup4_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.ApplicationRegistration
                            ();
                    reqMessage.ApplicationRegistration.ID =
                        reqGetBrowserApplicationCertificate.ApplicationRegistration.ID;
                    reqMessage.ApplicationRegistration.No =
                        reqGetBrowserApplicationCertificate.ApplicationRegistration.No;
					// 送信電文に機能バージョン情報を設定
                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo = new
                        MessageSetup4_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.
                        OperatorInfo();
                    if (IsLogin) 
                    {
                        reqMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else 
                    {
                        reqMessage.OperatorInfo.AuthKey = authkey;
                    }

                    // メッセージ送受信処理を実行
                    statusInfo = m_Main.AppReqExtGetBrowserApplicationCertificate(reqMessage, ref resMessage);
                    AddErrorInfo(statusInfo, ref sequenceStatusInfo);

                    if ((sequenceStatusInfo.TotalStatus == "1")
                        &&
                        (resMessage != null))
                    {
                        // The result is reassigned only on success with a response object.
                        // FileStream is then set from the response, so that value wins over any
                        // FileStream ToResSdkIF produced.
                        resGetBrowserApplicationCertificate =
                            Convert.GetBrowserApplicationCertificateParameter.ToResSdkIF(resMessage);
                        resGetBrowserApplicationCertificate.FileStream = resMessage.FileStream;
                    }
                }
                return sequenceStatusInfo;
            }
            finally
            {
                // Closes a session this call opened; logout failures are added to the returned
                // status.
                if (!IsLogin)
                {
                    statusInfo = Logout(authkey);
                    AddErrorInfo(statusInfo, ref sequenceStatusInfo);
                }
            }
        }

        #endregion

        #region プライベート関数

        /// <summary>
        /// ログイン処理を要求するための処理
        /// </summary>
        /// <param name="authKey">AuthKey</param>
        /// <returns>ステータス情報（実行結果）</returns>
        private MessageSetup4_2Library.IF.StatusInfoNS.StatusInfo Login(ref string authKey)
        {
            // パラメータエラーチェック
            if (m_AppReqExtLogin == null)
            {
                // The checks run in a fixed order and the first missing piece decides the message:
                // with both OperatorInfo and DeviceLock unset, the exception names OperatorInfo.
                // No caller in this class catches it, so it leaves the public method after any
                // finally block has run.
                throw new CommonLibrary.SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOGIN_SETTING);
            }
            if (m_AppReqExtLogin.OperatorInfo == null)
            {
                throw new CommonLibrary.SDKLibraryInvalidOperationException(NOT_SET_OPERATOR_INFO);
            }
            if (m_AppReqExtLogin.OperatorInfo.UserName == null)
            {
                // Only null is rejected for UserName and UserPassword; an empty string passes
                // these checks and is sent as it is.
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
			// 送信電文に機能バージョン情報を設定
            m_AppReqExtLogin.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // The shared template m_AppReqExtLogin is sent on every login, and only its
            // FunctionVersion is refreshed first. Every session therefore uses the credentials
            // captured in the constructor.
            MessageSetup4_2Library.IF.AppResExtLoginNS.AppResExtLogin resMessage =
                new MessageSetup4_2Library.IF.AppResExtLoginNS.AppResExtLogin();
            MessageSetup4_2Library.IF.StatusInfoNS.StatusInfo statusInfo =
                m_Main.AppReqExtLogin(m_AppReqExtLogin, ref resMessage);
            // authKey is written only on success, and resMessage.OperatorInfo must then be
            // present. On failure the caller's variable keeps its value: null for the per-call
            // keys, empty for m_Authkey after Login() cleared it.
            if (statusInfo.TotalStatus == "1")
            {
                authKey = resMessage.OperatorInfo.AuthKey;
            }
            return statusInfo;
        }

        /// <summary>
        /// ログアウト処理を要求するための処理
        /// </summary>
        /// <param name="authKey">AuthKey</param>
        /// <returns>ステータス情報（実行結果）</returns>
        private MessageSetup4_2Library.IF.StatusInfoNS.StatusInfo Logout(string authKey)
        {
            // A null or empty key means there is no session to close, so null is returned instead
            // of a status. AddErrorInfo treats null as nothing to report, which makes the
            // unconditional finally-block calls harmless when no temporary login happened or it
            // failed.
            if ((authKey == null) || (authKey.Equals(string.Empty)))
            {
                return null;
            }

            // The logout message carries only FunctionVersion and the given key; the response is
            // not read, and only the status is returned.
            MessageSetup4_2Library.IF.AppReqExtLogoutNS.AppReqExtLogout reqMessage =
                new MessageSetup4_2Library.IF.AppReqExtLogoutNS.AppReqExtLogout();
            MessageSetup4_2Library.IF.AppResExtLogoutNS.AppResExtLogout resMessage =
                new MessageSetup4_2Library.IF.AppResExtLogoutNS.AppResExtLogout();
			// 送信電文に機能バージョン情報を設定
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            reqMessage.OperatorInfo = new MessageSetup4_2Library.IF.
                AppReqExtLogoutNS.OperatorInfo();
            reqMessage.OperatorInfo.AuthKey = authKey;
            return m_Main.AppReqExtLogout(reqMessage, ref resMessage);
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// ログイン状態かどうかを判断します。
        /// </summary>
        public override bool IsLogin
        {
            get
            {
                // Derived only from m_Authkey, with no device call. It turns true when Login()
                // succeeds and false when Logout() succeeds or Login() clears the key. The
                // session-based methods read it both to decide on a temporary login and to choose
                // which key to send.
                if (!m_Authkey.Equals(string.Empty))
                {
                    return true;
                }
                return false;
            }
        }

        #endregion

        /// <summary>
        /// メッセージライブラリからの戻り値のステータス情報オブジェクトのエラー情報配列に格納された情報を、シーケンスライブラリからの戻り値のステータス情報オブジェクを変数へ格納します。
        /// </summary>
        /// <param name="messageStatusInfo">メッセージライブラリからの戻り値のステータス情報オブジェクト</param>
        /// <param name="sequenceStatusInfo">シーケンスライブラリからの戻り値のステータス情報オブジェクト</param>
        private void AddErrorInfo(
            MessageSetup4_2Library.IF.StatusInfoNS.StatusInfo messageStatusInfo,
            ref SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // 入力変数とTotalStatusと、ErrorInfoListのnullチェック
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1" &&
                messageStatusInfo.ErrorInfoList != null && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
            {
                // Merging happens only for a non-null message status whose TotalStatus is not "1"
                // and which carries a StatusErrorInfo array; a failing status without that array
                // leaves sequenceStatusInfo unchanged. Each merge overwrites TotalStatus, so over
                // several calls the last failure wins while error entries accumulate. Example: a
                // request ending "2" followed by a logout ending "2" leaves TotalStatus "2" with
                // both sets of errors in ErrorInfoList.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // The list is created only when the first error arrives, so a call that succeeds
                // never touches ErrorInfoList.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList =
                        new SequenceSetupLibrary.IF.StatusInfoNS.ErrorInfoList();
                }
                foreach (
                    MessageSetup4_2Library.IF.StatusInfoNS.StatusErrorInfo errorInfo in
                        messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // ステータス情報構造体用変数
                    object tmp = errorInfo;
                    // Each message-layer error is copied into a new sequence-layer StatusErrorInfo
                    // through CopyValue.AToB. Only entries for which AToB returns true are added;
                    // the others are dropped without any status change.
                    object dest =
                        new SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo();
                    // ステータス情報構造体にコピー
                    if (new Convert.CopyValue().AToB(tmp, ref dest))
                    {
                        // エラー情報の追加
                        SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo statusErrorInfo =
                            ((SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo) dest).Clone();
                        // A Clone of the copied entry is what goes into the list, not the object
                        // AToB filled.
                        sequenceStatusInfo.ErrorInfoList.Add(statusErrorInfo);
                    }
                }
            }
        }
    }
}
