/*
 * Carries the SDK sequence calls for the 2.5 message set over to MainControlManager. Each public
 * method converts an SDK request into a request message, stamps it with the configured
 * FunctionVersion, sends it through m_Main and converts the reply back into SDK types. The result
 * is an SDK StatusInfo that starts at "1"; AddErrorInfo replaces that value whenever a message
 * status reports errors. Methods that send an OperatorInfo use m_Authkey while a session is open
 * (IsLogin). Otherwise they log in with the stored credentials, use that temporary key, and most
 * of them log out again in a finally block. The public Login and Logout open and close the shared
 * session held in m_Authkey.
 */
using System;

using SDKCommonLibrary = DRADEVIO.OpenAPISDK.CommonLibrary;
using SDKDeviceInfoIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;
using SDKStatusInfoIF                = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;
using SDKCommonIF                        = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using SDKDeviceLoginSettingIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS;
using SDKReqSetApplicationRegistrationIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;
using SDKReqChangeApplicationDetailsIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
using SDKResSetApplicationRegistrationIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS;

using SDKReqGetIconIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;
using SDKResGetIconIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS;

using SDKReqSetIconIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;
using SDKResSetIconIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS;

using SDKReqDeleteLanguageDataIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS;

using SDKReqGetLanguageDataIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS;
using SDKResGetLanguageDataIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;

using SDKReqSetLanguageDataIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;

using SDKReqGetCustomApplicationSettingIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS;
using SDKResGetCustomApplicationSettingIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS;

using SDKReqSetCustomApplicationSettingIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;

using SDKReqGetDeviceSettingIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS;
using SDKResGetDeviceSettingIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;

using SDKReqSetDeviceSettingIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;

using SDKReqRebootIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS;

using SDKReqConfirmIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
using SDKResConfirmIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;

using SDKGetAccountMapConfigurationIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS;
using SDKResAccountMapConfigurationIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS;
using SDKSetAccountMapConfigurationIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;

using SDKGetAccountMapIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS;
using SDKResAccountMapIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS;
using SDKSetAccountMapIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS;

using SDKGetApplicationListIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;

using SDKDeleteApplicationListIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS;
using SDKDeleteApplicationIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication;
using SDKResDeleteApplicationIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS;

using SDKGetApplicationDetailIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS;
using SDKGetApplicationDetailResIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;

using MSGMainControlManager       = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.MainControlManager;
using MSGStatusInfoIF = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.StatusInfoNS;
using MSGAppReqExtConfirmIF      = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtConfirmNS;
using MSGAppResExtConfirmIF      = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppResExtConfirmNS;

using MSGAppReqExtGetIconIF      = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtGetIconNS;
using MSGAppResExtGetIconIF      = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppResExtGetIconNS;

using MSGAppReqExtSetIconIF      = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtSetIconNS;
using MSGAppResExtSetIconIF      = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppResExtSetIconNS;

using MSGAppReqExtDeleteLanguageDataIF          = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtDeleteLanguageDataNS;
using MSGAppResExtDeleteLanguageDataIF          = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppResExtDeleteLanguageDataNS;

using MSGAppReqExtGetLanguageDataIF              = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtGetLanguageDataNS;
using MSGAppResExtGetLanguageDataIF              = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppResExtGetLanguageDataNS;

using MSGAppReqExtSetLanguageDataIF              = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtSetLanguageDataNS;
using MSGAppResExtSetLanguageDataIF              = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppResExtSetLanguageDataNS;

using MSGAppReqExtGetCustomApplicationSettingIF = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtGetCustomApplicationSettingNS;
using MSGAppResExtGetCustomApplicationSettingIF = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppResExtGetCustomApplicationSettingNS;

using MSGAppReqExtSetCustomApplicationSettingIF = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtSetCustomApplicationSettingNS;
using MSGAppResExtSetCustomApplicationSettingIF = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppResExtSetCustomApplicationSettingNS;

using MSGAppReqExtGetDeviceSettingIF = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtGetDeviceSettingNS;
using MSGAppResExtGetDeviceSettingIF = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppResExtGetDeviceSettingNS;

using MSGAppReqExtSetDeviceSettingIF = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtSetDeviceSettingNS;
using MSGAppResExtSetDeviceSettingIF = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppResExtSetDeviceSettingNS;

using MSGAppReqExtRebootIF            = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtRebootNS;
using MSGAppResExtRebootIF            = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppResExtRebootNS;

using MSGAppReqExtGetAccountMapConfigurationIF = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtGetAccountMapConfigurationNS;
using MSGAppResExtGetAccountMapConfigurationIF = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppResExtGetAccountMapConfigurationNS;
using MSGAppReqExtSetAccountMapConfigurationIF = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtSetAccountMapConfigurationNS;
using MSGAppResExtSetAccountMapConfigurationIF = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppResExtSetAccountMapConfigurationNS;

using MSGAppReqExtGetAccountMapIF = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtGetAccountMapNS;
using MSGAppResExtGetAccountMapIF = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppResExtGetAccountMapNS;
using MSGAppReqExtSetAccountMapIF = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtSetAccountMapNS;
using MSGAppResExtSetAccountMapIF = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppResExtSetAccountMapNS;

using MSGAppReqExtGetApplicationListIF       = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtGetApplicationListNS;
using MSGAppResExtGetApplicationListIF       = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppResExtGetApplicationListNS;

using MSGAppReqExtDeleteApplicationIF = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtDeleteApplicationNS;
using MSGAppResExtDeleteApplicationIF = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppResExtDeleteApplicationNS;

using MSGAppReqExtSetApplicationIF        = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtSetApplicationNS;
using MSGAppResExtSetApplicationIF        = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppResExtSetApplicationNS;
using MSGAppReqExtSetApplicationDetailsIF = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtSetApplicationDetailsNS;
using MSGAppResExtSetApplicationDetailsIF = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppResExtSetApplicationDetailsNS;
using MSGAppReqExtSetCustomControlIF      = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtSetCustomControlNS;
using MSGAppResExtSetCustomControlIF      = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppResExtSetCustomControlNS;

using MSGAppReqExtGetApplicationDetailsIF = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtGetApplicationDetailsNS;
using MSGAppResExtGetApplicationDetailsIF = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppResExtGetApplicationDetailsNS;
using MSGAppReqExtGetCustomControlIF      = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtGetCustomControlNS;
using MSGAppResExtGetCustomControlIF      = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppResExtGetCustomControlNS;

using MSG_V2_5_Convert_DeviceInfo                 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert.DeviceInfoParameter;
using MSG_V2_5_Convert_AppRegistration            = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert.SetApplicationParameter;
using MSG_V2_5_Convert_CustomSetting              = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert.SetCustomApplicationSettingParameter;
using MSG_V2_5_Convert_GetAppRegistration         = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert.GetApplicationDetailsParameter;
using MSG_V2_5_Convert_SetAppRegistrationDetail   = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert.ChangeApplicationDetailsParameter;
using MSG_V2_5_Convert_AppRegistrationList        = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert.GetApplicationListParameter;
using MSG_V2_5_Convert_DeviceSetting              = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert.SetDeviceSettingParameter;
using MSG_V2_5_Convert_GetDeviceSetting           = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert.GetDeviceSettingParameter;
using MSG_V2_5_Convert_Confirm                    = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert.ConfirmParameter;
using MSG_V2_5_Convert_Reboot                     = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert.RebootParameter;
using MSG_V2_5_Convert_GetAccountMapConfiguration = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert.GetAccountMapConfigurationParameter;
using MSG_V2_5_Convert_SetAccountMapConfiguration = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert.SetAccountMapConfigurationParameter;
using MSG_V2_5_Convert_GetAccountMap              = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert.GetAccountMapParameter;
using MSG_V2_5_Convert_SetAccountMap              = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert.SetAccountMapParameter;
using MSG_V2_5_Convert_GetLanguageData            = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert.GetLanguageDataParameter;
using MSG_V2_5_Convert_SetLanguageData            = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert.SetLanguageDataParameter;
using MSG_V2_5_Convert_DeleteLanguageData         = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert.DeleteLanguageDataParameter;
using MSG_V2_5_Convert_GetCustomApplicationSetting = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert.GetCustomApplicationSettingParameter;
using MSG_V2_5_Convert_SetCustomApplicationSetting = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert.SetCustomApplicationSettingParameter;
using MSG_V2_5_Convert_GetIcon                    = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert.GetIconParameter;
using MSG_V2_5_Convert_SetIcon                    = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert.SetIconParameter;
using MSG_V2_5_Convert_DeleteApp                  = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert.DeleteApplicationParameter;
using MSG_V2_5_Convert_CopyValue                  = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert.CopyValue;

using MSGAppReqExtLoginNS = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtLoginNS;
using MSGAppResExtLoginNS = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppResExtLoginNS;

using MSGAppReqExtLogoutNS = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtLogoutNS;
using MSGAppResExtLogoutNS = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppResExtLogoutNS;

using SDKGetDeviceInfoIF        = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;

