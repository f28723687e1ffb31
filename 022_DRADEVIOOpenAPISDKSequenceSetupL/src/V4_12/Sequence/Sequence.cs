/*
 * Turns each SDK-level request into a device message, sends it through the main control manager
 * m_Main, and maps the reply back, returning a sequence status built by AddErrorInfo. Each method
 * converts through a Convert.*Parameter helper, stamps the current FunctionVersion, calls m_Main,
 * and converts the reply only while the folded status is still STATUS_OK. Operations that need an
 * operator send an authentication key. That key is the persistent one held in m_Authkey after the
 * public Login(), or, when there is none, a temporary one opened by the private Login and closed
 * in a finally block. The login request is built once in the constructor and reused by every
 * login.
 */
using System;
using MsgStatus411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.StatusInfoNS;
using SeqStatus411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;
using DeviceInfo411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;
using AppReqExtGetDeviceInfo411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtGetDeviceInfoNS;
using AppResExtGetDeviceInfo411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetDeviceInfoNS;
using ResConfirm411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;
using ReqConfirm411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
using AppReqExtConfirm411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtConfirmNS;
using AppResExtConfirm411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtConfirmNS;
using ResGetApplicationList411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;
using AppReqExtGetApplicationList411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtGetApplicationListNS;
using AppResExtGetApplicationList411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetApplicationListNS;
using ReqDeleteApplication411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS;
using ResDeleteApplication411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS;
using AppReqExtDeleteApplication411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtDeleteApplicationNS;
using AppResExtDeleteApplication411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtDeleteApplicationNS;
using ReqApplicationRegistration411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;
using ResApplicationRegistration411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS;
using AppReqExtSetApplication411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetApplicationNS;
using AppReqExtSetApplicationDetails411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetApplicationDetailsNS;
using AppReqExtSetCustomControl411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetCustomControlNS;
using AppResExtSetApplication411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtSetApplicationNS;
using AppResExtSetApplicationDetails411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtSetApplicationDetailsNS;
using AppResExtSetCustomControl411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtSetCustomControlNS;
using ReqSetCustomApplicationSetting411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;
using AppReqExtSetCustomApplicationSetting411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetCustomApplicationSettingNS;
using AppResExtSetCustomApplicationSetting411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtSetCustomApplicationSettingNS;
using ReqSetApplicationDetails411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
using ResSetApplicationDetails411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetApplicationDetailsNS;
using ReqGetApplicationDetails411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS;
using ResGetApplicationDetails411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;
using AppReqExtGetApplicationDetails411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtGetApplicationDetailsNS;
using AppResExtGetApplicationDetails411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetApplicationDetailsNS;
using AppReqExtGetCustomControl411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtGetCustomControlNS;
using AppResExtGetCustomControl411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetCustomControlNS;
using ReqSetIcon411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;
using ResSetIcon411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS;
using AppReqExtSetIcon411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetIconNS;
using AppResExtSetIcon411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtSetIconNS;
using ReqGetIcon411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;
using ResGetIcon411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS;
using AppReqExtGetIcon411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtGetIconNS;
using AppResExtGetIcon411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetIconNS;
using ReqSetLanguageData411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;
using AppReqExtSetLanguageData411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetLanguageDataNS;
using AppResExtSetLanguageData411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtSetLanguageDataNS;
using ReqGetLanguageData411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS;
using ResGetLanguageData411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;
using AppReqExtGetLanguageData411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtGetLanguageDataNS;
using AppResExtGetLanguageData411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetLanguageDataNS;
using ReqDeleteLanguageData411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS;
using AppReqExtDeleteLanguageData411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtDeleteLanguageDataNS;
using AppResExtDeleteLanguageData411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtDeleteLanguageDataNS;
using ReqGetCustomApplicationSetting411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS;
using ResGetCustomApplicationSetting411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS;
using AppReqExtGetCustomApplicationSetting411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtGetCustomApplicationSettingNS;
using AppResExtGetCustomApplicationSetting411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetCustomApplicationSettingNS;
using AppReqExtLogin411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtLoginNS;
using AppResExtLogin411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtLoginNS;
using DeviceLoginSetting411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS;
using AppReqExtLogout411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtLogoutNS;
using AppResExtLogout411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtLogoutNS;
using ResExecuteConnect411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResExecuteConnectNS;
using ReqExecuteConnect411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS;
using AppReqExtExecuteConnect411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtExecuteConnectNS;
using AppResExtExecuteConnect411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtExecuteConnectNS;
using ReqInterruptCommunicationCheck411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqInterruptCommunicationCheckNS;
using ResInterruptCommunicationCheck411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResInterruptCommunicationCheckNS;
using AppReqExtInterruptCommunicationCheck411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtInterruptCommunicationCheckNS;
using AppResExtInterruptCommunicationCheck411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtInterruptCommunicationCheckNS;
using ReqDeleteIcon411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS;
using AppReqExtDeleteIcon411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtDeleteIconNS;
using AppResExtDeleteIcon411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtDeleteIconNS;
using ReqSetBrowserApplicationCertificate411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS;
using AppReqExtSetBrowserApplicationCertificate411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetBrowserApplicationCertificateNS;
using AppResExtSetBrowserApplicationCertificate411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtSetBrowserApplicationCertificateNS;
using ReqGetBrowserApplicationCertificate411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS;
using AppReqExtGetBrowserApplicationCertificate411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtGetBrowserApplicationCertificateNS;
using ResGetBrowserApplicationCertificate411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS;
using AppResExtGetBrowserApplicationCertificate411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetBrowserApplicationCertificateNS;
using ReqSetBrowserCertificate411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS;
using ResSetBrowserCertificate411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS;
using AppReqExtSetBrowserCertificate411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetBrowserCertificateNS;
using AppResExtSetBrowserCertificate411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtSetBrowserCertificateNS;
using ReqGetBrowserCertificateList411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS;
using AppReqExtGetBrowserCertificateList411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtGetBrowserCertificateListNS;
using ResGetBrowserCertificateList411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS;
using AppResExtGetBrowserCertificateList411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetBrowserCertificateListNS;
using ReqDeleteBrowserCertificate411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS;
using AppReqExtDeleteBrowserCertificate411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtDeleteBrowserCertificateNS;
using AppResExtDeleteBrowserCertificate411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtDeleteBrowserCertificateNS;
using ReqSetDeviceSetting411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
using ResSetDeviceSetting411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetDeviceSettingNS;
using ReqGetDeviceSetting411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS;
using ResGetDeviceSetting411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;
using AppReqExtSetDeviceSetting411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetDeviceSettingNS;
using AppResExtSetDeviceSetting411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtSetDeviceSettingNS;
using AppReqExtGetDeviceSetting411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtGetDeviceSettingNS;
using AppResExtGetDeviceSetting411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetDeviceSettingNS;
using ReqReboot411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS;
using AppReqExtReboot411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtRebootNS;
using AppResExtReboot411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtRebootNS;
using ReqSetAccountMapConfiguration411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;
using AppReqExtSetAccountMapConfiguration411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetAccountMapConfigurationNS;
using AppResExtSetAccountMapConfiguration411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtSetAccountMapConfigurationNS;
using ReqGetAccountMapConfiguration411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS;
using ResGetAccountMapConfiguration411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS;
using AppReqExtGetAccountMapConfiguration411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtGetAccountMapConfigurationNS;
using AppResExtGetAccountMapConfiguration411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetAccountMapConfigurationNS;
using ReqSetAccountMap411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS;
using AppReqExtSetAccountMap411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetAccountMapNS;
using AppResExtSetAccountMap411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtSetAccountMapNS;
using ReqGetAccountMap411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS;
using ResGetAccountMap411 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS;
using AppReqExtGetAccountMap411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtGetAccountMapNS;
using AppResExtGetAccountMap411 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Sequence
{
    /// <summary>
    /// シーケンスクラス
    /// </summary>
    internal class Sequence : SequenceManager
    {
        #region 定数
        /// <summary>
        /// DeviceLoginSettingが設定されていない場合のエラーメッセージ
        /// </summary>
        private const string NOT_SET_DEVICE_LOGIN_SETTING = "DeviceCommunicationSetting.DeviceLoginSetting is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        /// OperatorInfoが設定されていない場合のエラーメッセージ
        /// </summary>
        private const string NOT_SET_OPERATOR_INFO = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        /// UserNameが設定されていない場合のエラーメッセージ
        /// </summary>
        private const string NOT_SET_USER_NAME = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        /// UserPasswordが設定されていない場合のエラーメッセージ
        /// </summary>
        private const string NOT_SET_USER_PASSWORD = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        /// DeviceLockが設定されていない場合のエラーメッセージ
        /// </summary>
        private const string NOT_SET_DEVICE_LOCK = "DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock parameter and call InitDeviceCommunicationSetting method.";
        #endregion

        #region フィールド
        /// <summary>
        /// メインコントロールマネージャ
        /// </summary>
        private MessageSetup4_12Library.MainControlManager m_Main;

        /// <summary>
        /// ログイン情報格納領域
        /// </summary>
        private AppReqExtLogin411.AppReqExtLogin m_AppReqExtLogin;

        /// <summary>
        /// 認証キー格納領域
        /// </summary>
        private string m_Authkey;
        #endregion

        #region プロパティ

        /// <summary>
        /// ログイン中true:ログイン中 false:非ログイン中
        /// </summary>
        public override bool IsLogin
        {
            get
            {
                // IsLogin is true exactly when m_Authkey is non-empty. The constructor starts it
                // at string.Empty, and only the public Login() (through Login(ref m_Authkey)) and
                // Logout() write it. Every sequence method below uses this to choose between the
                // persistent key and a temporary session of its own.
                if (!m_Authkey.Equals(string.Empty))
                {
                    return true;
                }
                return false;
            }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="mainControlManager">メインコントロールマネージャ</param>
        /// <param name="deviceLoginSetting">デバイスログイン情報</param>
        public Sequence(MessageSetup4_12Library.MainControlManager mainControlManager, SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting deviceLoginSetting)
        {
            // Starting from string.Empty keeps IsLogin false until the public Login() succeeds;
            // the field has to stay non-null because IsLogin calls Equals on it.
            m_Authkey = string.Empty;
            // Every request below reads its FunctionVersion through this manager's
            // DeviceCommunicationSetting at call time, so a change made there applies to the next
            // request without rebuilding this object.
            m_Main = mainControlManager;

            // The login request is built once here and reused by every later login, which
            // refreshes only its FunctionVersion. Assigning new values to the caller's
            // DeviceLoginSetting afterwards does not change the values already copied into this
            // request.
            m_AppReqExtLogin = new AppReqExtLogin411.AppReqExtLogin();

            m_AppReqExtLogin.DeviceLock = deviceLoginSetting.DeviceLock;
            // A fresh OperatorInfo is created and filled only when an operator is given. Null
            // UserName or UserPassword values are copied unchanged and are caught by the checks in
            // the private Login, which throw before any request is sent.
            if (deviceLoginSetting.OperatorInfo != null)
            {
                m_AppReqExtLogin.OperatorInfo = new AppReqExtLogin411.OperatorInfo();
                m_AppReqExtLogin.OperatorInfo.UserName = deviceLoginSetting.OperatorInfo.UserName;
                m_AppReqExtLogin.OperatorInfo.UserPassword = deviceLoginSetting.OperatorInfo.UserPassword;
            }
        }
        #endregion

        #region メソッド

        #region GetDeviceInfo
        /// <summary>
        /// ハードウェア情報の取得要求を行います。
        /// </summary>
        /// <param name="deviceInfo">ハードウェア情報。</param>
        /// <returns>ステータス情報</returns>
        public override SeqStatus411.StatusInfo GetDeviceInfo(ref DeviceInfo411.DeviceInfo deviceInfo)
        {
            // This query is sent without logging in and carries no operator key, whatever IsLogin
            // says.
            AppReqExtGetDeviceInfo411.AppReqExtGetDeviceInfo appReqExtGetDeviceInfo = new AppReqExtGetDeviceInfo411.AppReqExtGetDeviceInfo();
            appReqExtGetDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            AppResExtGetDeviceInfo411.AppResExtGetDeviceInfo appResExtGetDeviceInfo = new AppResExtGetDeviceInfo411.AppResExtGetDeviceInfo();
            // The status starts as STATUS_OK, and AddErrorInfo overwrites it only when the message
            // status reports a failure with error entries, so the OK check below decides whether
            // the reply is used.
            SeqStatus411.StatusInfo seqStatusInfo = new SeqStatus411.StatusInfo();
            seqStatusInfo.TotalStatus = STATUS_OK;

            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(appReqExtGetDeviceInfo, ref appResExtGetDeviceInfo), ref seqStatusInfo);

            if (seqStatusInfo.TotalStatus.Equals(STATUS_OK))
            {
                // deviceInfo is replaced only on success; on failure the caller's reference comes
                // back unchanged alongside the failing status.
                deviceInfo = Convert.DeviceInfoParameter.ToResSdkIF(appResExtGetDeviceInfo);
            }
            return seqStatusInfo;
        }
        #endregion

        #region Confirm
        /// <summary>
        /// アプリケーションの情報の取得要求を行います。
        /// </summary>
        /// <param name="reqConfirm">アプリケーションの情報を取得する要求で使用する引数</param>
        /// <param name="resConfirm">アプリケーションの情報を取得する要求のレスポンスで返される引数</param>
        /// <returns>ステータス情報</returns>
        /// <remarks>単体メソッド</remarks>
        public override SeqStatus411.StatusInfo Confirm(ReqConfirm411.ReqConfirm reqConfirm, ref ResConfirm411.ResConfirm resConfirm)
        {
            // The converter builds the message from the caller's request, and FunctionVersion is
            // assigned afterwards, so the configured value is the one sent whatever the converter
            // set.
            AppReqExtConfirm411.AppReqExtConfirm reqMessage = Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            AppResExtConfirm411.AppResExtConfirm resMessage = new AppResExtConfirm411.AppResExtConfirm();
            SeqStatus411.StatusInfo seqStatusInfo = new SeqStatus411.StatusInfo();
            seqStatusInfo.TotalStatus = STATUS_OK;

            // Like GetDeviceInfo, this goes straight to m_Main with no authentication key and no
            // temporary session.
            AddErrorInfo(m_Main.AppReqExtConfirm(reqMessage, ref resMessage), ref seqStatusInfo);

            if (seqStatusInfo.TotalStatus.Equals(STATUS_OK))
            {
                // resConfirm is replaced by a newly converted object only when the status is still
                // OK; otherwise the caller keeps what it passed in.
                resConfirm = Convert.ConfirmParameter.ToResSdkIF(resMessage);
            }
            return seqStatusInfo;
        }
        #endregion

        #region GetApplicationList
        /// <summary>
        /// アプリケーション情報の取得要求を行います。
        /// </summary>
        /// <param name="resGetApplicationList">アプリケーション情報。</param>
        /// <returns>ステータス情報</returns>
        public override SeqStatus411.StatusInfo GetApplicationList(ref ResGetApplicationList411.ResGetApplicationList resGetApplicationList)
        {
            // Listing applications needs no operator key, so the request carries only the function
            // version.
            AppReqExtGetApplicationList411.AppReqExtGetApplicationList appReqGetApplicationList = new AppReqExtGetApplicationList411.AppReqExtGetApplicationList();
            appReqGetApplicationList.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            AppResExtGetApplicationList411.AppResExtGetApplicationList appResExtGetApplicationList = new AppResExtGetApplicationList411.AppResExtGetApplicationList();
            SeqStatus411.StatusInfo seqStatusInfo = new SeqStatus411.StatusInfo();
            seqStatusInfo.TotalStatus = STATUS_OK;

            AddErrorInfo(m_Main.AppReqExtGetApplicationList(appReqGetApplicationList, ref appResExtGetApplicationList), ref seqStatusInfo);

            if (seqStatusInfo.TotalStatus.Equals(STATUS_OK))
            {
                // The whole reply is converted in one step, and only when the status stayed OK.
                resGetApplicationList = Convert.GetApplicationListParameter.ToResSdkIF(appResExtGetApplicationList);
            }
            return seqStatusInfo;
        }
        #endregion

        #region DeleteApplication
        /// <summary>
        /// アプリケーション削除要求を行います。
        /// </summary>
        /// <param name="reqDeleteApplication">アプリケーション削除要求。</param>
        /// <param name="resDeleteApplication">アプリケーション削除応答。</param>
        /// <returns>ステータス情報</returns>
        public override SeqStatus411.StatusInfo DeleteApplication(ReqDeleteApplication411.ReqDeleteApplication reqDeleteApplication, ref ResDeleteApplication411.ResDeleteApplication resDeleteApplication)
        {
            // This is the first of the temporary-session methods. The status starts OK, an
            // operator key is obtained if needed, the request is sent with that key, and any
            // session opened here is closed again in the finally block.
            SeqStatus411.StatusInfo seqStatusInfo = new SeqStatus411.StatusInfo();
            seqStatusInfo.TotalStatus = STATUS_OK;
            // LogoutAuthKey holds the key of a session opened only for this call. It stays null
            // when the object is already logged in or when that login fails, and Logout(null)
            // returns null without contacting the device, so the finally block then sends nothing.
            string LogoutAuthKey = null;
            try
            {
                // Without a persistent session a temporary one is opened. If it fails,
                // AddErrorInfo records the failure and the request is skipped. Example: the login
                // reply reports a connection error with one error entry; TotalStatus becomes that
                // error, the delete is never sent, and the status with that one entry is returned.
                // Missing login settings throw instead, and the exception leaves the method after
                // the finally block.
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref LogoutAuthKey), ref seqStatusInfo);
                }
                if (seqStatusInfo.TotalStatus.Equals(STATUS_OK))
                {
                    AppReqExtDeleteApplication411.AppReqExtDeleteApplication appReqDeleteApplication = null;
                    // The converter supplies the message from the caller's request; the function
                    // version and operator block are set afterwards so the values chosen here are
                    // the ones sent.
                    appReqDeleteApplication = Convert.DeleteApplicationParameter.ToReqMessage(reqDeleteApplication);
                    appReqDeleteApplication.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    appReqDeleteApplication.OperatorInfo = new AppReqExtDeleteApplication411.OperatorInfo();
                    // IsLogin cannot change between the check above and here, because the private
                    // Login does not touch m_Authkey. This picks the persistent key when a session
                    // exists and otherwise the temporary key just obtained.
                    if (IsLogin)
                    {
                        appReqDeleteApplication.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqDeleteApplication.OperatorInfo.AuthKey = LogoutAuthKey;
                    }

                    AppResExtDeleteApplication411.AppResExtDeleteApplication appResDeleteApplication = new AppResExtDeleteApplication411.AppResExtDeleteApplication();
                    // The delete reply is folded into the same status as the login, so a returned
                    // error may come from either step.
                    AddErrorInfo(m_Main.AppReqExtDeleteApplication(appReqDeleteApplication, ref appResDeleteApplication), ref seqStatusInfo);
                    if (seqStatusInfo.TotalStatus.Equals(STATUS_OK))
                    {
                        // resDeleteApplication is filled in place rather than replaced, so the
                        // caller must pass a non-null instance; only the registration number from
                        // the reply is copied.
                        resDeleteApplication.ApplicationRegistration = new ResDeleteApplication411.ApplicationRegistration();
                        resDeleteApplication.ApplicationRegistration.No = appResDeleteApplication.ApplicationRegistration.No;
                    }

                }
                // The return value is taken before the finally block runs, and that block still
                // executes on this return and on any exception thrown by the converter or by
                // m_Main.
                return seqStatusInfo;
            }
            finally
            {
                // The temporary session is closed only when no persistent one exists, which is the
                // same case that opened it; the logout status is folded into seqStatusInfo like
                // any other step.
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(LogoutAuthKey), ref seqStatusInfo);
                }
            }
        }
        #endregion

        #region SetApplication
        /// <summary>
        /// アプリケーションの登録要求を行います。
        /// </summary>
        /// <param name="reqApplicationRegistration">対象のアプリケーション</param>
        /// <param name="resApplicationRegistration">アプリケーションレスポンス</param>
        /// <returns>ステータス情報</returns>
        public override SeqStatus411.StatusInfo SetApplication(ReqApplicationRegistration411.ReqApplicationRegistration reqApplicationRegistration, ref ResApplicationRegistration411.ResApplicationRegistration resApplicationRegistration)
        {
            // One SDK registration fans out into up to three kinds of device messages, sent in
            // order and each only if the previous one succeeded: registration, detail settings,
            // then custom controls.
            SeqStatus411.StatusInfo seqStatusInfo = new SeqStatus411.StatusInfo();
            seqStatusInfo.TotalStatus = STATUS_OK;
            // msgStatusInfo is reused for each message step, and each result is folded into
            // seqStatusInfo right after its call.
            MsgStatus411.StatusInfo msgStatusInfo = null;
            string LogoutAuthKey = null;
            try
            {
                // The same temporary-session rule as DeleteApplication applies; one key,
                // persistent or temporary, is shared by all the messages this method sends.
                if (!IsLogin)
                {
                    msgStatusInfo = Login(ref LogoutAuthKey);
                    AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
                }
                if (seqStatusInfo.TotalStatus == STATUS_OK)
                {
                    AppReqExtSetApplication411.AppReqExtSetApplication appReqSetApplication = new AppReqExtSetApplication411.AppReqExtSetApplication();
                    AppResExtSetApplication411.AppResExtSetApplication appResSetApplication = new AppResExtSetApplication411.AppResExtSetApplication();

                    AppReqExtSetApplicationDetails411.AppReqExtSetApplicationDetails appReqSetApplicationDetails = new AppReqExtSetApplicationDetails411.AppReqExtSetApplicationDetails();
                    AppResExtSetApplicationDetails411.AppResExtSetApplicationDetails appResSetApplicationDetails = new AppResExtSetApplicationDetails411.AppResExtSetApplicationDetails();

                    // The custom control array starts as null and is filled by the converter only
                    // when the request defines custom controls; a null array skips the third step
                    // entirely.
                    AppReqExtSetCustomControl411.AppReqExtSetCustomControl[] appReqSetCustomControl = null;
                    AppResExtSetCustomControl411.AppResExtSetCustomControl[] appResSetCustomControl = null;

                    // The converter fills all three messages from one request. The detail
                    // message's CustomSetting list and the custom control array must line up by
                    // index, because the loop below pairs them that way.
                    Convert.SetApplicationParameter.ToReqMessage(reqApplicationRegistration, ref appReqSetApplication, ref appReqSetApplicationDetails, ref appReqSetCustomControl);
                    appReqSetApplication.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    appReqSetApplication.OperatorInfo = new AppReqExtSetApplication411.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqSetApplication.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqSetApplication.OperatorInfo.AuthKey = LogoutAuthKey;
                    }

                    // Step one registers the application, and the device reply carries the
                    // registration number that both later steps use.
                    msgStatusInfo = m_Main.AppReqExtSetApplication(appReqSetApplication, ref appResSetApplication);
                    AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
                    if (seqStatusInfo.TotalStatus == STATUS_OK)
                    {
                        // The response is filled in place, so the caller must pass a non-null
                        // instance. The number is stored there first and then read back for the
                        // detail and custom control requests.
                        resApplicationRegistration.ApplicationRegistration = new ResApplicationRegistration411.ApplicationRegistration();
                        resApplicationRegistration.ApplicationRegistration.No = appResSetApplication.ApplicationRegistration.No;
                        // RemainingContentAreaSize is copied only when the reply has one;
                        // otherwise the caller's existing value is kept.
                        if (appResSetApplication.RemainingContentAreaSize != null)
                        {
                            resApplicationRegistration.RemainingContentAreaSize = appResSetApplication.RemainingContentAreaSize;
                        }

                        // The detail request is stamped only now, after registration succeeded,
                        // because it needs the registration number the device just assigned.
                        appReqSetApplicationDetails.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                        appReqSetApplicationDetails.OperatorInfo = new AppReqExtSetApplicationDetails411.OperatorInfo();
                        if (IsLogin)
                        {
                            appReqSetApplicationDetails.OperatorInfo.AuthKey = m_Authkey;
                        }
                        else
                        {
                            appReqSetApplicationDetails.OperatorInfo.AuthKey = LogoutAuthKey;
                        }
                        appReqSetApplicationDetails.ApplicationRegistration = new AppReqExtSetApplicationDetails411.ApplicationRegistration();
                        // The detail settings are tied to the new registration by number alone.
                        // Example: if registration returns No 3, the detail request and every
                        // custom control request below are sent for No 3.
                        appReqSetApplicationDetails.ApplicationRegistration.No = resApplicationRegistration.ApplicationRegistration.No;

                        // If the detail step fails, the application registered in step one stays
                        // registered; the method returns the failing status without sending
                        // anything further except a possible logout.
                        msgStatusInfo = m_Main.AppReqExtSetApplicationDetails(appReqSetApplicationDetails, ref appResSetApplicationDetails);
                        AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
                        if (seqStatusInfo.TotalStatus == STATUS_OK)
                        {
                            // Custom controls are sent only for scan type S and only when the
                            // converter produced them. The enum is cast to int and then to text,
                            // so ApplicationType must hold the numeric value as a decimal string,
                            // not the member name.
                            if (appReqSetApplication.ApplicationRegistration.FunctionVersion.ApplicationType == ((int)IF.ApplicationSettingNS.ApplicationType.ScanTypeS).ToString() && appReqSetCustomControl != null)
                            {
                                // The reply array has the same length as the request array, so
                                // index i of both refers to the same custom setting.
                                appResSetCustomControl = new AppResExtSetCustomControl411.AppResExtSetCustomControl[appReqSetCustomControl.Length];
                                for (int index = 0; index < appReqSetCustomControl.Length; index++)
                                {
                                    // Null slots in the request array are skipped and leave a null
                                    // reply slot, without stopping the loop.
                                    if (appReqSetCustomControl[index] != null)
                                    {
                                        appResSetCustomControl[index] = new AppResExtSetCustomControl411.AppResExtSetCustomControl();
                                        appReqSetCustomControl[index].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                                        appReqSetCustomControl[index].OperatorInfo = new AppReqExtSetCustomControl411.OperatorInfo();
                                        if (IsLogin)
                                        {
                                            // Every custom control uses the same key as the
                                            // registration and detail requests.
                                            appReqSetCustomControl[index].OperatorInfo.AuthKey = m_Authkey;
                                        }
                                        else
                                        {
                                            appReqSetCustomControl[index].OperatorInfo.AuthKey = LogoutAuthKey;
                                        }
                                        appReqSetCustomControl[index].ApplicationRegistration = new AppReqExtSetCustomControl411.ApplicationRegistration();
                                        // Number and ID tie the control to the application: the
                                        // number is the one assigned in step one, and the ID is
                                        // the one the converter placed in the registration
                                        // message.
                                        appReqSetCustomControl[index].ApplicationRegistration.No = resApplicationRegistration.ApplicationRegistration.No;
                                        appReqSetCustomControl[index].ApplicationRegistration.ID = appReqSetApplication.ApplicationRegistration.ID;
                                        appReqSetCustomControl[index].CustomSetting = new AppReqExtSetCustomControl411.CustomSetting();
                                        // The custom setting ID is taken from the detail request
                                        // at the same index, so the custom control array must be
                                        // no longer than CustomSettingList.CustomSetting; a longer
                                        // array makes this indexing throw
                                        // IndexOutOfRangeException.
                                        appReqSetCustomControl[index].CustomSetting.ID = appReqSetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[index].ID;

                                        msgStatusInfo = m_Main.AppReqExtSetCustomControl(appReqSetCustomControl[index], ref appResSetCustomControl[index]);
                                        AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
                                        // The first failure reported with error entries stops the
                                        // loop, and controls already sent stay applied. Example:
                                        // with three controls where the second fails, the first
                                        // and second are sent, the third is not, and the status
                                        // carries the second's error. A failure without error
                                        // entries leaves the status OK and the loop continues.
                                        if (seqStatusInfo.TotalStatus != STATUS_OK)
                                        {
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                return seqStatusInfo;
            }
            finally
            {
                // The temporary session, if one was opened, is closed after all steps, whether
                // they succeeded, stopped early or threw.
                if (!IsLogin)
                {
                    msgStatusInfo = Logout(LogoutAuthKey);
                    AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
                }
            }
        }
        #endregion

        #region ChangeApplicationDetails
        /// <summary>
        /// アプリケーションの設定要求を行います。
        /// </summary>
        /// <param name="reqSetApplicationDetails">アプリケーション設定要求で使用する引数</param>
        /// <returns>ステータス情報</returns>
        /// <remarks>シーケンスメソッド</remarks>
        public override SeqStatus411.StatusInfo ChangeApplicationDetails(ReqSetApplicationDetails411.ReqSetApplicationDetails reqSetApplicationDetails)
        {
            // This changes an existing application, so there is no registration step. The request
            // must already identify the application, and the method sends the detail settings and
            // then any custom controls under one key.
            SeqStatus411.StatusInfo seqStatusInfo = new SeqStatus411.StatusInfo();
            seqStatusInfo.TotalStatus = STATUS_OK;
            MsgStatus411.StatusInfo msgStatusInfo = null;
            string LogoutAuthKey = null;
            try
            {
                if (!IsLogin)
                {
                    msgStatusInfo = Login(ref LogoutAuthKey);
                    AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
                }
                if (seqStatusInfo.TotalStatus == STATUS_OK)
                {
                    AppReqExtSetApplicationDetails411.AppReqExtSetApplicationDetails reqMessage = new AppReqExtSetApplicationDetails411.AppReqExtSetApplicationDetails();
                    AppResExtSetApplicationDetails411.AppResExtSetApplicationDetails resMessage = new AppResExtSetApplicationDetails411.AppResExtSetApplicationDetails();
                    AppReqExtSetCustomControl411.AppReqExtSetCustomControl[] appReqSetCustomControl = null;
                    AppResExtSetCustomControl411.AppResExtSetCustomControl[] appResSetCustomControl = null;

                    // The converter fills the detail message and, when the request defines any,
                    // the custom control array that the loop below sends.
                    Convert.ChangeApplicationDetailsParameter.ToReqMessage(reqSetApplicationDetails, ref reqMessage, ref appReqSetCustomControl);
                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    reqMessage.OperatorInfo = new AppReqExtSetApplicationDetails411.OperatorInfo();
                    if (IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = LogoutAuthKey;
                    }

                    msgStatusInfo = m_Main.AppReqExtSetApplicationDetails(reqMessage, ref resMessage);
                    AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
                    // Custom controls follow only after the details were accepted. There is no
                    // application-type check here; only the presence of a converted custom control
                    // array matters.
                    if (seqStatusInfo.TotalStatus == STATUS_OK && appReqSetCustomControl != null)
                    {
                        appResSetCustomControl = new AppResExtSetCustomControl411.AppResExtSetCustomControl[appReqSetCustomControl.Length];
                        for (int index = 0; index < appReqSetCustomControl.Length; index++)
                        {
                            if (appReqSetCustomControl[index] != null)
                            {
                                appResSetCustomControl[index] = new AppResExtSetCustomControl411.AppResExtSetCustomControl();
                                appReqSetCustomControl[index].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                                appReqSetCustomControl[index].OperatorInfo = new AppReqExtSetCustomControl411.OperatorInfo();
                                if (IsLogin)
                                {
                                    appReqSetCustomControl[index].OperatorInfo.AuthKey = m_Authkey;
                                }
                                else
                                {
                                    appReqSetCustomControl[index].OperatorInfo.AuthKey = LogoutAuthKey;
                                }
                                appReqSetCustomControl[index].ApplicationRegistration = new AppReqExtSetCustomControl411.ApplicationRegistration();
                                // Registration number and ID come straight from the caller's
                                // request. If it has no ApplicationRegistration, the custom
                                // control request goes out with an empty registration object.
                                if (reqSetApplicationDetails.ApplicationRegistration != null)
                                {
                                    appReqSetCustomControl[index].ApplicationRegistration.No = reqSetApplicationDetails.ApplicationRegistration.No;
                                    appReqSetCustomControl[index].ApplicationRegistration.ID = reqSetApplicationDetails.ApplicationRegistration.ID;
                                }
                                appReqSetCustomControl[index].CustomSetting = new AppReqExtSetCustomControl411.CustomSetting();
                                // As in SetApplication, the ID comes from the detail message at
                                // the same index. Whenever custom controls exist,
                                // DetailSetting.Scan.TypeS and a CustomSetting list at least as
                                // long as the control array must be present.
                                appReqSetCustomControl[index].CustomSetting.ID = reqMessage.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[index].ID;

                                msgStatusInfo = m_Main.AppReqExtSetCustomControl(appReqSetCustomControl[index], ref appResSetCustomControl[index]);
                                AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
                                // The loop stops on this message's own status, so any non-OK reply
                                // ends it, even one without error entries that left seqStatusInfo
                                // at STATUS_OK.
                                if (msgStatusInfo.TotalStatus != STATUS_OK)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                return seqStatusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    msgStatusInfo = Logout(LogoutAuthKey);
                    AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
                }
            }
        }
        #endregion

        #region GetApplicationDetails
        /// <summary>
        /// アプリケーションの情報の取得要求を行います。
        /// </summary>
        /// <param name="reqGetApplicationDetails">対象のアプリケーション</param>
        /// <param name="resGetApplicationDetails">アプリケーションレスポンス</param>
        /// <returns>ステータス情報</returns>
        public override SeqStatus411.StatusInfo GetApplicationDetails(ReqGetApplicationDetails411.ReqGetApplicationDetails reqGetApplicationDetails, ref ResGetApplicationDetails411.ResGetApplicationDetails resGetApplicationDetails)
        {
            // This read needs no login and attaches no operator key. It fetches the details, then
            // one custom control per custom setting named in the reply, and merges both in the
            // result.
            SeqStatus411.StatusInfo seqStatusInfo = new SeqStatus411.StatusInfo();
            seqStatusInfo.TotalStatus = STATUS_OK;
            MsgStatus411.StatusInfo msgStatusInfo = null;

            // The caller's request is converted up front. Its ApplicationRegistration is read
            // again below when custom control requests are built.
            AppReqExtGetApplicationDetails411.AppReqExtGetApplicationDetails appReqGetApplicationDetails = Convert.GetApplicationDetailsParameter.ToReqMessage(reqGetApplicationDetails);
            AppResExtGetApplicationDetails411.AppResExtGetApplicationDetails appResGetApplicationDetails = new AppResExtGetApplicationDetails411.AppResExtGetApplicationDetails();
            AppReqExtGetCustomControl411.AppReqExtGetCustomControl[] appReqGetCustomControl = null;
            AppResExtGetCustomControl411.AppResExtGetCustomControl[] appResGetCustomControl = null;

            appReqGetApplicationDetails.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            msgStatusInfo = m_Main.AppReqExtGetApplicationDetails(appReqGetApplicationDetails, ref appResGetApplicationDetails);
            AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
            // Both statuses are checked because AddErrorInfo leaves seqStatusInfo at STATUS_OK
            // when a failing reply carries no error entries; msgStatusInfo still shows the failure
            // in that case.
            if ((seqStatusInfo.TotalStatus == STATUS_OK) && (msgStatusInfo.TotalStatus == STATUS_OK))
            {
                // Custom controls are fetched only when the whole path down to the CustomSetting
                // array is present; otherwise appResGetCustomControl stays null and the converter
                // receives null.
                if (appResGetApplicationDetails.DetailSetting != null
                   && appResGetApplicationDetails.DetailSetting.Scan != null
                   && appResGetApplicationDetails.DetailSetting.Scan.TypeS != null
                   && appResGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList != null
                   && appResGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
                {
                    // Both arrays are sized from the reply's CustomSetting list so that each index
                    // matches one setting. Example: three settings with the second null gives
                    // three request objects, two requests sent, and reply slots 0 and 2 filled
                    // while slot 1 stays null.
                    appReqGetCustomControl = new AppReqExtGetCustomControl411.AppReqExtGetCustomControl[appResGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                    appResGetCustomControl = new AppResExtGetCustomControl411.AppResExtGetCustomControl[appResGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                    for (int index = 0; index < appReqGetCustomControl.Length; index++)
                    {
                        appReqGetCustomControl[index] = new AppReqExtGetCustomControl411.AppReqExtGetCustomControl();
                        appReqGetCustomControl[index].ApplicationRegistration = new AppReqExtGetCustomControl411.ApplicationRegistration();
                        // The caller's ApplicationRegistration is dereferenced here, so it must be
                        // non-null whenever the reply holds custom settings.
                        appReqGetCustomControl[index].ApplicationRegistration.ID = reqGetApplicationDetails.ApplicationRegistration.ID;
                        appReqGetCustomControl[index].ApplicationRegistration.No = reqGetApplicationDetails.ApplicationRegistration.No;
                        appReqGetCustomControl[index].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                        appReqGetCustomControl[index].CustomSetting = new AppReqExtGetCustomControl411.CustomSetting();
                        // A null custom setting still gets a request object built but never sent,
                        // and its reply slot stays null for the converter.
                        if (appResGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[index] != null)
                        {
                            appReqGetCustomControl[index].CustomSetting.ID = appResGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[index].ID;
                            appResGetCustomControl[index] = new AppResExtGetCustomControl411.AppResExtGetCustomControl();
                            msgStatusInfo = m_Main.AppReqExtGetCustomControl(appReqGetCustomControl[index], ref appResGetCustomControl[index]);
                            // Failures do not stop this loop, so every remaining setting is still
                            // requested. Each failure with error entries adds its entries and
                            // overwrites TotalStatus, so the last failing status is the one
                            // returned.
                            AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
                        }
                    }
                }
                // The conversion runs whenever the details request itself succeeded, even if some
                // custom control requests failed afterwards. The caller then gets the details,
                // whatever custom control replies arrived, and a non-OK status.
                resGetApplicationDetails = Convert.GetApplicationDetailsParameter.ToResSdkIF(appResGetApplicationDetails, appResGetCustomControl);
            }

            return seqStatusInfo;
        }
        #endregion

        #region SetIcon
        /// <summary>
        /// アイコンの設定要求を行います。
        /// </summary>
        /// <param name="reqSetIcon">アイコン設定要求で使用する引数</param>
        /// <returns>ステータス情報</returns>
        /// <param name="resSetIcon">アイコン設定要求のレスポンスで返される引数</param>
        /// <remarks>単体メソッド</remarks>
        public override SeqStatus411.StatusInfo SetIcon(ReqSetIcon411.ReqSetIcon reqSetIcon, ref ResSetIcon411.ResSetIcon resSetIcon)
        {
            // Setting an icon needs an operator key, so the usual temporary-session shape applies;
            // the reply carries the number of the stored icon.
            SeqStatus411.StatusInfo seqStatusInfo = new SeqStatus411.StatusInfo();
            seqStatusInfo.TotalStatus = STATUS_OK;
            MsgStatus411.StatusInfo msgStatusInfo = null;
            string LogoutAuthKey = null;
            try
            {
                if (!IsLogin)
                {
                    msgStatusInfo = Login(ref LogoutAuthKey);
                    AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
                }
                if (seqStatusInfo.TotalStatus == STATUS_OK)
                {
                    // The converter builds the message and the FileStream is then taken straight
                    // from the request. The stream object is handed on to m_Main and is neither
                    // opened nor closed in this method.
                    AppReqExtSetIcon411.AppReqExtSetIcon reqMessage = Convert.SetIconParameter.ToReqMessage(reqSetIcon);
                    AppResExtSetIcon411.AppResExtSetIcon resMessage = new AppResExtSetIcon411.AppResExtSetIcon();
                    //ReqSetIcon411.ReqSetIcon から流し込む
                    reqMessage.FileStream = reqSetIcon.FileStream;

                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo = new AppReqExtSetIcon411.OperatorInfo();
                    if (IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = LogoutAuthKey;
                    }

                    // The icon upload shares the session with the login, so a failure of either
                    // appears in the returned status.
                    msgStatusInfo = m_Main.AppReqExtSetIcon(reqMessage, ref resMessage);
                    AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
                    // The icon number is copied only when the reply has an Icon, and resSetIcon
                    // must be a non-null instance because it is filled in place.
                    if (seqStatusInfo.TotalStatus == STATUS_OK && resMessage.Icon != null)
                    {
                        resSetIcon.Icon = new ResSetIcon411.Icon();
                        resSetIcon.Icon.No = resMessage.Icon.No;
                    }
                }
                return seqStatusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    msgStatusInfo = Logout(LogoutAuthKey);
                    AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
                }
            }
        }
        #endregion

        #region GetIcon
        /// <summary>
        /// アイコンの取得要求を行います。
        /// </summary>
        /// <param name="reqGetIcon">アイコン取得要求で使用する引数</param>
        /// <returns>ステータス情報</returns>
        /// <param name="resGetIcon">アイコン取得要求のレスポンスで返される引数</param>
        /// <remarks>単体メソッド</remarks>
        public override SeqStatus411.StatusInfo GetIcon(ReqGetIcon411.ReqGetIcon reqGetIcon, ref ResGetIcon411.ResGetIcon resGetIcon)
        {
            SeqStatus411.StatusInfo seqStatusInfo = new SeqStatus411.StatusInfo();
            seqStatusInfo.TotalStatus = STATUS_OK;
            MsgStatus411.StatusInfo msgStatusInfo = null;

            // Reading an icon needs no login; the request is converted and stamped with the
            // function version, then sent directly.
            AppReqExtGetIcon411.AppReqExtGetIcon reqMessage = Convert.GetIconParameter.ToReqMessage(reqGetIcon);
            AppResExtGetIcon411.AppResExtGetIcon resMessage = new AppResExtGetIcon411.AppResExtGetIcon();

            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            msgStatusInfo = m_Main.AppReqExtGetIcon(reqMessage, ref resMessage);
            AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
            if (seqStatusInfo.TotalStatus == STATUS_OK)
            {
                // The converter builds the SDK result, and the reply's FileStream is set on it
                // afterwards, so the caller receives the stream object the reply held.
                resGetIcon = Convert.GetIconParameter.ToResSdkIF(resMessage);
                resGetIcon.FileStream = resMessage.FileStream;
            }
            return seqStatusInfo;
        }
        #endregion

        #region SetLanguageData
        /// <summary>
        /// 多言語データを登録変更要求を行います。
        /// </summary>
        /// <param name="reqSetLanguageData">多言語データを登録変更要求で使用する引数</param>
        /// <returns>ステータス情報</returns>
        /// <remarks>単体メソッド</remarks>
        public override SeqStatus411.StatusInfo SetLanguageData(ReqSetLanguageData411.ReqSetLanguageData reqSetLanguageData)
        {
            // Registering language data follows the temporary-session shape and returns no data,
            // only the folded status of login, request and logout.
            SeqStatus411.StatusInfo seqStatusInfo = new SeqStatus411.StatusInfo();
            seqStatusInfo.TotalStatus = STATUS_OK;
            MsgStatus411.StatusInfo msgStatusInfo = null;
            string LogoutAuthKey = null;
            try
            {
                if (!IsLogin)
                {
                    msgStatusInfo = Login(ref LogoutAuthKey);
                    AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
                }
                if (seqStatusInfo.TotalStatus == STATUS_OK)
                {
                    AppReqExtSetLanguageData411.AppReqExtSetLanguageData reqMessage = Convert.SetLanguageDataParameter.ToReqMessage(reqSetLanguageData);
                    AppResExtSetLanguageData411.AppResExtSetLanguageData resMessage = new AppResExtSetLanguageData411.AppResExtSetLanguageData();

                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo = new AppReqExtSetLanguageData411.OperatorInfo();
                    if (IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = LogoutAuthKey;
                    }

                    // The reply object is created only to satisfy the call; nothing from it is
                    // copied back to the caller.
                    msgStatusInfo = m_Main.AppReqExtSetLanguageData(reqMessage, ref resMessage);
                    AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
                }
                return seqStatusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    msgStatusInfo = Logout(LogoutAuthKey);
                    AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
                }
            }
        }
        #endregion

        #region GetLanguageData
        /// <summary>
        /// 多言語データの取得要求を行います。
        /// </summary>
        /// <param name="reqGetLanguageData">多言語データを取得する要求で使用する引数</param>
        /// <returns>ステータス情報</returns>
        /// <param name="resGetLanguageData">該当する多言語データを取得する要求のレスポンスで返される引数</param>
        /// <remarks>単体メソッド</remarks>
        public override SeqStatus411.StatusInfo GetLanguageData(ReqGetLanguageData411.ReqGetLanguageData reqGetLanguageData, ref ResGetLanguageData411.ResGetLanguageData resGetLanguageData)
        {
            SeqStatus411.StatusInfo seqStatusInfo = new SeqStatus411.StatusInfo();
            seqStatusInfo.TotalStatus = STATUS_OK;
            MsgStatus411.StatusInfo msgStatusInfo = null;

            // Reading language data needs no key; the caller's request is converted and sent as
            // is, apart from the function version.
            AppReqExtGetLanguageData411.AppReqExtGetLanguageData reqMessage = Convert.GetLanguageDataParameter.ToReqMessage(reqGetLanguageData);
            AppResExtGetLanguageData411.AppResExtGetLanguageData resMessage = new AppResExtGetLanguageData411.AppResExtGetLanguageData();

            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            msgStatusInfo = m_Main.AppReqExtGetLanguageData(reqMessage, ref resMessage);
            AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
            if (seqStatusInfo.TotalStatus == STATUS_OK)
            {
                // The converted reply replaces the caller's object only on success.
                resGetLanguageData = Convert.GetLanguageDataParameter.ToResSdkIF(resMessage);
            }
            return seqStatusInfo;
        }
        #endregion

        #region DeleteLanguageData
        /// <summary>
        /// 多言語データを削除要求を行います。
        /// </summary>
        /// <param name="reqDeleteLanguageData">多言語データを削除する要求で使用する引数</param>
        /// <returns>ステータス情報</returns>
        /// <remarks>単体メソッド</remarks>
        public override SeqStatus411.StatusInfo DeleteLanguageData(ReqDeleteLanguageData411.ReqDeleteLanguageData reqDeleteLanguageData)
        {
            // Deleting language data needs an operator key, so a temporary session is opened when
            // no persistent one exists.
            SeqStatus411.StatusInfo seqStatusInfo = new SeqStatus411.StatusInfo();
            seqStatusInfo.TotalStatus = STATUS_OK;
            MsgStatus411.StatusInfo msgStatusInfo = null;
            string LogoutAuthKey = null;
            try
            {
                if (!IsLogin)
                {
                    msgStatusInfo = Login(ref LogoutAuthKey);
                    AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
                }
                if (seqStatusInfo.TotalStatus == STATUS_OK)
                {
                    AppReqExtDeleteLanguageData411.AppReqExtDeleteLanguageData reqMessage = Convert.DeleteLanguageDataParameter.ToReqMessage(reqDeleteLanguageData);
                    AppResExtDeleteLanguageData411.AppResExtDeleteLanguageData resMessage = new AppResExtDeleteLanguageData411.AppResExtDeleteLanguageData();

                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo = new AppReqExtDeleteLanguageData411.OperatorInfo();
                    if (IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = LogoutAuthKey;
                    }

                    // Only the status of the delete is kept; the reply object is not read.
                    msgStatusInfo = m_Main.AppReqExtDeleteLanguageData(reqMessage, ref resMessage);
                    AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
                }
                return seqStatusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    msgStatusInfo = Logout(LogoutAuthKey);
                    AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
                }
            }
        }
        #endregion

        #region SetCustomApplicationSetting
        /// <summary>
        /// カスタムアプリケーション設定を登録変更要求を行います。
        /// </summary>
        /// <param name="reqSetCustomApplicationSetting">カスタムアプリケーション設定を登録変更する要求で使用する引数</param>
        /// <returns>ステータス情報</returns>
        /// <remarks>単体メソッド</remarks>
        public override SeqStatus411.StatusInfo SetCustomApplicationSetting(ReqSetCustomApplicationSetting411.ReqSetCustomApplicationSetting reqSetCustomApplicationSetting)
        {
            // Changing a custom application setting uses the same temporary-session shape as the
            // other write operations and returns only a status.
            SeqStatus411.StatusInfo seqStatusInfo = new SeqStatus411.StatusInfo();
            seqStatusInfo.TotalStatus = STATUS_OK;
            MsgStatus411.StatusInfo msgStatusInfo = null;
            string LogoutAuthKey = null;
            try
            {
                if (!IsLogin)
                {
                    msgStatusInfo = Login(ref LogoutAuthKey);
                    AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
                }
                if (seqStatusInfo.TotalStatus == STATUS_OK)
                {
                    AppReqExtSetCustomApplicationSetting411.AppReqExtSetCustomApplicationSetting reqMessage = Convert.SetCustomApplicationSettingParameter.ToReqMessage(reqSetCustomApplicationSetting);
                    AppResExtSetCustomApplicationSetting411.AppResExtSetCustomApplicationSetting resMessage = new AppResExtSetCustomApplicationSetting411.AppResExtSetCustomApplicationSetting();

                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo = new AppReqExtSetCustomApplicationSetting411.OperatorInfo();
                    if (IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = LogoutAuthKey;
                    }

                    // The request's outcome is folded into the same status as the login, and the
                    // finally block adds the logout result.
                    msgStatusInfo = m_Main.AppReqExtSetCustomApplicationSetting(reqMessage, ref resMessage);
                    AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
                }
                return seqStatusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    msgStatusInfo = Logout(LogoutAuthKey);
                    AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
                }
            }
        }
        #endregion

        #region GetCustomApplicationSetting
        /// <summary>
        /// カスタムアプリケーション設定の取得要求を行います。
        /// </summary>
        /// <param name="reqGetCustomApplicationSetting">カスタムアプリケーション設定を取得する要求で使用する引数</param>
        /// <returns>ステータス情報</returns>
        /// <param name="resGetCustomApplicationSetting">カスタムアプリケーション設定を取得する要求のレスポンスで返される引数</param>
        /// <remarks>単体メソッド</remarks>
        public override SeqStatus411.StatusInfo GetCustomApplicationSetting(ReqGetCustomApplicationSetting411.ReqGetCustomApplicationSetting reqGetCustomApplicationSetting, ref ResGetCustomApplicationSetting411.ResGetCustomApplicationSetting resGetCustomApplicationSetting)
        {
            // Reading a custom application setting needs no key and opens no session.
            SeqStatus411.StatusInfo seqStatusInfo = new SeqStatus411.StatusInfo();
            seqStatusInfo.TotalStatus = STATUS_OK;
            MsgStatus411.StatusInfo msgStatusInfo = null;

            AppReqExtGetCustomApplicationSetting411.AppReqExtGetCustomApplicationSetting reqMessage = Convert.GetCustomApplicationSettingParameter.ToReqMessage(reqGetCustomApplicationSetting);
            AppResExtGetCustomApplicationSetting411.AppResExtGetCustomApplicationSetting resMessage = new AppResExtGetCustomApplicationSetting411.AppResExtGetCustomApplicationSetting();
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            msgStatusInfo = m_Main.AppReqExtGetCustomApplicationSetting(reqMessage, ref resMessage);
            AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
            if (seqStatusInfo.TotalStatus == STATUS_OK)
            {
                // The caller's object is replaced by the converted reply only when the status
                // stayed OK.
                resGetCustomApplicationSetting = Convert.GetCustomApplicationSettingParameter.ToResSdkIF(resMessage);
            }
            return seqStatusInfo;
        }
        #endregion

        #region SetDeviceSetting
        /// <summary>
        /// 装置情報の設定要求を行います。
        /// </summary>
        /// <param name="reqSetDeviceSetting">装置情報の設定要求で使用する引数。</param>
        /// <returns>ステータス情報</returns>
        /// <remarks>単体メソッド</remarks>
        public override SeqStatus411.StatusInfo SetDeviceSetting(ReqSetDeviceSetting411.ReqSetDeviceSetting reqSetDeviceSetting)
        {
            // Device settings are written under an operator key, persistent or temporary, like the
            // other write operations.
            SeqStatus411.StatusInfo seqStatusInfo = new SeqStatus411.StatusInfo();
            seqStatusInfo.TotalStatus = STATUS_OK;
            string LogoutAuthKey = null;
            try
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref LogoutAuthKey), ref seqStatusInfo);
                }
                if (seqStatusInfo.TotalStatus.Equals(STATUS_OK))
                {
                    AppReqExtSetDeviceSetting411.AppReqExtSetDeviceSetting appReqSetDeviceSetting = null;
                    // Conversion happens only after a usable key exists, so a failed login never
                    // reaches the converter.
                    appReqSetDeviceSetting = Convert.SetDeviceSettingParameter.ToReqMessage(reqSetDeviceSetting);
                    appReqSetDeviceSetting.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    appReqSetDeviceSetting.OperatorInfo = new AppReqExtSetDeviceSetting411.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqSetDeviceSetting.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqSetDeviceSetting.OperatorInfo.AuthKey = LogoutAuthKey;
                    }

                    AppResExtSetDeviceSetting411.AppResExtSetDeviceSetting appResSetDeviceSetting = new AppResExtSetDeviceSetting411.AppResExtSetDeviceSetting();
                    // The reply is created for the call only; its contents are not copied back,
                    // and only its status is used.
                    AddErrorInfo(m_Main.AppReqExtSetDeviceSetting(appReqSetDeviceSetting, ref appResSetDeviceSetting), ref seqStatusInfo);
                }
                return seqStatusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(LogoutAuthKey), ref seqStatusInfo);
                }
            }
        }
        #endregion

        #region GetDeviceSetting
        /// <summary>
        /// 装置情報の取得要求を行います。
        /// </summary>
        /// <param name="reqGetDeviceSetting">装置情報の取得要求で使用する引数。</param>
        /// <returns>ステータス情報</returns>
        /// <param name="resGetDeviceSetting">装置情報の取得要求で返される引数。</param>
        /// <remarks>単体メソッド</remarks>
        public override SeqStatus411.StatusInfo GetDeviceSetting(ReqGetDeviceSetting411.ReqGetDeviceSetting reqGetDeviceSetting, ref ResGetDeviceSetting411.ResGetDeviceSetting resGetDeviceSetting)
        {
            // Unlike the other Get methods, this read goes through the temporary-session pattern
            // and sends an operator key.
            SeqStatus411.StatusInfo seqStatusInfo = new SeqStatus411.StatusInfo();
            seqStatusInfo.TotalStatus = STATUS_OK;
            string LogoutAuthKey = null;
            try
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref LogoutAuthKey), ref seqStatusInfo);
                }
                if (seqStatusInfo.TotalStatus.Equals(STATUS_OK))
                {
                    AppReqExtGetDeviceSetting411.AppReqExtGetDeviceSetting appReqGetDeviceSetting = null;
                    appReqGetDeviceSetting = Convert.GetDeviceSettingParameter.ToReqMessage(reqGetDeviceSetting);
                    appReqGetDeviceSetting.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    appReqGetDeviceSetting.OperatorInfo = new AppReqExtGetDeviceSetting411.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqGetDeviceSetting.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqGetDeviceSetting.OperatorInfo.AuthKey = LogoutAuthKey;
                    }

                    AppResExtGetDeviceSetting411.AppResExtGetDeviceSetting appResGetDeviceSetting = new AppResExtGetDeviceSetting411.AppResExtGetDeviceSetting();
                    AddErrorInfo(m_Main.AppReqExtGetDeviceSetting(appReqGetDeviceSetting, ref appResGetDeviceSetting), ref seqStatusInfo);
                    if (seqStatusInfo.TotalStatus.Equals(STATUS_OK))
                    {
                        // The converted device settings replace the caller's object only when both
                        // the login and the request left the status OK.
                        resGetDeviceSetting = Convert.GetDeviceSettingParameter.ToResSdkIF(appResGetDeviceSetting);
                    }
                }
                return seqStatusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(LogoutAuthKey), ref seqStatusInfo);
                }
            }
        }
        #endregion

        #region Reboot
        /// <summary>
        /// 再起動要求を行います。
        /// </summary>
        /// <param name="reqReboot">再起動要求で使用する引数。</param>
        /// <returns>ステータス情報</returns>
        /// <remarks>どのようなシステム状態からでも実行できるため、単体メソッドとして提供</remarks>
        public override SeqStatus411.StatusInfo Reboot(ReqReboot411.ReqReboot reqReboot)
        {
            // Reboot opens a temporary session like the other write operations, but its finally
            // block closes that session under a narrower condition.
            SeqStatus411.StatusInfo seqStatusInfo = new SeqStatus411.StatusInfo();
            seqStatusInfo.TotalStatus = STATUS_OK;
            string LogoutAuthKey = null;
            try
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref LogoutAuthKey), ref seqStatusInfo);
                }
                if (seqStatusInfo.TotalStatus.Equals(STATUS_OK))
                {
                    AppReqExtReboot411.AppReqExtReboot appReqReboot = null;
                    // The reboot message comes from the converter and then receives the function
                    // version and key, like the other requests.
                    appReqReboot = Convert.RebootParameter.ToReqMessage(reqReboot);
                    appReqReboot.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    appReqReboot.OperatorInfo = new AppReqExtReboot411.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqReboot.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqReboot.OperatorInfo.AuthKey = LogoutAuthKey;
                    }

                    AppResExtReboot411.AppResExtReboot appResReboot = new AppResExtReboot411.AppResExtReboot();
                    // The reboot request's status decides what the finally block does with the
                    // temporary session.
                    AddErrorInfo(m_Main.AppReqExtReboot(appReqReboot, ref appResReboot), ref seqStatusInfo);
                }
                return seqStatusInfo;
            }
            finally
            {
                // Unlike every other method, the temporary session is closed only when the status
                // ended as STATUS_CONNECTION_ERROR. After an accepted reboot, or a failure of
                // another kind, no logout is sent. Example: login succeeds and the reboot reply is
                // a connection error with entries; the temporary key is then logged out and that
                // result is added to the status.
                if (seqStatusInfo.TotalStatus == STATUS_CONNECTION_ERROR)
                {
                    if (!IsLogin)
                    {
                        AddErrorInfo(Logout(LogoutAuthKey), ref seqStatusInfo);
                    }
                }

            }
        }
        #endregion

        #region SetAccountMapConfiguration
        /// <summary>
        /// アカウントマップの基本設定の要求を行います。
        /// </summary>
        /// <param name="reqSetAccountMapConfiguration">アカウントマップ基本設定で使用する引数</param>
        /// <returns>ステータス情報</returns>
        /// <remarks>単体メソッド</remarks>
        public override SeqStatus411.StatusInfo SetAccountMapConfiguration(ReqSetAccountMapConfiguration411.ReqSetAccountMapConfiguration reqSetAccountMapConfiguration)
        {
            // The basic account map configuration is written under an operator key obtained as in
            // the other write operations.
            SeqStatus411.StatusInfo seqStatusInfo = new SeqStatus411.StatusInfo();
            seqStatusInfo.TotalStatus = STATUS_OK;
            string LogoutAuthKey = null;
            try
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref LogoutAuthKey), ref seqStatusInfo);
                }
                if (seqStatusInfo.TotalStatus.Equals(STATUS_OK))
                {
                    AppReqExtSetAccountMapConfiguration411.AppReqExtSetAccountMapConfiguration appReqSetAccountMapConfiguration = null;
                    appReqSetAccountMapConfiguration = Convert.SetAccountMapConfigurationParameter.ToReqMessage(reqSetAccountMapConfiguration);
                    appReqSetAccountMapConfiguration.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    appReqSetAccountMapConfiguration.OperatorInfo = new AppReqExtSetAccountMapConfiguration411.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqSetAccountMapConfiguration.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqSetAccountMapConfiguration.OperatorInfo.AuthKey = LogoutAuthKey;
                    }

                    AppResExtSetAccountMapConfiguration411.AppResExtSetAccountMapConfiguration appResSetAccountMapConfiguration = new AppResExtSetAccountMapConfiguration411.AppResExtSetAccountMapConfiguration();
                    // Only the status is used; the configuration reply carries nothing back to the
                    // caller.
                    AddErrorInfo(m_Main.AppReqExtSetAccountMapConfiguration(appReqSetAccountMapConfiguration, ref appResSetAccountMapConfiguration), ref seqStatusInfo);
                }
                return seqStatusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(LogoutAuthKey), ref seqStatusInfo);
                }
            }
        }
        #endregion

        #region GetAccountMapConfiguration
        /// <summary>
        /// アカウントマップの基本設定の取得要求を行います。
        /// </summary>
        /// <param name="reqGetAccountMapConfiguration">アカウントマップ基本設定で使用する引数</param>
        /// <returns>ステータス情報</returns>
        /// <param name="resGetAccountMapConfiguration">アカウントマップ基本設定で返される引数</param>
        /// <remarks>単体メソッド</remarks>
        public override SeqStatus411.StatusInfo GetAccountMapConfiguration(ReqGetAccountMapConfiguration411.ReqGetAccountMapConfiguration reqGetAccountMapConfiguration, ref ResGetAccountMapConfiguration411.ResGetAccountMapConfiguration resGetAccountMapConfiguration)
        {
            // Reading the account map configuration needs no key and is sent directly.
            SeqStatus411.StatusInfo seqStatusInfo = new SeqStatus411.StatusInfo();
            seqStatusInfo.TotalStatus = STATUS_OK;

            AppReqExtGetAccountMapConfiguration411.AppReqExtGetAccountMapConfiguration appReqGetAccountMapConfiguration = null;
            appReqGetAccountMapConfiguration = Convert.GetAccountMapConfigurationParameter.ToReqMessage(reqGetAccountMapConfiguration);
            appReqGetAccountMapConfiguration.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            AppResExtGetAccountMapConfiguration411.AppResExtGetAccountMapConfiguration appResGetAccountMapConfiguration = new AppResExtGetAccountMapConfiguration411.AppResExtGetAccountMapConfiguration();
            AddErrorInfo(m_Main.AppReqExtGetAccountMapConfiguration(appReqGetAccountMapConfiguration, ref appResGetAccountMapConfiguration), ref seqStatusInfo);
            if (seqStatusInfo.TotalStatus.Equals(STATUS_OK))
            {
                // The caller's object is replaced only when the status stayed OK.
                resGetAccountMapConfiguration = Convert.GetAccountMapConfigurationParameter.ToResSdkIF(appResGetAccountMapConfiguration);
            }
            return seqStatusInfo;
        }
        #endregion

        #region SetAccountMap
        /// <summary>
        /// アカウントマップの登録変更要求を行います。
        /// </summary>
        /// <param name="reqSetAccountMap">アカウントマップ登録変更で使用する引数</param>
        /// <returns>ステータス情報</returns>
        /// <remarks>単体メソッド</remarks>
        public override SeqStatus411.StatusInfo SetAccountMap(ReqSetAccountMap411.ReqSetAccountMap reqSetAccountMap)
        {
            // Writing an account map requires an operator key, so a temporary session is opened
            // when none is held.
            SeqStatus411.StatusInfo seqStatusInfo = new SeqStatus411.StatusInfo();
            seqStatusInfo.TotalStatus = STATUS_OK;
            string LogoutAuthKey = null;
            try
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref LogoutAuthKey), ref seqStatusInfo);
                }
                if (seqStatusInfo.TotalStatus.Equals(STATUS_OK))
                {
                    AppReqExtSetAccountMap411.AppReqExtSetAccountMap appReqSetAccountMap = null;
                    appReqSetAccountMap = Convert.SetAccountMapParameter.ToReqMessage(reqSetAccountMap);
                    appReqSetAccountMap.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    appReqSetAccountMap.OperatorInfo = new AppReqExtSetAccountMap411.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqSetAccountMap.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqSetAccountMap.OperatorInfo.AuthKey = LogoutAuthKey;
                    }

                    AppResExtSetAccountMap411.AppResExtSetAccountMap appResSetAccountMap = new AppResExtSetAccountMap411.AppResExtSetAccountMap();
                    // The reply is kept only for its status, which is folded together with the
                    // login and logout results.
                    AddErrorInfo(m_Main.AppReqExtSetAccountMap(appReqSetAccountMap, ref appResSetAccountMap), ref seqStatusInfo);

                }
                return seqStatusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(LogoutAuthKey), ref seqStatusInfo);
                }
            }
        }
        #endregion

        #region GetAccountMap
        /// <summary>
        /// アカウントマップの取得要求を行います。
        /// </summary>
        /// <param name="reqGetAccountMap">アカウントマップ取得で使用する引数</param>
        /// <returns>ステータス情報</returns>
        /// <param name="resGetAccountMap">対象のアカウントマップ</param>
        /// <remarks>単体メソッド</remarks>
        public override SeqStatus411.StatusInfo GetAccountMap(ReqGetAccountMap411.ReqGetAccountMap reqGetAccountMap, ref ResGetAccountMap411.ResGetAccountMap resGetAccountMap)
        {
            // Reading an account map needs no key and no session, unlike SetAccountMap.
            SeqStatus411.StatusInfo seqStatusInfo = new SeqStatus411.StatusInfo();
            seqStatusInfo.TotalStatus = STATUS_OK;

            AppReqExtGetAccountMap411.AppReqExtGetAccountMap appReqGetAccountMap = null;
            appReqGetAccountMap = Convert.GetAccountMapParameter.ToReqMessage(reqGetAccountMap);
            appReqGetAccountMap.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            AppResExtGetAccountMap411.AppResExtGetAccountMap appResGetAccountMap = new AppResExtGetAccountMap411.AppResExtGetAccountMap();
            AddErrorInfo(m_Main.AppReqExtGetAccountMap(appReqGetAccountMap, ref appResGetAccountMap), ref seqStatusInfo);

            if (seqStatusInfo.TotalStatus.Equals(STATUS_OK))
            {
                // The caller's object is replaced only when the status stayed OK.
                resGetAccountMap = Convert.GetAccountMapParameter.ToResSdkIF(appResGetAccountMap);
            }
            return seqStatusInfo;

        }
        #endregion

        #region Login
        /// <summary>
        /// ログイン処理を実行します。
        /// </summary>
        /// <returns>ステータス情報</returns>
        public override SeqStatus411.StatusInfo Login()
        {
            // The public Login makes the key persistent in m_Authkey. From then on every method
            // uses it instead of opening its own temporary session, until Logout() clears it.
            SeqStatus411.StatusInfo seqStatusInfo = new SeqStatus411.StatusInfo();
            seqStatusInfo.TotalStatus = STATUS_OK;

            //既にログイン状態であればログアウト
            if (IsLogin)
            {
                // An existing session is ended before a new one is opened, so only one key is
                // held. If that logout ends in a connection error, the method returns at once,
                // keeping the old key and IsLogin true. Any other failure is recorded, but the key
                // is dropped and a new login is still attempted.
                AddErrorInfo(Logout(m_Authkey), ref seqStatusInfo);
                if (seqStatusInfo.TotalStatus == STATUS_CONNECTION_ERROR)
                {
                    return seqStatusInfo;
                }
                //認証キーをクリア
                m_Authkey = string.Empty;
            }

            // The private Login writes straight into m_Authkey and only on STATUS_OK, so a failed
            // login leaves the key empty and IsLogin false. Example: already logged in, logout
            // fails with a non-connection error, the key is cleared and the new login succeeds;
            // IsLogin is true, but the returned status still shows the logout error.
            AddErrorInfo(Login(ref m_Authkey), ref seqStatusInfo);

            return seqStatusInfo;
        }
        #endregion

        #region Logout
        /// <summary>
        /// ログアウト処理を実行します。
        /// </summary>
        /// <returns>ステータス情報</returns>
        public override SeqStatus411.StatusInfo Logout()
        {
            SeqStatus411.StatusInfo seqStatusInfo = new SeqStatus411.StatusInfo();
            seqStatusInfo.TotalStatus = STATUS_OK;

            //未ログイン時は処理を抜ける。
            if (!IsLogin)
            {
                // Without a session there is nothing to send, so OK is returned and no message
                // goes to the device.
                seqStatusInfo.TotalStatus = STATUS_OK;
                return seqStatusInfo;
            }

            // The key is cleared only when the status is still OK. After a failure with error
            // entries, IsLogin stays true and the same key is tried again by the next Logout or
            // Login. A failure without error entries leaves the status OK, so the key is cleared
            // then too.
            AddErrorInfo(Logout(m_Authkey), ref seqStatusInfo);
            if (seqStatusInfo.TotalStatus == STATUS_OK)
            {
                //認証キーをクリア
                m_Authkey = string.Empty;
            }
            return seqStatusInfo;
        }
        #endregion

        #region ExecuteConnect
        /// <summary>
        /// 指定したユーザーボックスにメッセージ送信要求を行います。
        /// </summary>
        /// <param name="reqExecuteConnect">連携要求の情報。</param>
        /// <param name="resExecuteConnect">連携要求の応答。</param>
        /// <returns>ステータス情報</returns>
        /// <remarks>単体メソッド</remarks>
        public override SeqStatus411.StatusInfo ExecuteConnect(ReqExecuteConnect411.ReqExecuteConnect reqExecuteConnect, ref ResExecuteConnect411.ResExecuteConnect resExecuteConnect)
        {
            // This request is sent under an operator key, persistent or temporary, and returns a
            // converted reply on success.
            SeqStatus411.StatusInfo seqStatusInfo = new SeqStatus411.StatusInfo();
            seqStatusInfo.TotalStatus = STATUS_OK;
            MsgStatus411.StatusInfo msgStatusInfo = null;
            string LogoutAuthKey = null;
            try
            {
                if (!IsLogin)
                {
                    msgStatusInfo = Login(ref LogoutAuthKey);
                    AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
                }
                if (seqStatusInfo.TotalStatus == STATUS_OK)
                {
                    // Conversion happens inside the login check, so a failed temporary login never
                    // reaches the converter.
                    AppReqExtExecuteConnect411.AppReqExtExecuteConnect reqMessage = Convert.ExecuteConnectParameter.ToReqMessage(reqExecuteConnect);
                    AppResExtExecuteConnect411.AppResExtExecuteConnect resMessage = new AppResExtExecuteConnect411.AppResExtExecuteConnect();

                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo = new AppReqExtExecuteConnect411.OperatorInfo();
                    if (IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = LogoutAuthKey;
                    }

                    msgStatusInfo = m_Main.AppReqExtExecuteConnect(reqMessage, ref resMessage);
                    AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
                    // The reply is converted when this message's own status is OK, checked
                    // directly rather than through seqStatusInfo. A failure without error entries
                    // therefore still skips the conversion.
                    if (msgStatusInfo.TotalStatus.Equals(STATUS_OK))
                    {
                        resExecuteConnect = Convert.ExecuteConnectParameter.ToResSdkIF(resMessage);
                    }
                }
                return seqStatusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    msgStatusInfo = Logout(LogoutAuthKey);
                    AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
                }
            }
        }
        #endregion

        #region InterruptCommunicationCheck
        /// <summary>
        /// 通信が中断中かどうかを確認する要求を行います。
        /// </summary>
        /// <param name="reqInterruptCommunicationCheck">通信中断の確認要求の情報。</param>
        /// <param name="resInterruptCommunicationCheck">通信中断の確認要求の応答。</param>
        /// <returns>ステータス情報</returns>
        public override SeqStatus411.StatusInfo InterruptCommunicationCheck(ReqInterruptCommunicationCheck411.ReqInterruptCommunicationCheck reqInterruptCommunicationCheck, ref ResInterruptCommunicationCheck411.ResInterruptCommunicationCheck resInterruptCommunicationCheck)
        {
            // The interruption check needs no key and opens no session; the converted request is
            // sent with only the function version added.
            AppReqExtInterruptCommunicationCheck411.AppReqExtInterruptCommunicationCheck reqMessage = Convert.InterruptCommunicationCheckParameter.ToReqMessage(reqInterruptCommunicationCheck);
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            AppResExtInterruptCommunicationCheck411.AppResExtInterruptCommunicationCheck resMessage = new AppResExtInterruptCommunicationCheck411.AppResExtInterruptCommunicationCheck();
            SeqStatus411.StatusInfo seqStatusInfo = new SeqStatus411.StatusInfo();
            seqStatusInfo.TotalStatus = STATUS_OK;

            AddErrorInfo(m_Main.AppReqExtInterruptCommunicationCheck(reqMessage, ref resMessage), ref seqStatusInfo);

            if (seqStatusInfo.TotalStatus.Equals(STATUS_OK))
            {
                // The caller's object is replaced only when the status stayed OK.
                resInterruptCommunicationCheck = Convert.InterruptCommunicationCheckParameter.ToResSdkIF(resMessage);
            }
            return seqStatusInfo;
        }
        #endregion

        #region DeleteIcon
        /// <summary>
        /// 任意アイコンの削除要求を行います。
        /// </summary>
        /// <param name="reqDeleteIcon">任意アイコンの削除要求で使用する引数設定クラス。</param>
        /// <returns>ステータス情報</returns>
        public override SeqStatus411.StatusInfo DeleteIcon(ReqDeleteIcon411.ReqDeleteIcon reqDeleteIcon)
        {
            // Deleting an icon needs an operator key, obtained persistent or temporary as in the
            // other write operations.
            SeqStatus411.StatusInfo seqStatusInfo = new SeqStatus411.StatusInfo();
            seqStatusInfo.TotalStatus = STATUS_OK;
            MsgStatus411.StatusInfo msgStatusInfo = null;
            string LogoutAuthKey = null;
            try
            {
                if (!IsLogin)
                {
                    msgStatusInfo = Login(ref LogoutAuthKey);
                    AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
                }
                if (seqStatusInfo.TotalStatus == STATUS_OK)
                {
                    AppReqExtDeleteIcon411.AppReqExtDeleteIcon reqMessage = Convert.DeleteIconParameter.ToReqMessage(reqDeleteIcon);
                    AppResExtDeleteIcon411.AppResExtDeleteIcon resMessage = new AppResExtDeleteIcon411.AppResExtDeleteIcon();

                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo = new AppReqExtDeleteIcon411.OperatorInfo();
                    if (IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = LogoutAuthKey;
                    }

                    // Only the status of the delete is used; the reply object is not read.
                    msgStatusInfo = m_Main.AppReqExtDeleteIcon(reqMessage, ref resMessage);
                    AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
                }
                return seqStatusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    msgStatusInfo = Logout(LogoutAuthKey);
                    AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
                }
            }
        }
        #endregion

        #region SetBrowserCertificate
        /// <summary>
        /// ブラウザー証明書の登録を行います。
        /// </summary>
        /// <param name="reqSetBrowserCertificate">ブラウザー証明書設定要求。</param>
        /// <param name="resSetBrowserCertificate">ブラウザー証明書設定応答。</param>
        /// <returns>ステータス情報</returns>
        /// <remarks>単体メソッド</remarks>
        public override SeqStatus411.StatusInfo SetBrowserCertificate(ReqSetBrowserCertificate411.ReqSetBrowserCertificate reqSetBrowserCertificate, ref ResSetBrowserCertificate411.ResSetBrowserCertificate resSetBrowserCertificate)
        {
            // Registering a browser certificate needs an operator key, and the reply is converted
            // back for the caller on success.
            SeqStatus411.StatusInfo seqStatusInfo = new SeqStatus411.StatusInfo();
            seqStatusInfo.TotalStatus = STATUS_OK;
            MsgStatus411.StatusInfo msgStatusInfo = null;
            string LogoutAuthKey = null;
            try
            {
                if (!IsLogin)
                {
                    msgStatusInfo = Login(ref LogoutAuthKey);
                    AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
                }
                if (seqStatusInfo.TotalStatus == STATUS_OK)
                {
                    AppReqExtSetBrowserCertificate411.AppReqExtSetBrowserCertificate reqMessage = Convert.SetBrowserCertificateParameter.ToReqMessage(reqSetBrowserCertificate);
                    AppResExtSetBrowserCertificate411.AppResExtSetBrowserCertificate resMessage = new AppResExtSetBrowserCertificate411.AppResExtSetBrowserCertificate();

                    // After conversion, certificate type, password, file name, signed form and
                    // FileStream are set again straight from the request, so these values reach
                    // the device as the caller gave them whatever the converter produced for them.
                    reqMessage.CertificateType = reqSetBrowserCertificate.CertificateType;
                    reqMessage.Password = reqSetBrowserCertificate.Password;
                    reqMessage.FileName = reqSetBrowserCertificate.FileName;
                    reqMessage.theSignedForm = reqSetBrowserCertificate.theSignedForm;
                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo = new AppReqExtSetBrowserCertificate411.OperatorInfo();
                    reqMessage.FileStream = reqSetBrowserCertificate.FileStream;

                    if (IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = LogoutAuthKey;
                    }

                    msgStatusInfo = m_Main.AppReqExtSetBrowserCertificate(reqMessage, ref resMessage);
                    AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
                    // resMessage is passed by ref, so the null check guards against m_Main leaving
                    // it null. The converted reply then replaces the caller's object.
                    if (seqStatusInfo.TotalStatus == STATUS_OK && resMessage != null)
                    {
                        resSetBrowserCertificate = Convert.SetBrowserCertificateParameter.ToResSdkIF(resMessage);
                    }
                }
                return seqStatusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    msgStatusInfo = Logout(LogoutAuthKey);
                    AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
                }
            }
        }
        #endregion

        #region GetBrowserCertificateList
        /// <summary>
        /// ブラウザー証明書情報の取得を行います。
        /// </summary>
        /// <param name="reqGetBrowserCertificateList">ブラウザー証明書情報取得要求。</param>
        /// <param name="resGetBrowserCertificateList">ブラウザー証明書情報取得応答。</param>
        /// <returns>ステータス情報</returns>
        public override SeqStatus411.StatusInfo GetBrowserCertificateList(ReqGetBrowserCertificateList411.ReqGetBrowserCertificateList reqGetBrowserCertificateList, ref ResGetBrowserCertificateList411.ResGetBrowserCertificateList resGetBrowserCertificateList)
        {
            // Listing browser certificates goes through the temporary-session pattern even though
            // it only reads.
            SeqStatus411.StatusInfo seqStatusInfo = new SeqStatus411.StatusInfo();
            seqStatusInfo.TotalStatus = STATUS_OK;
            MsgStatus411.StatusInfo msgStatusInfo = null;
            string LogoutAuthKey = null;
            try
            {
                if (!IsLogin)
                {
                    msgStatusInfo = Login(ref LogoutAuthKey);
                    AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
                }
                if (seqStatusInfo.TotalStatus == STATUS_OK)
                {
                    AppReqExtGetBrowserCertificateList411.AppReqExtGetBrowserCertificateList reqMessage = Convert.GetBrowserCertificateListParameter.ToReqMessage(reqGetBrowserCertificateList);
                    AppResExtGetBrowserCertificateList411.AppResExtGetBrowserCertificateList resMessage = new AppResExtGetBrowserCertificateList411.AppResExtGetBrowserCertificateList();

                    // The certificate type is copied from the request after conversion, so the
                    // caller's value is the one sent.
                    reqMessage.CertificateType = reqGetBrowserCertificateList.CertificateType;
                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo = new AppReqExtGetBrowserCertificateList411.OperatorInfo();

                    if (IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = LogoutAuthKey;
                    }

                    msgStatusInfo = m_Main.AppReqExtGetBrowserCertificateList(reqMessage, ref resMessage);

                    AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
                    // The caller's object is replaced only when the status is OK and a reply
                    // object exists.
                    if (seqStatusInfo.TotalStatus == STATUS_OK && resMessage != null)
                    {
                        resGetBrowserCertificateList = Convert.GetBrowserCertificateListParameter.ToResSdkIF(resMessage);
                    }
                }
                return seqStatusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    msgStatusInfo = Logout(LogoutAuthKey);
                    AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
                }
            }
        }
        #endregion

        #region DeleteBrowserCertificate
        /// <summary>
        /// ブラウザー証明書の削除を行います。
        /// </summary>
        /// <param name="reqDeleteBrowserCertificate">ブラウザー証明書削除要求。</param>
        /// <returns>ステータス情報</returns>
        public override SeqStatus411.StatusInfo DeleteBrowserCertificate(ReqDeleteBrowserCertificate411.ReqDeleteBrowserCertificate reqDeleteBrowserCertificate)
        {
            // Deleting a browser certificate requires an operator key, obtained as in the other
            // write operations.
            SeqStatus411.StatusInfo seqStatusInfo = new SeqStatus411.StatusInfo();
            seqStatusInfo.TotalStatus = STATUS_OK;
            MsgStatus411.StatusInfo msgStatusInfo = null;
            string LogoutAuthKey = null;
            try
            {
                if (!IsLogin)
                {
                    msgStatusInfo = Login(ref LogoutAuthKey);
                    AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
                }
                if (seqStatusInfo.TotalStatus == STATUS_OK)
                {
                    AppReqExtDeleteBrowserCertificate411.AppReqExtDeleteBrowserCertificate reqMessage = Convert.DeleteBrowserCertificateParameter.ToReqMessage(reqDeleteBrowserCertificate);
                    AppResExtDeleteBrowserCertificate411.AppResExtDeleteBrowserCertificate resMessage = new AppResExtDeleteBrowserCertificate411.AppResExtDeleteBrowserCertificate();

                    // The certificate ID is set straight from the request after conversion, so the
                    // caller's value is the one sent.
                    reqMessage.CertificateID = reqDeleteBrowserCertificate.CertificateID;
                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo = new AppReqExtDeleteBrowserCertificate411.OperatorInfo();
                    if (IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = LogoutAuthKey;
                    }

                    msgStatusInfo = m_Main.AppReqExtDeleteBrowserCertificate(reqMessage, ref resMessage);

                    AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
                }
                return seqStatusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    msgStatusInfo = Logout(LogoutAuthKey);
                    AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
                }
            }
        }
        #endregion

        #region SetBrowserApplicationCertificate
        /// <summary>
        /// アプリケーション用ブラウザー証明書の設定を行います。
        /// </summary>
        /// <param name="reqSetBrowserApplicationCertificate">ブラウザー証明書設定要求。</param>
        /// <returns>ステータス情報</returns>
        public override SeqStatus411.StatusInfo SetBrowserApplicationCertificate(ReqSetBrowserApplicationCertificate411.ReqSetBrowserApplicationCertificate reqSetBrowserApplicationCertificate)
        {
            // Setting a browser certificate for one application uses the temporary-session pattern
            // and returns only a status.
            SeqStatus411.StatusInfo seqStatusInfo = new SeqStatus411.StatusInfo();
            seqStatusInfo.TotalStatus = STATUS_OK;
            MsgStatus411.StatusInfo msgStatusInfo = null;
            string LogoutAuthKey = null;
            try
            {
                if (!IsLogin)
                {
                    msgStatusInfo = Login(ref LogoutAuthKey);
                    AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
                }
                if (seqStatusInfo.TotalStatus == STATUS_OK)
                {
                    AppReqExtSetBrowserApplicationCertificate411.AppReqExtSetBrowserApplicationCertificate reqMessage = Convert.SetBrowserApplicationCertificateParameter.ToReqMessage(reqSetBrowserApplicationCertificate);
                    AppResExtSetBrowserApplicationCertificate411.AppResExtSetBrowserApplicationCertificate resMessage = new AppResExtSetBrowserApplicationCertificate411.AppResExtSetBrowserApplicationCertificate();

                    // The message's ApplicationRegistration is written into, not created here, so
                    // this relies on the converter having created it. The caller's request must
                    // also carry a non-null ApplicationRegistration.
                    reqMessage.ApplicationRegistration.ID = reqSetBrowserApplicationCertificate.ApplicationRegistration.ID;
                    reqMessage.ApplicationRegistration.No = reqSetBrowserApplicationCertificate.ApplicationRegistration.No;
                    reqMessage.Password = reqSetBrowserApplicationCertificate.Password;
                    reqMessage.FileName = reqSetBrowserApplicationCertificate.FileName;
                    reqMessage.theSignedForm = reqSetBrowserApplicationCertificate.theSignedForm;
                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo = new AppReqExtSetBrowserApplicationCertificate411.OperatorInfo();
                    // The certificate stream is handed on from the request as is, alongside the
                    // password, file name and signed form copied just above.
                    reqMessage.FileStream = reqSetBrowserApplicationCertificate.FileStream;

                    if (IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = LogoutAuthKey;
                    }

                    msgStatusInfo = m_Main.AppReqExtSetBrowserApplicationCertificate(reqMessage, ref resMessage);

                    AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
                }
                return seqStatusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    msgStatusInfo = Logout(LogoutAuthKey);
                    AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
                }
            }
        }
        #endregion

        #region GetBrowserApplicationCertificate
        /// <summary>
        /// アプリケーション用ブラウザー証明書の取得を行います。
        /// </summary>
        /// <param name="reqGetBrowserApplicationCertificate">アプリケーション用ブラウザー証明書取得要求。</param>
        /// <param name="resGetBrowserApplicationCertificate">アプリケーション用ブラウザー証明書取得応答。</param>
        /// <returns>ステータス情報</returns>
        public override SeqStatus411.StatusInfo GetBrowserApplicationCertificate(ReqGetBrowserApplicationCertificate411.ReqGetBrowserApplicationCertificate reqGetBrowserApplicationCertificate, ref ResGetBrowserApplicationCertificate411.ResGetBrowserApplicationCertificate resGetBrowserApplicationCertificate)
        {
            // Reading an application's browser certificate requires an operator key, and the
            // result includes the certificate stream from the reply.
            SeqStatus411.StatusInfo seqStatusInfo = new SeqStatus411.StatusInfo();
            seqStatusInfo.TotalStatus = STATUS_OK;
            MsgStatus411.StatusInfo msgStatusInfo = null;
            string LogoutAuthKey = null;
            try
            {
                if (!IsLogin)
                {
                    msgStatusInfo = Login(ref LogoutAuthKey);
                    AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
                }
                if (seqStatusInfo.TotalStatus == STATUS_OK)
                {
                    AppReqExtGetBrowserApplicationCertificate411.AppReqExtGetBrowserApplicationCertificate reqMessage = Convert.GetBrowserApplicationCertificateParameter.ToReqMessage(reqGetBrowserApplicationCertificate);
                    AppResExtGetBrowserApplicationCertificate411.AppResExtGetBrowserApplicationCertificate resMessage = new AppResExtGetBrowserApplicationCertificate411.AppResExtGetBrowserApplicationCertificate();

                    // Here a new registration object is created before ID and No are copied, so
                    // the caller's request must have a non-null ApplicationRegistration.
                    reqMessage.ApplicationRegistration = new AppReqExtGetBrowserApplicationCertificate411.ApplicationRegistration();
                    reqMessage.ApplicationRegistration.ID = reqGetBrowserApplicationCertificate.ApplicationRegistration.ID;
                    reqMessage.ApplicationRegistration.No = reqGetBrowserApplicationCertificate.ApplicationRegistration.No;
                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo = new AppReqExtGetBrowserApplicationCertificate411.OperatorInfo();
                    if (IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = LogoutAuthKey;
                    }

                    msgStatusInfo = m_Main.AppReqExtGetBrowserApplicationCertificate(reqMessage, ref resMessage);

                    AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
                    if (seqStatusInfo.TotalStatus == STATUS_OK)
                    {
                        if (resMessage != null)
                        {
                            // The converter builds the result, and the reply's FileStream is
                            // attached afterwards, so the caller receives the stream object the
                            // reply held.
                            resGetBrowserApplicationCertificate = Convert.GetBrowserApplicationCertificateParameter.ToResSdkIF(resMessage);
                            resGetBrowserApplicationCertificate.FileStream = resMessage.FileStream;
                        }
                    }
                }
                return seqStatusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    msgStatusInfo = Logout(LogoutAuthKey);
                    AddErrorInfo(msgStatusInfo, ref seqStatusInfo);
                }
            }
        }
        #endregion

        #region 内部メソッド
        #region Login
        /// <summary>
        /// SDKで使用するログイン処理を行います。
        /// </summary>
        /// <param name="authKey">認証キー</param>
        /// <returns>ステータス情報</returns>
        private MsgStatus411.StatusInfo Login(ref string authKey)
        {
            // The checks run in this order, and each throws SDKLibraryInvalidOperationException
            // before anything is sent; the exception leaves the calling sequence method after its
            // finally block. Only null is rejected, so an empty user name or password passes and
            // goes to the device.
            if (null == m_AppReqExtLogin)
            {
                throw new SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOGIN_SETTING);
            }

            if (null == m_AppReqExtLogin.OperatorInfo)
            {
                throw new SDKLibraryInvalidOperationException(NOT_SET_OPERATOR_INFO);
            }

            if (null == m_AppReqExtLogin.OperatorInfo.UserName)
            {
                throw new SDKLibraryInvalidOperationException(NOT_SET_USER_NAME);
            }

            if (null == m_AppReqExtLogin.OperatorInfo.UserPassword)
            {
                throw new SDKLibraryInvalidOperationException(NOT_SET_USER_PASSWORD);
            }

            // DeviceLock is checked last, so a request missing both operator data and DeviceLock
            // reports the operator problem first.
            if (null == m_AppReqExtLogin.DeviceLock)
            {
                throw new SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOCK);
            }

            // The shared request object is sent again on every login with only this field
            // refreshed.
            m_AppReqExtLogin.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtLogin411.AppResExtLogin resai = new AppResExtLogin411.AppResExtLogin();
            MsgStatus411.StatusInfo ret = m_Main.AppReqExtLogin(m_AppReqExtLogin, ref resai);

            if (ret.TotalStatus == STATUS_OK)
            {
                // authKey is written only on success. On failure the caller's variable keeps its
                // previous value, which is null for LogoutAuthKey and empty for m_Authkey.
                authKey = resai.OperatorInfo.AuthKey;
            }

            // The raw message status is returned, and callers fold it into their sequence status
            // with AddErrorInfo.
            return ret;
        }
        #endregion

        #region Logout
        /// <summary>
        /// SDKで使用するログアウト処理を行います。
        /// </summary>
        /// <param name="authKey">認証キー</param>
        /// <returns>ステータス情報</returns>
        private MsgStatus411.StatusInfo Logout(string authKey)
        {
            // A null or empty key means no session was opened, so null is returned and nothing is
            // sent. AddErrorInfo treats null as no error, so the finally blocks can call this
            // without checking whether a login happened.
            if (string.IsNullOrEmpty(authKey))
            {
                return null;
            }

            AppReqExtLogout411.AppReqExtLogout reqMessage = new AppReqExtLogout411.AppReqExtLogout();
            AppResExtLogout411.AppResExtLogout resMessage = new AppResExtLogout411.AppResExtLogout();

            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            reqMessage.OperatorInfo = new AppReqExtLogout411.OperatorInfo();
            // Only the key identifies the session to close; no user data is sent with the logout.
            reqMessage.OperatorInfo.AuthKey = authKey;

            return m_Main.AppReqExtLogout(reqMessage, ref resMessage);
        }
        #endregion

        #region AddErrorInfo
        /// <summary>
        /// アプリケーションで使用している内部通知のMessageSetupのステータス情報をSequenceSetupのステータス情報へ変換して格納します。
        /// </summary>
        /// <param name="messageStatusInfo">アプリケーションで使用している内部通知のMessageSetupのステータス情報</param>
        /// <param name="sequenceStatusInfo">SequenceSetupのステータス情報が格納されている参照パラメータ</param>
        private void AddErrorInfo(MsgStatus411.StatusInfo messageStatusInfo, ref SeqStatus411.StatusInfo sequenceStatusInfo)
        {
            // Only a non-null, non-OK status that carries a StatusErrorInfo array changes the
            // sequence status. A failure reported without that array leaves it as it was, which is
            // why some callers also check the message status directly.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != STATUS_OK && messageStatusInfo.ErrorInfoList != null && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
            {
                // TotalStatus is overwritten, not combined, so when several steps fail the last
                // one's status wins while error entries from all of them accumulate. Example: a
                // failed request with two entries followed by a failed logout with one returns the
                // logout status and three entries.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;

                // The list is created only when none exists yet, so entries recorded by earlier
                // steps are kept.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new SeqStatus411.ErrorInfoList();
                }

                foreach (MsgStatus411.StatusErrorInfo info in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // The two status types come from different libraries, so each entry is copied
                    // through CopyValue.AToB into a new sequence-side entry. The object-typed
                    // variables match AToB's parameters, the target being passed by ref.
                    object sourceInfo = info;
                    object copiedInfo = new SeqStatus411.StatusErrorInfo();

                    // An entry that AToB reports as not copied is skipped without any error being
                    // raised; a copied one is cloned before being added to the list.
                    if (new Convert.CopyValue().AToB(sourceInfo, ref copiedInfo))
                    {
                        SeqStatus411.StatusErrorInfo copied = ((SeqStatus411.StatusErrorInfo)copiedInfo).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(copied);
                    }
                }
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