using MSGAppReqExtGetDeviceInfoIF = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtGetDeviceInfoNS;
using MSGAppResExtGetDeviceInfoIF = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppResExtGetDeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Sequence
{
    /// <summary>
    /// MultiFunktionConections 2.5のシーケンスクラス
    /// V2.5かV3.5かでシーケンスが異なる
    /// </summary>
    internal class Sequence : SequenceManager
    {
        #region 定数

        /// <summary>
        /// Message for the first of five preconditions the private Login checks before it sends a
        /// login request. The checks run in the order these constants are declared, and each one
        /// throws SDKLibraryInvalidOperationException at once, so only the first missing item is
        /// reported.
        /// </summary>
        private const string NOT_SET_DEVICE_LOGIN_SETTING = "DeviceCommunicationSetting.DeviceLoginSetting is not set. " +
                                                            "Set the DeviceCommunicationSetting.DeviceLoginSetting parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        /// Raised when the DeviceLoginSetting handed to the constructor had a null OperatorInfo.
        /// The constructor then leaves the login request without one, so the error appears at the
        /// first call that needs a login, not at construction.
        /// </summary>
        private const string NOT_SET_OPERATOR_INFO        = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo is not set. " +
                                                            "Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        /// Only null is rejected for the user name; an empty string passes this check and is sent
        /// in the login request as it is.
        /// </summary>
        private const string NOT_SET_USER_NAME            = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName is not set. " +
                                                            "Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        /// As with the user name, only null is caught. The value checked is the copy the
        /// constructor took, so changing the caller's OperatorInfo after construction does not
        /// affect it.
        /// </summary>
        private const string NOT_SET_USER_PASSWORD        = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword is not set. " +
                                                            "Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        /// Checked last, so when several settings are missing the caller sees the earlier messages
        /// first and learns about DeviceLock only after fixing those.
        /// </summary>
        private const string NOT_SET_DEVICE_LOCK          = "DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock is not set. " +
                                                            "Set the DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock parameter and call InitDeviceCommunicationSetting method.";


        #endregion

        #region メンバー変数

        /// <summary>
        /// Message layer that every request in this class goes through. Each request reads
        /// DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion from it afresh, so a
        /// change to that setting applies to the next call without rebuilding this object.
        /// </summary>
        private MSGMainControlManager m_Main;

        /// <summary>
        /// Login request built once in the constructor and reused by every private Login call. Each
        /// call only refreshes its FunctionVersion before sending, so the credentials and
        /// DeviceLock it carries are those present at construction.
        /// </summary>
        private MSGAppReqExtLoginNS.AppReqExtLogin m_AppReqExtLogin;           ///< MessageComponentのLoginメソッドを実行する


        /// <summary>
        /// Key of the session opened by the public Login; an empty value means no session, and that
        /// is what IsLogin tests. It starts empty, a successful Login fills it, and a successful
        /// Logout or a re-login empties it. Operations read it to choose between this key and a
        /// temporary key of their own.
        /// </summary>
        private string m_Authkey;                                              ///< AuthKey

        #endregion

        #region コンストラクタ・デストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Sequence(MSGMainControlManager mainControlManager, SDKDeviceLoginSettingIF.DeviceLoginSetting deviceLoginSetting)
        {
            // メンバー変数の初期化
            m_Authkey = String.Empty;

            // 関連クラスのインスタンスを作成する
            m_Main = mainControlManager;

            // アプリユーザー更新(外部認証用)
            m_AppReqExtLogin                        = new MSGAppReqExtLoginNS.AppReqExtLogin();
            // DeviceLock is taken over as it is; the private Login refuses to run while it is
            // null.
            m_AppReqExtLogin.DeviceLock             = deviceLoginSetting.DeviceLock;
            // With no OperatorInfo the login request is left without one, and the private Login
            // throws NOT_SET_OPERATOR_INFO on first use rather than here.
            if (deviceLoginSetting.OperatorInfo != null)
            {
                // A new message-layer OperatorInfo receives the user name and password.
                // Reassigning those members on the caller's OperatorInfo later does not reach the
                // login request.
                m_AppReqExtLogin.OperatorInfo           = new MSGAppReqExtLoginNS.OperatorInfo();
                m_AppReqExtLogin.OperatorInfo.UserName  = deviceLoginSetting.OperatorInfo.UserName;
                m_AppReqExtLogin.OperatorInfo.UserPassword = deviceLoginSetting.OperatorInfo.UserPassword;
            }
        }
        #endregion

        #region デバイスの情報を取得する

        /**
         * @brief							デバイスの情報を取得する
         * @param [in,out] deviceInfo	デバイスの情報
         * @retval							SDKStatusInfoIFで詳細を確認してください。
         */
        public override SDKStatusInfoIF.StatusInfo GetDeviceInfo(ref SDKDeviceInfoIF.DeviceInfo deviceInfo)
        {
            // AppReqExtGetDeviceInfo：リクエストメッセージを作成
            MSGAppReqExtGetDeviceInfoIF.AppReqExtGetDeviceInfo appReqExtGetDeviceInfo = new MSGAppReqExtGetDeviceInfoIF.AppReqExtGetDeviceInfo();
            // Read-only queries like this one send no OperatorInfo and never log in, so they work
            // the same with or without an open session.
            appReqExtGetDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // AppResExtGetDeviceInfo：レスポンスメッセージを作成
            MSGAppResExtGetDeviceInfoIF.AppResExtGetDeviceInfo appResExtGetDeviceInfo = new MSGAppResExtGetDeviceInfoIF.AppResExtGetDeviceInfo();

            // 返却値をセットする
            SDKStatusInfoIF.StatusInfo sdkStatusInfo = new SDKStatusInfoIF.StatusInfo();
            // The status starts at "1" and only AddErrorInfo can change it. The conversion below
            // therefore runs unless the reply carried a failing status together with an error
            // list.
            sdkStatusInfo.TotalStatus = "1";

            // デバイスの情報を取得する
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(appReqExtGetDeviceInfo, ref appResExtGetDeviceInfo), ref sdkStatusInfo);
            if (sdkStatusInfo.TotalStatus.Equals("1"))
            {
                // deviceInfo is replaced by the converted result only while the status is still
                // "1"; after a failure the caller's ref value is left as it was passed in.
                deviceInfo = MSG_V2_5_Convert_DeviceInfo.ToResSdkIF(appResExtGetDeviceInfo);
            }
            return sdkStatusInfo;
        }
        #endregion

        #region 指定したアプリケーションを確認する

        /**
         * @brief								指定したアプリケーションを確認する
         * @param [in] app						リクエストメッセージ
         * @param [in,out] confirmResponse		レスポンスメッセージ
         * @retval								SDKStatusInfoIFで詳細を確認してください。
         */
        public override SDKStatusInfoIF.StatusInfo Confirm(SDKReqConfirmIF.ReqConfirm reqConfirm, ref SDKResConfirmIF.ResConfirm resConfirm)
        {

            // AppReqExtConfirm：リクエストメッセージを作成
            MSGAppReqExtConfirmIF.AppReqExtConfirm appReqExtConfirm = MSG_V2_5_Convert_Confirm.ToReqMessage(reqConfirm);

            // The converter builds the request from reqConfirm. FunctionVersion is assigned
            // afterwards, so whatever ToReqMessage put there is overwritten by the configured
            // value.
            appReqExtConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // AppResExtConfirm：レスポンスメッセージを作成
            MSGAppResExtConfirmIF.AppResExtConfirm appResExtConfirm = new MSGAppResExtConfirmIF.AppResExtConfirm();

            // 返却値をセットする
            SDKStatusInfoIF.StatusInfo sdkStatusInfo = new SDKStatusInfoIF.StatusInfo();
            sdkStatusInfo.TotalStatus = "1";

            // 指定したアプリケーションを確認する
            AddErrorInfo(m_Main.AppReqExtConfirm(appReqExtConfirm, ref appResExtConfirm), ref sdkStatusInfo);

            if (sdkStatusInfo.TotalStatus.Equals("1"))
            {
                // resConfirm is replaced only on success; after a failed confirm the caller keeps
                // the object it passed in.
                resConfirm = MSG_V2_5_Convert_Confirm.ToResSdkIF(appResExtConfirm);
            }

            return sdkStatusInfo;
        }
        #endregion

        #region アプリケーション情報一覧を取得する

        /**
         * @brief									アプリケーション情報一覧を取得する
         * @param [in,out] getAppRegistrationList	アプリケーション情報一覧を取得する時のレスポンスメッセージ
         * @retval									SDKStatusInfoIFで詳細を確認してください。
         */
        public override SDKStatusInfoIF.StatusInfo GetApplicationList(ref SDKGetApplicationListIF.ResGetApplicationList resGetApplicationList)
        {
            // AppReqExtGetApplicationList：リクエストメッセージを作成
            MSGAppReqExtGetApplicationListIF.AppReqExtGetApplicationList appReqExtGetApplicationList = new MSGAppReqExtGetApplicationListIF.AppReqExtGetApplicationList();
            // The list request carries nothing but FunctionVersion; no filter comes from the
            // caller.
            appReqExtGetApplicationList.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // AppResExtGetApplicationList：レスポンスメッセージを作成
            MSGAppResExtGetApplicationListIF.AppResExtGetApplicationList appResExtGetApplicationList = new MSGAppResExtGetApplicationListIF.AppResExtGetApplicationList();

            // 返却値をセットする
            SDKStatusInfoIF.StatusInfo sdkStatusInfo = new SDKStatusInfoIF.StatusInfo();
            sdkStatusInfo.TotalStatus = "1";

            // フレームワーク送信リクエスト メッセージ送受信共通クラスを呼び出し
            AddErrorInfo(m_Main.AppReqExtGetApplicationList(appReqExtGetApplicationList, ref appResExtGetApplicationList), ref sdkStatusInfo);
            if (sdkStatusInfo.TotalStatus.Equals("1"))
            {
                // The whole reply is converted in one step and replaces resGetApplicationList;
                // after a failure the caller keeps its own value.
                resGetApplicationList = MSG_V2_5_Convert_AppRegistrationList.ToResSdkIF(appResExtGetApplicationList);
            }
            return sdkStatusInfo;
        }

        #endregion

        #region アプリケーション情報削除メソッド
        /**
         * @brief							アプリケーション情報削除メソッド
         * @param [in] app					リクエストメッセージ
         * @param [in,out] deleteApplication	レスポンスメッセージ
         * @retval							SDKStatusInfoIFで詳細を確認してください。
         */
        public override SDKStatusInfoIF.StatusInfo DeleteApplication(SDKDeleteApplicationListIF.ReqDeleteApplication reqDeleteApplication, ref SDKDeleteApplicationIF resDeleteApplication)
        {
            // Shows the pattern the authenticated operations share. With no open session a
            // temporary login writes into the local authKey, the request is sent only if that
            // login succeeded, and the finally block logs the temporary key out. Example: IsLogin
            // is false and the login returns "1" with key K. The delete is sent with K, then
            // Logout(K) runs, and any errors it reports are merged into this same status.
            SDKStatusInfoIF.StatusInfo sdkStatusInfo = new SDKStatusInfoIF.StatusInfo();
            sdkStatusInfo.TotalStatus = "1";

            // Stays null while a session is open or when the temporary login fails. The private
            // Logout returns null for a null key and AddErrorInfo ignores null, so in those cases
            // the finally block adds nothing.
            String authKey = null;
            // The finally block also runs when a converter or m_Main throws, so a temporary key
            // obtained here still reaches Logout. An exception thrown by Logout itself would take
            // the place of the one already in flight.
            try
            {
                // Loginディクショナリの有無確認
                if (!IsLogin)
                {
                    // ログイン情報の取得
                    AddErrorInfo(Login(ref authKey), ref sdkStatusInfo);

                }

                // Login成功
                if (sdkStatusInfo.TotalStatus.Equals("1"))
                {
                    // AppReqExtDeleteApplication：リクエストメッセージを作成
                    MSGAppReqExtDeleteApplicationIF.AppReqExtDeleteApplication appReqExtDeleteApp = null;
                    // The converter supplies the request from reqDeleteApplication.
                    // FunctionVersion and a new OperatorInfo are assigned right after it,
                    // replacing whatever it set in those members.
                    appReqExtDeleteApp = MSG_V2_5_Convert_DeleteApp.ToReqMessage(reqDeleteApplication);

                    appReqExtDeleteApp.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    appReqExtDeleteApp.OperatorInfo = new MSGAppReqExtDeleteApplicationIF.OperatorInfo();
                    // IsLogin is read again here instead of being remembered from the start. The
                    // result matches the login decision above because nothing in between changes
                    // m_Authkey.
                    if (IsLogin)
                    {
                        appReqExtDeleteApp.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtDeleteApp.OperatorInfo.AuthKey = authKey;
                    }


                    // AppResExtDeleteApplication：レスポンスメッセージを作成
                    MSGAppResExtDeleteApplicationIF.AppResExtDeleteApplication appResExtDeleteApp = new MSGAppResExtDeleteApplicationIF.AppResExtDeleteApplication();

                    AddErrorInfo(m_Main.AppReqExtDeleteApplication(appReqExtDeleteApp, ref appResExtDeleteApp), ref sdkStatusInfo);
                    if (sdkStatusInfo.TotalStatus.Equals("1"))
                    {
                        // Unlike the queries, this does not assign a converted object. It fills a
                        // new ApplicationRegistration on the caller's response and carries back
                        // only the registration number from the reply.
                        resDeleteApplication.ApplicationRegistration = new SDKResDeleteApplicationIF.ApplicationRegistration();
                        resDeleteApplication.ApplicationRegistration.No = appResExtDeleteApp.ApplicationRegistration.No;
                    }

                }
                // Login失敗(メッセージで受け取ったステータスを返却する)
                return sdkStatusInfo;
            }
            finally
            {
                // Loginディクショナリの有無確認
                if (!IsLogin)
                {
                    // ログアウト情報
                    AddErrorInfo(Logout(authKey), ref sdkStatusInfo);
                }
            }
        }

        #endregion

        #region アプリケーションを登録する

        /**
         * @brief										アプリケーションを登録する
         * @param [in] reqApplicationRegistration		リクエストメッセージ
         * @param [in,out] resApplicationRegistration	レスポンスメッセージ
         * @retval										SDKStatusInfoIFで詳細を確認してください。
         */
        public override SDKStatusInfoIF.StatusInfo SetApplication(SDKReqSetApplicationRegistrationIF.ReqApplicationRegistration reqApplicationRegistration, ref SDKResSetApplicationRegistrationIF.ResApplicationRegistration resApplicationRegistration)
        {
            // Registers an application in up to three stages that share one key. SetApplication
            // creates the registration and returns its number, and SetApplicationDetails sends the
            // details for that number. For ApplicationType "2", one SetCustomControl request
            // follows per control. Each stage runs only while the accumulated status is still "1",
            // so a failure ends the chain and the later stages are never sent.
            SDKStatusInfoIF.StatusInfo sdkStatusInfo = new SDKStatusInfoIF.StatusInfo();
            sdkStatusInfo.TotalStatus = "1";

            // Holds the status of the latest message-layer call; each call overwrites it, and it
            // serves only as input to AddErrorInfo.
            MSGStatusInfoIF.StatusInfo msgStatusInfo = null;

            // Temporary key, filled only when no session is open; the finally block hands it to
            // Logout.
            String authKey = null;

            try
            {
                // Loginディクショナリの有無確認
                if (!IsLogin)
                {
                    msgStatusInfo = Login(ref authKey);
                    // ログイン情報の取得
                    AddErrorInfo(msgStatusInfo, ref sdkStatusInfo);
                }

                // A failed temporary login skips everything, including conversion of the request.
                // The caller then gets only the login errors, and resApplicationRegistration is
                // not touched.
                if (sdkStatusInfo.TotalStatus == "1")
                {
                    // AppReqExtSetApplication：リクエストメッセージを作成
                    MSGAppReqExtSetApplicationIF.AppReqExtSetApplication appReqExtSetApplication = new MSGAppReqExtSetApplicationIF.AppReqExtSetApplication();

                    // AppResExtSetApplication：レスポンスメッセージを作成
                    MSGAppResExtSetApplicationIF.AppResExtSetApplication appResExtSetApplication = new MSGAppResExtSetApplicationIF.AppResExtSetApplication();

                    // AppReqExtSetApplicationDetails：リクエストメッセージを作成
                    MSGAppReqExtSetApplicationDetailsIF.AppReqExtSetApplicationDetails appReqExtSetAppDetails = new MSGAppReqExtSetApplicationDetailsIF.AppReqExtSetApplicationDetails();

                    // AppResExtSetApplicationDetails：レスポンスメッセージを作成
                    MSGAppResExtSetApplicationDetailsIF.AppResExtSetApplicationDetails appResExtSetAppDetail = new MSGAppResExtSetApplicationDetailsIF.AppResExtSetApplicationDetails();

                    // AppReqExtSetCustomControl：リクエストメッセージを作成
                    MSGAppReqExtSetCustomControlIF.AppReqExtSetCustomControl[] appReqExtSetCustomControl = null;

                    // AppResExtSetCustomControl：レスポンスメッセージを作成
                    MSGAppResExtSetCustomControlIF.AppResExtSetCustomControl[] appResExtSetCustomControl = null;

                    // One converter call fills all three request messages from the single SDK
                    // request. The control array is checked for null further down; when it stays
                    // null, no custom control is sent. The details message produced here also
                    // carries the CustomSettingList whose IDs the control loop uses, index for
                    // index.
                    MSG_V2_5_Convert_AppRegistration.ToReqMessage(reqApplicationRegistration, ref appReqExtSetApplication, ref appReqExtSetAppDetails, ref appReqExtSetCustomControl);

                    // AppReqExtSetApplication：登録アプリケーション設定情報
                    //リクエストメッセージを作成
                    appReqExtSetApplication.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    // Each of the three request kinds gets its own OperatorInfo holding the same
                    // key. The choice is the same each time: the session key when IsLogin is true,
                    // otherwise the temporary one.
                    appReqExtSetApplication.OperatorInfo = new MSGAppReqExtSetApplicationIF.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtSetApplication.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetApplication.OperatorInfo.AuthKey = authKey;
                    }

                    // アプリケーションを登録する
                    msgStatusInfo = m_Main.AppReqExtSetApplication(appReqExtSetApplication, ref appResExtSetApplication);
                    AddErrorInfo(msgStatusInfo, ref sdkStatusInfo);

                    // アプリケーションを登録する成功の場合
                    if (sdkStatusInfo.TotalStatus == "1")
                    {
                        // The number the device assigned is copied into the caller's response as
                        // soon as SetApplication succeeds. It is therefore returned even when the
                        // details or control stages fail afterwards.
                        resApplicationRegistration.ApplicationRegistration    = new SDKResSetApplicationRegistrationIF.ApplicationRegistration();
                        resApplicationRegistration.ApplicationRegistration.No = appResExtSetApplication.ApplicationRegistration.No;

                        // AppReqExtSetApplicationDetails：アプリケーション更新
                        appReqExtSetAppDetails.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                        appReqExtSetAppDetails.OperatorInfo = new MSGAppReqExtSetApplicationDetailsIF.OperatorInfo();

                        if (IsLogin)
                        {
                            appReqExtSetAppDetails.OperatorInfo.AuthKey = m_Authkey;
                        }
                        else
                        {
                            appReqExtSetAppDetails.OperatorInfo.AuthKey = authKey;
                        }
                        //アプリケーションユーザー情報（あるいは一般ユーザー情報）
                        appReqExtSetAppDetails.ApplicationRegistration    = new MSGAppReqExtSetApplicationDetailsIF.ApplicationRegistration();
                        // A new ApplicationRegistration replaces whatever the converter set on the
                        // details request. It carries only the number just returned, which ties
                        // the details to the registration created above.
                        appReqExtSetAppDetails.ApplicationRegistration.No = resApplicationRegistration.ApplicationRegistration.No;

                        msgStatusInfo = m_Main.AppReqExtSetApplicationDetails(appReqExtSetAppDetails, ref appResExtSetAppDetail);
                        AddErrorInfo(msgStatusInfo, ref sdkStatusInfo);
                        // アプリケーション更新成功
                        if (sdkStatusInfo.TotalStatus == "1")
                        {
                            // 登録するアプリケーションが独自アプリケーション
                            if (appReqExtSetApplication.ApplicationRegistration.FunctionVersion.ApplicationType == "2" && appReqExtSetCustomControl != null)
                            {
                                // Reaching here requires ApplicationType "2" on the converted
                                // SetApplication request and a non-null control array. For any
                                // other type, no control in the array is sent.
                                int loop;

                                // The reply array has the same length as the request array, so
                                // slot i answers request i. Slots for null requests, and for
                                // requests after a failure, stay null; the array stays inside this
                                // method and is not handed to the caller.
                                appResExtSetCustomControl = new MSGAppResExtSetCustomControlIF.AppResExtSetCustomControl[appReqExtSetCustomControl.Length];

                                for (loop = 0; loop < appReqExtSetCustomControl.Length; loop++)
                                {

                                    // Null entries are skipped without counting as a failure, and
                                    // the entries after them are still sent.
                                    if (appReqExtSetCustomControl[loop] != null)
                                    {
                                        appResExtSetCustomControl[loop] = new MSGAppResExtSetCustomControlIF.AppResExtSetCustomControl();

                                        appReqExtSetCustomControl[loop].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                                        appReqExtSetCustomControl[loop].OperatorInfo = new MSGAppReqExtSetCustomControlIF.OperatorInfo();

                                        if (IsLogin)
                                        {
                                            appReqExtSetCustomControl[loop].OperatorInfo.AuthKey = m_Authkey;
                                        }
                                        else
                                        {
                                            appReqExtSetCustomControl[loop].OperatorInfo.AuthKey = authKey;
                                        }
                                        // A new ApplicationRegistration replaces anything the
                                        // converter set. It receives the number just assigned and
                                        // the ID of the SetApplication request, so each control is
                                        // bound to the registration created in this call.
                                        appReqExtSetCustomControl[loop].ApplicationRegistration = new MSGAppReqExtSetCustomControlIF.ApplicationRegistration();

                                        // アプリケーション登録番号，AppReqExtSetCustomControlに更新
                                        appReqExtSetCustomControl[loop].ApplicationRegistration.No = resApplicationRegistration.ApplicationRegistration.No;

                                        appReqExtSetCustomControl[loop].ApplicationRegistration.ID = appReqExtSetApplication.ApplicationRegistration.ID;

                                        // cSSCommandListのIDはカスタムシーケンスの名称（SequenceName）
                                        appReqExtSetCustomControl[loop].CustomSetting   = new MSGAppReqExtSetCustomControlIF.CustomSetting();
                                        // The control takes the CustomSetting ID from the details
                                        // request at its own index. The control array and
                                        // CustomSettingList.CustomSetting must therefore be in the
                                        // same order, with a setting for each control index.
                                        // Example: controls [c0, null, c2] use CustomSetting[0].ID
                                        // and CustomSetting[2].ID, and index 1 is skipped.
                                        appReqExtSetCustomControl[loop].CustomSetting.ID = appReqExtSetAppDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[loop].ID;

                                        msgStatusInfo = m_Main.AppReqExtSetCustomControl(appReqExtSetCustomControl[loop], ref appResExtSetCustomControl[loop]);
                                        AddErrorInfo(msgStatusInfo, ref sdkStatusInfo);
                                        // ApplicationSetting失敗
                                        if (sdkStatusInfo.TotalStatus != "1")
                                        {
                                            // The test uses the accumulated status, so the loop
                                            // stops at the first control whose reply adds errors.
                                            // Example: with three controls where the second fails,
                                            // the first is set, the second's errors are merged and
                                            // the third is never sent.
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
                // Only a temporary key is logged out here. A session that was open before the call
                // stays open for later operations.
                if (!IsLogin)
                {
                    msgStatusInfo = Logout(authKey);
                    AddErrorInfo(msgStatusInfo, ref sdkStatusInfo);
                }
            }
            // The status combines the login, every stage that was sent and the logout.
            // resApplicationRegistration can hold a registration number even when this status
            // reports a later failure.
            return sdkStatusInfo;
        }

        #endregion

        #region アプリケーション詳細情報を変更する

        /**
         * @brief												アプリケーション詳細情報を変更する
         * @param [in] reqSetApplicationDetails				リクエストメッセージ
         * @retval												SDKStatusInfoIFで詳細を確認してください。
         */
        public override SDKStatusInfoIF.StatusInfo ChangeApplicationDetails(SDKReqChangeApplicationDetailsIF.ReqSetApplicationDetails reqSetApplicationDetails)
        {

            // Updates an existing registration. The details message goes first, then one
            // SetCustomControl per non-null control the converter produced. Unlike SetApplication
            // there is no ApplicationType check, so controls are sent whenever the converter
            // returns an array.
            SDKStatusInfoIF.StatusInfo sdkStatusInfo = new SDKStatusInfoIF.StatusInfo();
            sdkStatusInfo.TotalStatus = "1";

            MSGStatusInfoIF.StatusInfo msgStatusInfo = null;

            String authKey = null;

            try
            {
                // Loginディクショナリの有無確認
                if (!IsLogin)
                {
                    msgStatusInfo = Login(ref authKey);
                    // ログイン情報の取得
                    AddErrorInfo(msgStatusInfo, ref sdkStatusInfo);
                }
                if (sdkStatusInfo.TotalStatus == "1")
                {
                    // AppReqExtSetApplicationDetails：リクエストメッセージを作成
                    MSGAppReqExtSetApplicationDetailsIF.AppReqExtSetApplicationDetails appReqExtSetAppDetails = new MSGAppReqExtSetApplicationDetailsIF.AppReqExtSetApplicationDetails();

                    // AppResExtSetApplicationDetails：レスポンスメッセージを作成
                    MSGAppResExtSetApplicationDetailsIF.AppResExtSetApplicationDetails appResExtSetAppDetails = new MSGAppResExtSetApplicationDetailsIF.AppResExtSetApplicationDetails();

                    // AppReqExtSetCustomControl：リクエストメッセージを作成
                    MSGAppReqExtSetCustomControlIF.AppReqExtSetCustomControl[] appReqExtSetCustomControl = null;

                    // AppResExtSetCustomControl：レスポンスメッセージを作成
                    MSGAppResExtSetCustomControlIF.AppResExtSetCustomControl[] appResExtSetCustomControl = null;

                    // The converter fills the details request and may produce the control array.
                    // The number and ID for the controls are taken from the SDK request further
                    // down, not from any reply.
                    MSG_V2_5_Convert_SetAppRegistrationDetail.ToReqMessage(reqSetApplicationDetails, ref appReqExtSetAppDetails, ref appReqExtSetCustomControl);

                    // AppReqExtSetApplicationDetails：アプリケーション更新
                    //アプリケーション更新
                    appReqExtSetAppDetails.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    appReqExtSetAppDetails.OperatorInfo = new MSGAppReqExtSetApplicationDetailsIF.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtSetAppDetails.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetAppDetails.OperatorInfo.AuthKey = authKey;
                    }
                    // The control loop below depends on this reply: it runs only while the status
                    // is still "1" after this call.
                    msgStatusInfo = m_Main.AppReqExtSetApplicationDetails(appReqExtSetAppDetails, ref appResExtSetAppDetails); 
                    AddErrorInfo(msgStatusInfo, ref sdkStatusInfo);

                    // アプリケーション更新成功の場合
                    if (sdkStatusInfo.TotalStatus == "1" && appReqExtSetCustomControl != null)
                    {

                        appResExtSetCustomControl = new MSGAppResExtSetCustomControlIF.AppResExtSetCustomControl[appReqExtSetCustomControl.Length];

                        for (int loop = 0; loop < appReqExtSetCustomControl.Length; loop++)
                        {
                            // Null entries are skipped and later entries are still sent, the same
                            // as in SetApplication.
                            if (appReqExtSetCustomControl[loop] != null)
                            {
                                appResExtSetCustomControl[loop] = new MSGAppResExtSetCustomControlIF.AppResExtSetCustomControl();
                                appReqExtSetCustomControl[loop].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                                appReqExtSetCustomControl[loop].OperatorInfo = new MSGAppReqExtSetCustomControlIF.OperatorInfo();
                                if (IsLogin)
                                {
                                    appReqExtSetCustomControl[loop].OperatorInfo.AuthKey = m_Authkey;
                                }
                                else
                                {
                                    appReqExtSetCustomControl[loop].OperatorInfo.AuthKey = authKey;
                                }
                                appReqExtSetCustomControl[loop].ApplicationRegistration = new MSGAppReqExtSetCustomControlIF.ApplicationRegistration();
                                // When the SDK request has no ApplicationRegistration, No and ID
                                // keep their defaults and the control request is still sent.
                                if (reqSetApplicationDetails.ApplicationRegistration != null)
                                {
                                    appReqExtSetCustomControl[loop].ApplicationRegistration.No = reqSetApplicationDetails.ApplicationRegistration.No;
                                    appReqExtSetCustomControl[loop].ApplicationRegistration.ID = reqSetApplicationDetails.ApplicationRegistration.ID;
                                }


                                // CustomSettingListのIDはカスタムシーケンスの名称（SequenceName）
                                appReqExtSetCustomControl[loop].CustomSetting   = new MSGAppReqExtSetCustomControlIF.CustomSetting();
                                // Uses the same index pairing as SetApplication: control i takes
                                // the ID of CustomSetting[i] from the converted details request.
                                // That request must carry
                                // DetailSetting.Scan.TypeS.CustomSettingList whenever the
                                // converter produced controls.
                                appReqExtSetCustomControl[loop].CustomSetting.ID = appReqExtSetAppDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[loop].ID;

                                msgStatusInfo = m_Main.AppReqExtSetCustomControl(appReqExtSetCustomControl[loop], ref appResExtSetCustomControl[loop]);
                                AddErrorInfo(msgStatusInfo, ref sdkStatusInfo);

                                // カスタムコントロールの失敗
                                if (msgStatusInfo.TotalStatus != "1")
                                {
                                    // Here the loop tests the message status itself rather than
                                    // the accumulated one. A failing reply therefore ends the loop
                                    // even when it carries no error list and the overall status
                                    // stayed at "1".
                                    break;
                                }
                            }
                        }
                    }
                }

            }
            finally
            {
                // As in the other write operations, only a temporary key is logged out, and an
                // open session is left as it is.
                if (!IsLogin)
                {
                    msgStatusInfo = Logout(authKey);
                    AddErrorInfo(msgStatusInfo, ref sdkStatusInfo);
                }
            }

            return sdkStatusInfo;
        }

        #endregion

        #region アプリケーション詳細情報を取得する

        /**
         * @brief												アプリケーション詳細情報を取得する
         * @param [in] reqGetApplicationDetails				リクエストメッセージ
         * @param [in,out] resGetApplicationDetails			レスポンスメッセージ
         * @retval												SDKStatusInfoIFで詳細を確認してください。
         */
        public override SDKStatusInfoIF.StatusInfo GetApplicationDetails(SDKGetApplicationDetailIF.ReqGetApplicationDetails reqGetApplicationDetails, ref SDKGetApplicationDetailResIF.ResGetApplicationDetails resGetApplicationDetails)
        {
            // Reads a registration without any login. It fetches the details first, then the
            // custom control for each custom setting listed in the reply. A single conversion
            // finally merges both replies into resGetApplicationDetails.
            SDKStatusInfoIF.StatusInfo sdkStatusInfo = new SDKStatusInfoIF.StatusInfo();
            sdkStatusInfo.TotalStatus = "1";

            MSGStatusInfoIF.StatusInfo msgStatusInfo = null;

            // The converter builds the details request from reqGetApplicationDetails, and
            // FunctionVersion is set below. The two control arrays stay null unless the reply
            // lists custom settings.
            MSGAppReqExtGetApplicationDetailsIF.AppReqExtGetApplicationDetails appReqExtGetApplicationDetails = MSG_V2_5_Convert_GetAppRegistration.ToReqMessage(reqGetApplicationDetails);
            MSGAppResExtGetApplicationDetailsIF.AppResExtGetApplicationDetails appResExtGetApplicationDetails = new MSGAppResExtGetApplicationDetailsIF.AppResExtGetApplicationDetails();
            MSGAppReqExtGetCustomControlIF.AppReqExtGetCustomControl[] appReqExtGetCustomControl = null;
            MSGAppResExtGetCustomControlIF.AppResExtGetCustomControl[] appResExtGetCustomControl = null;

            // アプリケーション情報取得
            appReqExtGetApplicationDetails.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            msgStatusInfo = m_Main.AppReqExtGetApplicationDetails(appReqExtGetApplicationDetails, ref appResExtGetApplicationDetails);
            AddErrorInfo(msgStatusInfo, ref sdkStatusInfo);

            // Both statuses are tested. AddErrorInfo changes the SDK status only when the reply
            // carries an error list, so the message status test also catches a failure reported
            // without one.
            if ( sdkStatusInfo.TotalStatus == "1" && msgStatusInfo.TotalStatus == "1")
            {
                // Each level of the path down to CustomSetting is checked for null. A reply
                // without custom settings skips the control queries and passes a null control
                // array to the converter.
                if (appResExtGetApplicationDetails.DetailSetting != null        &&
                    appResExtGetApplicationDetails.DetailSetting.Scan != null &&
                    appResExtGetApplicationDetails.DetailSetting.Scan.TypeS != null &&
                    appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList != null &&
                    appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
                {
                    // Both arrays get one slot per listed setting, so reply slot i belongs to
                    // CustomSetting[i]. Example: with three settings and the middle one null,
                    // request objects are built for all three, but only 0 and 2 are sent and reply
                    // slot 1 stays null.
                    appReqExtGetCustomControl = new MSGAppReqExtGetCustomControlIF.AppReqExtGetCustomControl[appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                    appResExtGetCustomControl = new MSGAppResExtGetCustomControlIF.AppResExtGetCustomControl[appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                    for (int loop = 0; loop < appReqExtGetCustomControl.Length; loop++)
                    {
                        appReqExtGetCustomControl[loop] = new MSGAppReqExtGetCustomControlIF.AppReqExtGetCustomControl();
                        appReqExtGetCustomControl[loop].ApplicationRegistration = new MSGAppReqExtGetCustomControlIF.ApplicationRegistration();
                        // Every control request is addressed by the ID and number from the
                        // caller's request. reqGetApplicationDetails.ApplicationRegistration must
                        // therefore be set whenever the reply lists custom settings.
                        appReqExtGetCustomControl[loop].ApplicationRegistration.ID = reqGetApplicationDetails.ApplicationRegistration.ID;
                        appReqExtGetCustomControl[loop].ApplicationRegistration.No = reqGetApplicationDetails.ApplicationRegistration.No;
                        appReqExtGetCustomControl[loop].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                        appReqExtGetCustomControl[loop].CustomSetting   = new MSGAppReqExtGetCustomControlIF.CustomSetting();
                        if (appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[loop] != null)
                        {

                            appReqExtGetCustomControl[loop].CustomSetting.ID = appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[loop].ID;

                            appResExtGetCustomControl[loop] = new MSGAppResExtGetCustomControlIF.AppResExtGetCustomControl();
                            msgStatusInfo = m_Main.AppReqExtGetCustomControl(appReqExtGetCustomControl[loop], ref appResExtGetCustomControl[loop]);
                            // Control failures are merged into the status but do not end the loop,
                            // so each remaining setting is still queried.
                            AddErrorInfo(msgStatusInfo, ref sdkStatusInfo);
                        }
                    }
                }

                // Runs whenever the details call succeeded, even if some control queries failed
                // afterwards. The caller then gets the details, whatever control replies arrived,
                // and a status that reports the failures.
                resGetApplicationDetails = MSG_V2_5_Convert_GetAppRegistration.ToResSdkIF(appResExtGetApplicationDetails, appResExtGetCustomControl);
            }

            return sdkStatusInfo;
        }

        #endregion

        #region アイコン登録をする

        /**
         * @brief										アイコン登録をする
         * @param [in] reqSetIcon						リクエストメッセージ
         * @param [in,out] resSetIcon					レスポンスメッセージ
         * @retval										SDKStatusInfoIFで詳細を確認してください。
         */
        public override SDKStatusInfoIF.StatusInfo SetIcon(SDKReqSetIconIF.ReqSetIcon reqSetIcon, ref SDKResSetIconIF.ResSetIcon resSetIcon)
        {
            // Uses the temporary-login pattern of the other write operations; only the icon number
            // comes back to the caller.
            SDKStatusInfoIF.StatusInfo sdkStatusInfo = new SDKStatusInfoIF.StatusInfo();
            sdkStatusInfo.TotalStatus = "1";

            MSGStatusInfoIF.StatusInfo msgStatusInfo = null;

            String authKey = null;
            try
            {
                // Loginディクショナリの有無確認
                if (!IsLogin)
                {
                    msgStatusInfo = Login(ref authKey);
                    // ログイン情報の取得
                    AddErrorInfo(msgStatusInfo, ref sdkStatusInfo);
                }

                // Login成功
                if (sdkStatusInfo.TotalStatus == "1")
                {
                    // AppReqExtSetIcon：リクエストメッセージを作成
                    MSGAppReqExtSetIconIF.AppReqExtSetIcon appReqExtSetIcon = MSG_V2_5_Convert_SetIcon.ToReqMessage(reqSetIcon);

                    // AppResExtSetIcon：レスポンスメッセージを作成
                    MSGAppResExtSetIconIF.AppResExtSetIcon appResExtSetIcon = new MSGAppResExtSetIconIF.AppResExtSetIcon();

                    // The caller's stream object is assigned to the request after conversion, so
                    // the message layer reads from the stream the caller supplied. This method
                    // does not close or dispose it.
                    appReqExtSetIcon.FileStream = reqSetIcon.FileStream;
                    appReqExtSetIcon.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    appReqExtSetIcon.OperatorInfo = new MSGAppReqExtSetIconIF.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtSetIcon.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetIcon.OperatorInfo.AuthKey = authKey;
                    }
                    msgStatusInfo = m_Main.AppReqExtSetIcon(appReqExtSetIcon, ref appResExtSetIcon);
                    AddErrorInfo(msgStatusInfo, ref sdkStatusInfo);

                    // Icon.No is copied only when the call succeeded and the reply carries an
                    // Icon. On a success without an Icon, resSetIcon is left as it was.
                    if (sdkStatusInfo.TotalStatus == "1" && appResExtSetIcon.Icon != null)
                    {
                        resSetIcon.Icon    = new SDKResSetIconIF.Icon();
                        resSetIcon.Icon.No = appResExtSetIcon.Icon.No;
                    }
                }
            }
            finally
            {
                if (!IsLogin)
                {
                    msgStatusInfo = Logout(authKey);
                    AddErrorInfo(msgStatusInfo, ref sdkStatusInfo);
                }
            }
            return sdkStatusInfo;
        }

        #endregion

        #region アイコン登録情報を取得する

        /**
         * @brief										アイコン登録情報を取得する
         * @param [in] reqGetIcon						リクエストメッセージ
         * @param [in,out] resGetIcon					レスポンスメッセージ
         * @retval										SDKStatusInfoIFで詳細を確認してください。
         */
        public override SDKStatusInfoIF.StatusInfo GetIcon(SDKReqGetIconIF.ReqGetIcon reqGetIcon, ref SDKResGetIconIF.ResGetIcon resGetIcon)
        {
            SDKStatusInfoIF.StatusInfo sdkStatusInfo = new SDKStatusInfoIF.StatusInfo();
            sdkStatusInfo.TotalStatus = "1";

            MSGStatusInfoIF.StatusInfo msgStatusInfo = null;

            // A read: no OperatorInfo and no login, the same as GetLanguageData and
            // GetCustomApplicationSetting.
            MSGAppReqExtGetIconIF.AppReqExtGetIcon appReqExtGetIcon = MSG_V2_5_Convert_GetIcon.ToReqMessage(reqGetIcon);
            MSGAppResExtGetIconIF.AppResExtGetIcon appResExtGetIcon = new MSGAppResExtGetIconIF.AppResExtGetIcon();

            appReqExtGetIcon.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            msgStatusInfo = m_Main.AppReqExtGetIcon(appReqExtGetIcon, ref appResExtGetIcon);
            AddErrorInfo(msgStatusInfo, ref sdkStatusInfo);

            if (sdkStatusInfo.TotalStatus == "1")
            {
                resGetIcon            = MSG_V2_5_Convert_GetIcon.ToResSdkIF(appResExtGetIcon);
                // The converter builds the SDK response first, then the reply's FileStream is
                // assigned to it. The caller receives the stream object that the message layer
                // returned.
                resGetIcon.FileStream = appResExtGetIcon.FileStream;

            }
            return sdkStatusInfo;
        }

        #endregion

        #region 言語設定を変更する

        /**
         * @brief									言語設定を変更する
         * @param [in] reqSetLanguageData			リクエストメッセージ
         * @retval									SDKStatusInfoIFで詳細を確認してください。
         */
        public override SDKStatusInfoIF.StatusInfo SetLanguageData(SDKReqSetLanguageDataIF.ReqSetLanguageData reqSetLanguageData)
        {
            SDKStatusInfoIF.StatusInfo sdkStatusInfo = new SDKStatusInfoIF.StatusInfo();
            sdkStatusInfo.TotalStatus = "1";

            MSGStatusInfoIF.StatusInfo msgStatusInfo = null;

            String authKey = null;
            try
            {
                // Loginディクショナリの有無確認
                if (!IsLogin)
                {
                    msgStatusInfo = Login(ref authKey);
                    // ログイン情報の取得
                    AddErrorInfo(msgStatusInfo, ref sdkStatusInfo);
                }

                // Login成功
                if (sdkStatusInfo.TotalStatus == "1")
                {
                    // AppReqExtSetLanguageData：リクエストメッセージを作成
                    MSGAppReqExtSetLanguageDataIF.AppReqExtSetLanguageData appReqExtSetLanguageData = MSG_V2_5_Convert_SetLanguageData.ToReqMessage(reqSetLanguageData);
                    // AppResExtSetLanguageData：レスポンスメッセージを作成
                    MSGAppResExtSetLanguageDataIF.AppResExtSetLanguageData appResExtSetLanguageData = new MSGAppResExtSetLanguageDataIF.AppResExtSetLanguageData();

                    appReqExtSetLanguageData.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    appReqExtSetLanguageData.OperatorInfo = new MSGAppReqExtSetLanguageDataIF.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtSetLanguageData.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetLanguageData.OperatorInfo.AuthKey = authKey;
                    }
                    // The reply is not converted; this method reports only the combined status of
                    // the login, this call and the logout.
                    msgStatusInfo = m_Main.AppReqExtSetLanguageData(appReqExtSetLanguageData, ref appResExtSetLanguageData);
                    AddErrorInfo(msgStatusInfo, ref sdkStatusInfo);
                }
            }
            finally
            {
                if (!IsLogin)
                {
                    msgStatusInfo = Logout(authKey);
                    AddErrorInfo(msgStatusInfo, ref sdkStatusInfo);
                }
            }
            return sdkStatusInfo;
        }

        #endregion

        #region 言語を設定した履歴一覧情報取得

        /**
         * @brief										言語を設定した履歴一覧情報取得
         * @param [in] reqGetLanguageData				リクエストメッセージ
         * @param [in,out] resGetLanguageData			レスポンスメッセージ
         * @retval										SDKStatusInfoIFで詳細を確認してください。
         */
        public override SDKStatusInfoIF.StatusInfo GetLanguageData(SDKReqGetLanguageDataIF.ReqGetLanguageData reqGetLanguageData, ref SDKResGetLanguageDataIF.ResGetLanguageData resGetLanguageData)
        {

            SDKStatusInfoIF.StatusInfo sdkStatusInfo = new SDKStatusInfoIF.StatusInfo();
            sdkStatusInfo.TotalStatus = "1";

            MSGStatusInfoIF.StatusInfo msgStatusInfo = null;

            // The request comes from the converter, and its FunctionVersion is replaced by the
            // configured one. No key is sent because this is a read.
            MSGAppReqExtGetLanguageDataIF.AppReqExtGetLanguageData appReqExtGetLanguageData = MSG_V2_5_Convert_GetLanguageData.ToReqMessage(reqGetLanguageData);
            MSGAppResExtGetLanguageDataIF.AppResExtGetLanguageData appResExtGetLanguageData = new MSGAppResExtGetLanguageDataIF.AppResExtGetLanguageData();

            appReqExtGetLanguageData.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            msgStatusInfo = m_Main.AppReqExtGetLanguageData(appReqExtGetLanguageData, ref appResExtGetLanguageData);
            AddErrorInfo(msgStatusInfo, ref sdkStatusInfo);

            if (sdkStatusInfo.TotalStatus == "1")
            {
                // Replaces resGetLanguageData only on success; after a failure the caller's ref
                // value is kept.
                resGetLanguageData = MSG_V2_5_Convert_GetLanguageData.ToResSdkIF(appResExtGetLanguageData);
            }

            return sdkStatusInfo;
        }

        #endregion

        #region 言語設定変更(リセット)メソッド

        /**
         * @brief									言語設定変更(リセット)メソッド
         * @param [in] reqDeleteLanguageData		リクエストメッセージ
         * @retval									SDKStatusInfoIFで詳細を確認してください。
         */
        public override SDKStatusInfoIF.StatusInfo DeleteLanguageData(SDKReqDeleteLanguageDataIF.ReqDeleteLanguageData reqDeleteLanguageData)
        {

            // 返却値をセットする
            SDKStatusInfoIF.StatusInfo sdkStatusInfo = new SDKStatusInfoIF.StatusInfo();
            sdkStatusInfo.TotalStatus = "1";

            MSGStatusInfoIF.StatusInfo msgStatusInfo = null;

            String authKey = null;
            try
            {
                // Loginディクショナリの有無確認
                if (!IsLogin)
                {
                    msgStatusInfo = Login(ref authKey);
                    // ログイン情報の取得
                    AddErrorInfo(msgStatusInfo, ref sdkStatusInfo);
                }

                // Login成功
                if (sdkStatusInfo.TotalStatus == "1")
                {
                    // AppReqExtDeleteLanguageData：リクエストメッセージを作成
                    MSGAppReqExtDeleteLanguageDataIF.AppReqExtDeleteLanguageData appReqExtDeleteLanguageData = MSG_V2_5_Convert_DeleteLanguageData.ToReqMessage(reqDeleteLanguageData);

                    // AppResExtDeleteLanguageData：レスポンスメッセージを作成
                    MSGAppResExtDeleteLanguageDataIF.AppResExtDeleteLanguageData appResExtDeleteLanguageData = new MSGAppResExtDeleteLanguageDataIF.AppResExtDeleteLanguageData();

                    // As in the other write operations, the converter output gets the configured
                    // FunctionVersion and a new OperatorInfo, replacing anything ToReqMessage set
                    // there.
                    appReqExtDeleteLanguageData.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    appReqExtDeleteLanguageData.OperatorInfo = new MSGAppReqExtDeleteLanguageDataIF.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtDeleteLanguageData.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtDeleteLanguageData.OperatorInfo.AuthKey = authKey;
                    }

                    // 言語設定変更(リセット)メソッドを送信する
                    msgStatusInfo = m_Main.AppReqExtDeleteLanguageData(appReqExtDeleteLanguageData, ref appResExtDeleteLanguageData);
                    // As with SetLanguageData, only the status comes back; the reply message is
                    // not read.
                    AddErrorInfo(msgStatusInfo, ref sdkStatusInfo);
                }
            }
            finally
            {
                if (!IsLogin)
                {
                    msgStatusInfo = Logout(authKey);
                    AddErrorInfo(msgStatusInfo, ref sdkStatusInfo);
                }
            }
            return sdkStatusInfo;
        }

        #endregion

        #region カスタムアプリケーション設定する

        /**
         * @brief										カスタムアプリケーション設定する
         * @param [in] reqSetCustomApplicationSetting	リクエストメッセージ
         * @retval										SDKStatusInfoIFで詳細を確認してください。
         */
        public override SDKStatusInfoIF.StatusInfo SetCustomApplicationSetting(SDKReqSetCustomApplicationSettingIF.ReqSetCustomApplicationSetting reqSetCustomApplicationSetting)
        {
            SDKStatusInfoIF.StatusInfo sdkStatusInfo = new SDKStatusInfoIF.StatusInfo();
            sdkStatusInfo.TotalStatus = "1";

            MSGStatusInfoIF.StatusInfo msgStatusInfo = null;

            String authKey = null;
            try
            {
                // Loginディクショナリの有無確認
                if (!IsLogin)
                {
                    msgStatusInfo = Login(ref authKey);
                    // ログイン情報の取得
                    AddErrorInfo(msgStatusInfo, ref sdkStatusInfo);
                }

                // Login成功
                if (sdkStatusInfo.TotalStatus == "1")
                {
                    // AppReqExtSetCustomApplicationSetting：リクエストメッセージを作成
                    MSGAppReqExtSetCustomApplicationSettingIF.AppReqExtSetCustomApplicationSetting appReqExtSetCustomApplicationSetting = MSG_V2_5_Convert_SetCustomApplicationSetting.ToReqMessage(reqSetCustomApplicationSetting);

                    // AppResExtSetCustomApplicationSetting：レスポンスメッセージを作成
                    MSGAppResExtSetCustomApplicationSettingIF.AppResExtSetCustomApplicationSetting appResExtSetCustomApplicationSetting = new MSGAppResExtSetCustomApplicationSettingIF.AppResExtSetCustomApplicationSetting();

                    appReqExtSetCustomApplicationSetting.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    appReqExtSetCustomApplicationSetting.OperatorInfo = new MSGAppReqExtSetCustomApplicationSettingIF.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtSetCustomApplicationSetting.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetCustomApplicationSetting.OperatorInfo.AuthKey = authKey;
                    }

                    //  カスタムアプリケーション設定を送信する
                    msgStatusInfo = m_Main.AppReqExtSetCustomApplicationSetting(appReqExtSetCustomApplicationSetting, ref appResExtSetCustomApplicationSetting);
                    // The status merged here decides the outcome, apart from logout errors that
                    // the finally block may add; nothing from the reply reaches the caller.
                    AddErrorInfo(msgStatusInfo, ref sdkStatusInfo);
                }
            }
            finally
            {
                if (!IsLogin)
                {
                    msgStatusInfo = Logout(authKey);
                    AddErrorInfo(msgStatusInfo, ref sdkStatusInfo);
                }
            }
            return sdkStatusInfo;
        }

        #endregion

        #region カスタムアプリケーション設定を取得する

        /**
         * @brief										カスタムアプリケーション設定を取得する
         * @param [in,out] resGetCustomApplicationSetting	レスポンスメッセージ
         * @retval										SDKStatusInfoIFで詳細を確認してください。
         */
        public override SDKStatusInfoIF.StatusInfo GetCustomApplicationSetting(ref SDKResGetCustomApplicationSettingIF.ResGetCustomApplicationSetting resGetCustomApplicationSetting)
        {
            SDKStatusInfoIF.StatusInfo sdkStatusInfo = new SDKStatusInfoIF.StatusInfo();
            sdkStatusInfo.TotalStatus = "1";

            MSGStatusInfoIF.StatusInfo msgStatusInfo = null;

            // Takes no SDK request: the request message carries only the FunctionVersion assigned
            // below, and no key is sent.
            MSGAppReqExtGetCustomApplicationSettingIF.AppReqExtGetCustomApplicationSetting appReqExtGetCustomApplicationSetting = new MSGAppReqExtGetCustomApplicationSettingIF.AppReqExtGetCustomApplicationSetting();
            MSGAppResExtGetCustomApplicationSettingIF.AppResExtGetCustomApplicationSetting appResExtGetCustomApplicationSetting = new MSGAppResExtGetCustomApplicationSettingIF.AppResExtGetCustomApplicationSetting();

            appReqExtGetCustomApplicationSetting.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // カスタムアプリケーション設定を取得する
            msgStatusInfo = m_Main.AppReqExtGetCustomApplicationSetting(appReqExtGetCustomApplicationSetting, ref appResExtGetCustomApplicationSetting);
            AddErrorInfo(msgStatusInfo, ref sdkStatusInfo);

            if (sdkStatusInfo.TotalStatus == "1")
            {
                // Replaces resGetCustomApplicationSetting only on success, the same rule the other
                // reads follow.
                resGetCustomApplicationSetting = MSG_V2_5_Convert_GetCustomApplicationSetting.ToResSdkIF(appResExtGetCustomApplicationSetting);
            }

            return sdkStatusInfo;
        }

        #endregion

        #region 本体の設定を変更する

        /**
         * @brief									本体の設定を変更する
         * @param [in] reqSetDeviceSetting			リクエストメッセージ
         * @retval									SDKStatusInfoIFで詳細を確認してください。
         */
        public override SDKStatusInfoIF.StatusInfo SetDeviceSetting(SDKReqSetDeviceSettingIF.ReqSetDeviceSetting reqSetDeviceSetting)
        {
            // 返却値をセットする
            SDKStatusInfoIF.StatusInfo sdkStatusInfo = new SDKStatusInfoIF.StatusInfo();
            sdkStatusInfo.TotalStatus = "1";

            String authKey = null;
            // Same temporary-login pattern as DeleteApplication; the reply is not converted, so
            // only the status comes back.
            try
            {
                // Loginディクショナリの有無確認
                if (!IsLogin)
                {
                    // ログイン情報の取得
                    AddErrorInfo(Login(ref authKey), ref sdkStatusInfo);
                }

                if (sdkStatusInfo.TotalStatus.Equals("1"))
                {
                    // AppReqExtSetDeviceSetting：リクエストメッセージを作成
                    MSGAppReqExtSetDeviceSettingIF.AppReqExtSetDeviceSetting appReqExtSetDeviceSetting = null;
                    // The converter creates the request from reqSetDeviceSetting, then
                    // FunctionVersion and a new OperatorInfo are set on it, replacing whatever it
                    // put in those members.
                    appReqExtSetDeviceSetting                              = MSG_V2_5_Convert_DeviceSetting.ToReqMessage(reqSetDeviceSetting);
                    appReqExtSetDeviceSetting.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    appReqExtSetDeviceSetting.OperatorInfo = new MSGAppReqExtSetDeviceSettingIF.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtSetDeviceSetting.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetDeviceSetting.OperatorInfo.AuthKey = authKey;
                    }

                    // AppResExtSetDeviceSetting：レスポンスメッセージを作成
                    MSGAppResExtSetDeviceSettingIF.AppResExtSetDeviceSetting appResExtSetDeviceSetting = new MSGAppResExtSetDeviceSettingIF.AppResExtSetDeviceSetting();
                    AddErrorInfo(m_Main.AppReqExtSetDeviceSetting(appReqExtSetDeviceSetting, ref appResExtSetDeviceSetting), ref sdkStatusInfo);

                }
                // Returning from inside try still runs the finally block, so a temporary key is
                // logged out before control reaches the caller.
                return sdkStatusInfo;
            }
            finally
            {
                // Loginディクショナリの有無確認
                if (!IsLogin)
                {
                    // ログアウト情報
                    AddErrorInfo(Logout(authKey), ref sdkStatusInfo);

                }
            }
        }

        #endregion

        #region 本体の設定情報を取得する

        /**
         * @brief									本体の設定情報を取得する
         * @param [in,out] resDeviceSetting			レスポンスメッセージ
         * @retval									SDKStatusInfoIFで詳細を確認してください。
         */
        public override SDKStatusInfoIF.StatusInfo GetDeviceSetting(SDKReqGetDeviceSettingIF.ReqGetDeviceSetting reqGetDeviceSetting, ref SDKResGetDeviceSettingIF.ResGetDeviceSetting resGetDeviceSetting)
        {
            // 返却値をセットする
            SDKStatusInfoIF.StatusInfo sdkStatusInfo = new SDKStatusInfoIF.StatusInfo();
            sdkStatusInfo.TotalStatus = "1";

            String authKey = null;
            // Unlike the other reads, reading the device settings goes through the temporary-login
            // pattern and sends an OperatorInfo with the key.
            try
            {
                // Loginディクショナリの有無確認
                if (!IsLogin)
                {
                    // ログイン情報の取得
                    AddErrorInfo(Login(ref authKey), ref sdkStatusInfo);
                }

                if (sdkStatusInfo.TotalStatus.Equals("1"))
                {
                    // AppReqExtGetDeviceSetting：リクエストメッセージを作成
                    MSGAppReqExtGetDeviceSettingIF.AppReqExtGetDeviceSetting appReqExtGetDeviceSetting = null;
                    appReqExtGetDeviceSetting = MSG_V2_5_Convert_GetDeviceSetting.ToReqMessage(reqGetDeviceSetting);
                    appReqExtGetDeviceSetting.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    appReqExtGetDeviceSetting.OperatorInfo = new MSGAppReqExtGetDeviceSettingIF.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtGetDeviceSetting.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtGetDeviceSetting.OperatorInfo.AuthKey = authKey;
                    }

                    // AppResExtGetDeviceSetting：レスポンスメッセージを作成
                    MSGAppResExtGetDeviceSettingIF.AppResExtGetDeviceSetting appResExtGetDeviceSetting = new MSGAppResExtGetDeviceSettingIF.AppResExtGetDeviceSetting();
                    AddErrorInfo(m_Main.AppReqExtGetDeviceSetting(appReqExtGetDeviceSetting, ref appResExtGetDeviceSetting), ref sdkStatusInfo);
                    // The converted settings replace resGetDeviceSetting only when the login and
                    // the read both left the status at "1".
                    if (sdkStatusInfo.TotalStatus.Equals("1"))
                    {
                        //レスポンスメッセージを作成
                        resGetDeviceSetting = MSG_V2_5_Convert_GetDeviceSetting.ToResSdkIF(appResExtGetDeviceSetting);
                    }
                }
                return sdkStatusInfo;
            }
            finally
            {
                // Loginディクショナリの有無確認
                if (!IsLogin)
                {
                    // ログアウト情報
                    AddErrorInfo(Logout(authKey), ref sdkStatusInfo);

                }
            }
        }

        #endregion

        #region 再起動を行う

        /**
         * @brief									再起動メソッド
         * @param [in] reqReboot					リクエストメッセージ
         * @retval									SDKStatusInfoIFで詳細を確認してください。
         */
        public override SDKStatusInfoIF.StatusInfo Reboot(SDKReqRebootIF.ReqReboot reqReboot)
        {
            // 返却値をセットする
            SDKStatusInfoIF.StatusInfo sdkStatusInfo = new SDKStatusInfoIF.StatusInfo();
            sdkStatusInfo.TotalStatus = "1";

            // Starts with the same login steps as the other write operations: the session key when
            // one is open, otherwise a temporary key.
            String authKey = null;
            // Loginディクショナリの有無確認
            if (!IsLogin)
            {
                // ログイン情報の取得
                AddErrorInfo(Login(ref authKey), ref sdkStatusInfo);

            }

            // The reboot request is built only after a successful temporary login, or at once
            // while a session is open.
            if (sdkStatusInfo.TotalStatus.Equals("1"))
            {
                // AppReqExtReboot：リクエストメッセージを作成
                MSGAppReqExtRebootIF.AppReqExtReboot appReqExtReboot = null;
                appReqExtReboot                              = MSG_V2_5_Convert_Reboot.ToReqMessage(reqReboot);
                appReqExtReboot.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                appReqExtReboot.OperatorInfo = new MSGAppReqExtRebootIF.OperatorInfo();
                if (IsLogin)
                {
                    appReqExtReboot.OperatorInfo.AuthKey = m_Authkey;
                }
                else
                {
                    appReqExtReboot.OperatorInfo.AuthKey = authKey;
                }

                // AppResExtReboot：レスポンスメッセージを作成
                MSGAppResExtRebootIF.AppResExtReboot appResExtReboot = new MSGAppResExtRebootIF.AppResExtReboot();
                // Only the status comes back; the reboot reply is not converted.
                AddErrorInfo(m_Main.AppReqExtReboot(appReqExtReboot, ref appResExtReboot), ref sdkStatusInfo);

            }
            return sdkStatusInfo;
        }

        #endregion

        #region アカウント連携設定をする

        /**
         * @brief										アカウント連携設定をする
         * @param [in] reqSetAccountMapConfiguration	リクエストメッセージ
         * @retval										SDKStatusInfoIFで詳細を確認してください。
         */
        public override SDKStatusInfoIF.StatusInfo SetAccountMapConfiguration(SDKSetAccountMapConfigurationIF.ReqSetAccountMapConfiguration reqSetAccountMapConfiguration)
        {
            // 返却値をセットする
            SDKStatusInfoIF.StatusInfo sdkStatusInfo = new SDKStatusInfoIF.StatusInfo();
            sdkStatusInfo.TotalStatus = "1";

            String authKey = null;
            // Same temporary-login pattern as SetDeviceSetting; the finally block logs out a
            // temporary key even when the return inside try has already been reached.
            try
            {
                // Loginディクショナリの有無確認
                if (!IsLogin)
                {
                    // ログイン情報の取得
                    AddErrorInfo(Login(ref authKey), ref sdkStatusInfo);

                }

                if (sdkStatusInfo.TotalStatus.Equals("1"))
                {
                    // AppReqExtSetAccountMapConfiguration：リクエストメッセージを作成
                    MSGAppReqExtSetAccountMapConfigurationIF.AppReqExtSetAccountMapConfiguration appReqExtSetAccountMapConfiguration = null;
                    // The converter builds the request, and the configured FunctionVersion and a
                    // new OperatorInfo with the chosen key are set on it afterwards.
                    appReqExtSetAccountMapConfiguration = MSG_V2_5_Convert_SetAccountMapConfiguration.ToReqMessage(reqSetAccountMapConfiguration);
                    appReqExtSetAccountMapConfiguration.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    appReqExtSetAccountMapConfiguration.OperatorInfo = new MSGAppReqExtSetAccountMapConfigurationIF.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtSetAccountMapConfiguration.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetAccountMapConfiguration.OperatorInfo.AuthKey = authKey;
                    }

                    // AppResExtSetAccountMapConfiguration：レスポンスメッセージを作成
                    MSGAppResExtSetAccountMapConfigurationIF.AppResExtSetAccountMapConfiguration appResExtSetAccountMapConfiguration = new MSGAppResExtSetAccountMapConfigurationIF.AppResExtSetAccountMapConfiguration();
                    AddErrorInfo(m_Main.AppReqExtSetAccountMapConfiguration(appReqExtSetAccountMapConfiguration, ref appResExtSetAccountMapConfiguration), ref sdkStatusInfo);

                }
                return sdkStatusInfo;
            }
            finally
            {
                // Loginディクショナリの有無確認
                if (!IsLogin)
                {
                    // ログアウト情報
                    AddErrorInfo(Logout(authKey), ref sdkStatusInfo);
                }
            }
        }

        #endregion

        #region アカウント連携情報を取得する

        /**
         * @brief										アカウント連携情報を取得する
         * @param [in,out] resGetAccountMapConfiguration	レスポンスメッセージ
         * @retval										SDKStatusInfoIFで詳細を確認してください。
         */
        public override SDKStatusInfoIF.StatusInfo GetAccountMapConfiguration(SDKGetAccountMapConfigurationIF.ReqGetAccountMapConfiguration reqGetAccountMapConfiguration, ref SDKResAccountMapConfigurationIF.ResGetAccountMapConfiguration resGetAccountMapConfiguration)
        {
            // 返却値をセットする
            SDKStatusInfoIF.StatusInfo sdkStatusInfo = new SDKStatusInfoIF.StatusInfo();
            sdkStatusInfo.TotalStatus = "1";

            // AppReqExtGetAccountMapConfiguration：リクエストメッセージを作成
            MSGAppReqExtGetAccountMapConfigurationIF.AppReqExtGetAccountMapConfiguration sendAccountMapConfiguration = null;
            // Account map configuration is read without a login and without a key, unlike the
            // matching setter above.
            sendAccountMapConfiguration = MSG_V2_5_Convert_GetAccountMapConfiguration.ToReqMessage(reqGetAccountMapConfiguration);
            sendAccountMapConfiguration.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // AppResExtGetAccountMapConfiguration：レスポンスメッセージを作成
            MSGAppResExtGetAccountMapConfigurationIF.AppResExtGetAccountMapConfiguration responseAccountMapConfiguration
                                    = new MSGAppResExtGetAccountMapConfigurationIF.AppResExtGetAccountMapConfiguration();

            AddErrorInfo(m_Main.AppReqExtGetAccountMapConfiguration(sendAccountMapConfiguration, ref responseAccountMapConfiguration), ref sdkStatusInfo);
            // The converted configuration replaces resGetAccountMapConfiguration only while the
            // status is still "1".
            if (sdkStatusInfo.TotalStatus.Equals("1"))
            {
                //レスポンスメッセージを作成
                resGetAccountMapConfiguration = MSG_V2_5_Convert_GetAccountMapConfiguration.ToResSdkIF(responseAccountMapConfiguration);
            }

            return sdkStatusInfo;
        }

        #endregion

        #region アカウント連携情報変更メソッド

        /**
         * @brief								アカウント連携情報変更メソッド
         * @param [in] reqSetAccountMap			リクエストメッセージ
         * @retval								SDKStatusInfoIFで詳細を確認してください。
         */
        public override SDKStatusInfoIF.StatusInfo SetAccountMap(SDKSetAccountMapIF.ReqSetAccountMap reqSetAccountMap)
        {
            // 返却値をセットする
            SDKStatusInfoIF.StatusInfo sdkStatusInfo = new SDKStatusInfoIF.StatusInfo();
            sdkStatusInfo.TotalStatus = "1";

            String authKey = null;
            // Same temporary-login pattern as SetAccountMapConfiguration; only the status of the
            // login, the set call and the logout is returned.
            try
            {
                // Loginディクショナリの有無確認
                if (!IsLogin)
                {
                    // ログイン情報の取得
                    AddErrorInfo(Login(ref authKey), ref sdkStatusInfo);

                }

                if (sdkStatusInfo.TotalStatus.Equals("1"))
                {
                    // AppReqExtSetAccountMap：リクエストメッセージを作成
                    MSGAppReqExtSetAccountMapIF.AppReqExtSetAccountMap appReqExtSetAccountMap = null;
                    // The converter output is completed with the configured FunctionVersion and a
                    // new OperatorInfo, which replace whatever ToReqMessage set there.
                    appReqExtSetAccountMap = MSG_V2_5_Convert_SetAccountMap.ToReqMessage(reqSetAccountMap);
                    appReqExtSetAccountMap.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    appReqExtSetAccountMap.OperatorInfo = new MSGAppReqExtSetAccountMapIF.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtSetAccountMap.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetAccountMap.OperatorInfo.AuthKey = authKey;
                    }

                    // AppResExtSetAccountMap：レスポンスメッセージを作成
                    MSGAppResExtSetAccountMapIF.AppResExtSetAccountMap appResExtSetAccountMap = new MSGAppResExtSetAccountMapIF.AppResExtSetAccountMap();
                    AddErrorInfo(m_Main.AppReqExtSetAccountMap(appReqExtSetAccountMap, ref appResExtSetAccountMap), ref sdkStatusInfo);

                }
                return sdkStatusInfo;
            }
            finally
            {
                // Loginディクショナリの有無確認
                if (!IsLogin)
                {
                    // ログアウト情報
                    AddErrorInfo(Logout(authKey), ref sdkStatusInfo);
                }
            }
        }

        #endregion

        #region アカウント連携情報を取得する

        /**
         * @brief										アカウント連携情報を取得する
         * @param [in,out] resGetAccountMap				レスポンスメッセージ
         * @retval										SDKStatusInfoIFで詳細を確認してください。
         */
        public override SDKStatusInfoIF.StatusInfo GetAccountMap(SDKGetAccountMapIF.ReqGetAccountMap reqGetAccountMap, ref SDKResAccountMapIF.ResGetAccountMap resGetAccountMap)
        {
            // 返却値をセットする
            SDKStatusInfoIF.StatusInfo sdkStatusInfo = new SDKStatusInfoIF.StatusInfo();
            sdkStatusInfo.TotalStatus = "1";

            // AppReqExtGetAccountMap：リクエストメッセージを作成
            MSGAppReqExtGetAccountMapIF.AppReqExtGetAccountMap sendAccountMap = null;
            // Read without a login; the request carries no OperatorInfo.
            sendAccountMap = MSG_V2_5_Convert_GetAccountMap.ToReqMessage(reqGetAccountMap);
            sendAccountMap.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // AppResExtGetAccountMap：レスポンスメッセージを作成
            MSGAppResExtGetAccountMapIF.AppResExtGetAccountMap responseAccountMap = new MSGAppResExtGetAccountMapIF.AppResExtGetAccountMap();

            AddErrorInfo(m_Main.AppReqExtGetAccountMap(sendAccountMap, ref responseAccountMap), ref sdkStatusInfo);
            // resGetAccountMap is replaced only on success; after a failure the caller keeps its
            // own value.
            if (sdkStatusInfo.TotalStatus.Equals("1"))
            {
                //レスポンスメッセージを作成
                resGetAccountMap = MSG_V2_5_Convert_GetAccountMap.ToResSdkIF(responseAccountMap);
            }

            return sdkStatusInfo;
        }
        #endregion

        #region デバイスへログインを行う

       /**
        * @brief                                デバイスへログインを行う
        * @retval                                SDKStatusInfoIFで詳細を確認してください。
        */
        public override SDKStatusInfoIF.StatusInfo Login()
        {
            // 返却値をセットする
            SDKStatusInfoIF.StatusInfo sdkStatusInfo = new SDKStatusInfoIF.StatusInfo();
            // Opens the shared session. An existing session is closed first so that its key is not
            // overwritten while still open. The private Login then writes the new key straight
            // into m_Authkey, and that is what makes IsLogin true.
            sdkStatusInfo.TotalStatus = "1";

            // ログイン済みの場合は
            if (IsLogin)
            {
                // ログアウトする
                AddErrorInfo(Logout(m_Authkey), ref sdkStatusInfo);

                // 失敗すれば返却
                if (sdkStatusInfo.TotalStatus == "2")
                {
                    // Only status "2" returns early; the old key then stays in m_Authkey and the
                    // session still counts as open. Any other status clears the key and attempts a
                    // new login.
                    return sdkStatusInfo;
                }

                // AuthKeyをクリアする
                m_Authkey = String.Empty;
            }

            // ログインする
            AddErrorInfo(Login(ref m_Authkey), ref sdkStatusInfo);

            // If the new login fails the key stays empty, so IsLogin is false and later operations
            // fall back to temporary logins. Incomplete login settings make the private Login
            // throw after the old session has already been closed and cleared. Example: session K1
            // is open, the logout succeeds and the login returns K2, so m_Authkey becomes K2 and
            // the status is "1".
            return sdkStatusInfo;
        }
        #endregion

        #region デバイスへログアウトを行う

       /**
        * @brief                                デバイスからログアウトを行う
        * @retval                                SDKStatusInfoIFで詳細を確認してください。
        */
        public override SDKStatusInfoIF.StatusInfo Logout()
        {
            // 返却値をセットする
            SDKStatusInfoIF.StatusInfo sdkStatusInfo = new SDKStatusInfoIF.StatusInfo();
            sdkStatusInfo.TotalStatus = "1";

            // ログインしていなければ何もせずに正常を返す
            if (!IsLogin)
            {
                // Logging out without a session is not an error: the status stays "1" and nothing
                // is sent.
                sdkStatusInfo.TotalStatus = "1";
                return sdkStatusInfo;
            }

            // ログアウトする
            AddErrorInfo(Logout(m_Authkey), ref sdkStatusInfo);

            // 成功すればAuthKeyをクリアする
            if (sdkStatusInfo.TotalStatus == "1")
            {
                // The key is kept when the logout fails, so IsLogin stays true and later
                // operations keep sending it.
                m_Authkey = string.Empty;
            }

            return sdkStatusInfo;
        }
        #endregion

        #region 内部処理メソッド

        /**
         * @brief							ユーザーへの認証を行うメソッド
         * @param [in,out] authKey			認証キー
         * @retval							SDKStatusInfoIFで詳細を確認してください。
         */
        private MSGStatusInfoIF.StatusInfo Login(ref string authKey)
        {
            // Each missing setting throws instead of returning a status. The exception passes out
            // of the public operation's try block, and its finally block then sees a null authKey
            // and sends no logout.
            if (m_AppReqExtLogin == null)
            {
                throw new SDKCommonLibrary.SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOGIN_SETTING);
            }

            if (m_AppReqExtLogin.OperatorInfo == null)
            {
                throw new SDKCommonLibrary.SDKLibraryInvalidOperationException(NOT_SET_OPERATOR_INFO);
            }

            if (m_AppReqExtLogin.OperatorInfo.UserName == null)
            {
                throw new SDKCommonLibrary.SDKLibraryInvalidOperationException(NOT_SET_USER_NAME);
            }

            if (m_AppReqExtLogin.OperatorInfo.UserPassword == null)
            {
                throw new SDKCommonLibrary.SDKLibraryInvalidOperationException(NOT_SET_USER_PASSWORD);
            }

            if (m_AppReqExtLogin.DeviceLock == null)
            {
                throw new SDKCommonLibrary.SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOCK);
            }

            // The shared login request is updated in place with the current FunctionVersion before
            // each send.
            m_AppReqExtLogin.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MSGAppResExtLoginNS.AppResExtLogin appResExtLogin = new MSGAppResExtLoginNS.AppResExtLogin();
            MSGStatusInfoIF.StatusInfo msgStatusInfo = m_Main.AppReqExtLogin(m_AppReqExtLogin, ref appResExtLogin);

            //　成功時は認証情報を更新
            if (msgStatusInfo.TotalStatus == "1")
            {
                // authKey is written only on success. On failure the ref variable keeps its
                // previous value, which in every caller in this class is null or empty.
                authKey = appResExtLogin.OperatorInfo.AuthKey;
            }

            // The message-layer status is returned unconverted; the callers merge it into their
            // SDK status with AddErrorInfo.
            return msgStatusInfo;
        }

        /**
         * @brief				ユーザーのログアウトを行うメソッド
         * @param [in] authKey	認証キー
         * @retval				SDKStatusInfoIFで詳細を確認してください。
         */
        private MSGStatusInfoIF.StatusInfo Logout(string authKey)
        {
            // A null or empty key means there is no session to close, and null is returned instead
            // of a status. AddErrorInfo treats null as no errors, so the caller's status is
            // unchanged.
            if (authKey == null || authKey.Equals(String.Empty))
            {
                // m_AuthKeyが設定されていなかった場合
                // 処理せずに正常終了
                return null;
            }

            MSGAppReqExtLogoutNS.AppReqExtLogout appReqExtLogout = new MSGAppReqExtLogoutNS.AppReqExtLogout();
            MSGAppResExtLogoutNS.AppResExtLogout appResExtLogut = new MSGAppResExtLogoutNS.AppResExtLogout();

            // フレームワーク送信リクエスト メッセージ送受信共通クラスを呼び出し
            appReqExtLogout.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            appReqExtLogout.OperatorInfo = new MSGAppReqExtLogoutNS.OperatorInfo();
            // The session to close is identified by the key alone; no user name or password is
            // sent.
            appReqExtLogout.OperatorInfo.AuthKey = authKey;

            // The message status goes back to the caller as it is; the logout reply is not read.
            return m_Main.AppReqExtLogout(appReqExtLogout, ref appResExtLogut);
        }

        /**
         * @brief								メッセージのエラー情報をSequenceのエラー情報に追加する
         * @param [in] messageStatusInfo		メッセージのエラー情報
         * @param [in,out] sequenceStatusInfo	シーケンスのエラー情報
         */
        private void AddErrorInfo(MSGStatusInfoIF.StatusInfo messageStatusInfo, ref SDKStatusInfoIF.StatusInfo sequenceStatusInfo)
        {
            // Merges only a failing message status that actually lists errors. A null status,
            // status "1", or a failure without ErrorInfoList or StatusErrorInfo leaves
            // sequenceStatusInfo unchanged.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1" && messageStatusInfo.ErrorInfoList != null && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
            {
                // The message's failing value replaces the SDK one, so the last failing message
                // merged decides TotalStatus, while the errors accumulate. Example: the details
                // call fails with one error and the logout then fails with another. TotalStatus
                // takes the logout's value and the list holds both errors.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // The list is created only when the first error arrives, so a status that never
                // saw an error keeps a null ErrorInfoList.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new SDKStatusInfoIF.ErrorInfoList();
                }
                foreach (MSGStatusInfoIF.StatusErrorInfo srcInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    SDKStatusInfoIF.StatusErrorInfo temp = new SDKStatusInfoIF.StatusErrorInfo();

                    // The message and SDK error entries are different types, so each entry is
                    // handed to CopyValue.AToB as object arguments. The ref object lets AToB pass
                    // back the filled target.
                    Object srcInfoO = srcInfo;
                    object copyTarget = temp;
                    // An entry is added only when AToB reports success. Entries it cannot copy are
                    // dropped without notice, while the failing status value above has already
                    // been taken over.
                    if (new MSG_V2_5_Convert_CopyValue().AToB(srcInfoO, ref copyTarget))
                    {
                        // A clone of the copied entry goes into the list instead of the temporary
                        // object itself.
                        SDKStatusInfoIF.StatusErrorInfo copyInfo = ((SDKStatusInfoIF.StatusErrorInfo)copyTarget).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(copyInfo);
                    }
                }
            }
        }

        #endregion

        #region IsLoginプロパティ

        /**
         * @brief							ログイン済みかどうかを判別するプロパティ
         */
        public override bool IsLogin
        {
            get
            {
                // Session state comes only from m_Authkey being non-empty; there is no separate
                // flag, so emptying the key is what ends the session for this class. Each
                // authenticated operation reads this several times during one call and relies on
                // m_Authkey not changing in between.
                return !m_Authkey.Equals(String.Empty);
            }
        }

        #endregion
    }
}
