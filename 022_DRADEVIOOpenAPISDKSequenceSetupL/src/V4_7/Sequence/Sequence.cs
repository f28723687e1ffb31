/*
 * Carries out each device operation of message set 4.7 for the SDK. Each operation builds a
 * message-library request, mostly through a *Parameter converter, stamps the FunctionVersion read
 * from m_Main's communication setting, sends it through m_Main, and converts the reply back only
 * while the merged status is still "1". Operations that need an auth key use m_Authkey when a
 * session was opened through the public Login. Otherwise they sign in with a temporary key and
 * sign out again in a finally block. AddErrorInfo folds every message-level status into one SDK
 * StatusInfo, so login, operation and logout failures all surface in a single result. m_Authkey is
 * the only state shared between calls, and IsLogin is derived from it alone.
 */
using System;
using RequestExtLogin = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtLoginNS;
using ResponseExtLogin = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtLoginNS;
using RequestExtLogout = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtLogoutNS;
using ResponseExtLogout = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtLogoutNS;
using RequestExtConfirm = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtConfirmNS;
using ResponseExtConfirm = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtConfirmNS;
using RequestExtGetDeviceInfo = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtGetDeviceInfoNS;
using ResponseExtGetDeviceInfo = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetDeviceInfoNS;
using RequestExtDeleteApplication = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtDeleteApplicationNS;
using ReponseExtDeleteApplication = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtDeleteApplicationNS;
using RequestExtGetApplicationList = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtGetApplicationListNS;
using ResponseExtGetApplicationList = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetApplicationListNS;
using RequestExtSetApplication = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetApplicationNS;
using ResponseExtSetApplication = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtSetApplicationNS;
using RequestExtGetApplicationDetails = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtGetApplicationDetailsNS;
using ResponseExtGetApplicationDetails = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetApplicationDetailsNS;
using RequestExtGetCustomControl = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtGetCustomControlNS;
using ResponseExtGetCustomControl = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetCustomControlNS;
using RequestExtSetApplicationDetails = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetApplicationDetailsNS;
using ResponseExtSetApplicationDetails = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtSetApplicationDetailsNS;
using RequestExtSetCustomControl = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetCustomControlNS;
using ResponseExtSetCustomControl = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtSetCustomControlNS;
using RequestExtSetIcon = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetIconNS;
using ResponseExtSetIcon = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtSetIconNS;
using RequestExtGetIcon = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtGetIconNS;
using ResponseExtGetIcon = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetIconNS;
using RequestExtSetLanguageData = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetLanguageDataNS;
using ResponseExtSetLanguageData = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtSetLanguageDataNS;
using RequestExtGetLanguageData = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtGetLanguageDataNS;
using ResponseExtGetLanguageData = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetLanguageDataNS;
using RequestExtDeleteLanguageData = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtDeleteLanguageDataNS;
using ResponseExtDeleteLanguageData = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtDeleteLanguageDataNS;
using RequestExtSetCustomApplicationSetting = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetCustomApplicationSettingNS;
using ResponseExtSetCustomApplicationSetting = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtSetCustomApplicationSettingNS;
using RequestExtGetCustomApplicationSetting = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtGetCustomApplicationSettingNS;
using ResponseExtGetCustomApplicationSetting = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetCustomApplicationSettingNS;
using RequestExtSetDeviceSetting = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetDeviceSettingNS;
using ResponseExtSetDeviceSetting = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtSetDeviceSettingNS;
using RequestExtGetDeviceSetting = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtGetDeviceSettingNS;
using ResponseExtGetDeviceSetting = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetDeviceSettingNS;
using RequestExtReboot = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtRebootNS;
using ResponseExtReboot = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtRebootNS;
using RequestExtSetAccountMapConfiguration = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetAccountMapConfigurationNS;
using ResponseExtSetAccountMapConfiguration = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtSetAccountMapConfigurationNS;
using RequestExtGetAccountMapConfiguration = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtGetAccountMapConfigurationNS;
using ResponseExtGetAccountMapConfiguration = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetAccountMapConfigurationNS;
using RequestExtSetAccountMap = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetAccountMapNS;
using ResponseExtSetAccountMap = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtSetAccountMapNS;
using RequestExtGetAccountMap = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtGetAccountMapNS;
using ResponseExtGetAccountMap = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetAccountMapNS;
using RequestExtDeleteIcon = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtDeleteIconNS;
using ResponseExtDeleteIcon = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtDeleteIconNS;
using RequestExtSetBrowserCertificate = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetBrowserCertificateNS;
using ResponseExtSetBrowserCertificate = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtSetBrowserCertificateNS;
using RequestExtGetBrowserCertificateList = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtGetBrowserCertificateListNS;
using ResponseExtGetBrowserCertificateList = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetBrowserCertificateListNS;
using RequestExtDeleteBrowserCertificate = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtDeleteBrowserCertificateNS;
using ResponseExtDeleteBrowserCertificate = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtDeleteBrowserCertificateNS;
using RequestExtSetBrowserApplicationCertificate = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetBrowserApplicationCertificateNS;
using ResponseExtSetBrowserApplicationCertificate = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtSetBrowserApplicationCertificateNS;
using RequestExtGetBrowserApplicationCertificate = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtGetBrowserApplicationCertificateNS;
using ResponseExtGetBrowserApplicationCertificate = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtLoginNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtLogoutNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtLogoutNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtGetApplicationListNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetApplicationListNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtGetCustomControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetCustomControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtSetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtRebootNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtRebootNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtSetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtDeleteIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtDeleteIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtDeleteBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtDeleteBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtSetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using CommonParameter = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Sequence
{
    /// <summary>
    /// Sequenceクラス
    /// </summary>
    internal class Sequence : SequenceManager
    {
        #region Public Methods

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="mainControlManager">MessageSetupController</param>
        /// <param name="deviceLoginSetting">ログイン設定</param>
        public Sequence(DRADEVIO.OpenAPISDK.MessageSetup4_7Library.MainControlManager mainControlManager,
            CommonParameter.Common.DeviceLoginSettingNS.DeviceLoginSetting deviceLoginSetting)
        {
            // deviceLoginSetting is dereferenced without a check, so it must not be null.
            // m_Authkey starts as string.Empty rather than null, which lets IsLogin call Equals on
            // it and report false until a public Login succeeds.
            m_Authkey = string.Empty;
            // Every operation sends through this manager. Each reads FunctionVersion from its
            // DeviceCommunicationSetting at call time, so a later change to that setting reaches
            // the next request without rebuilding this object.
            m_Main = mainControlManager;

            // *** ログインアプリケーションの設定 ***
            m_AppReqExtLogin = new RequestExtLogin.AppReqExtLogin();

            //DeviceLockの設定
            m_AppReqExtLogin.DeviceLock = deviceLoginSetting.DeviceLock;

            // Without operator info, the login request keeps the OperatorInfo that the new object
            // was created with. The private Login checks it for null and throws
            // NOT_SET_OPERATOR_INFO at the first operation that needs a key, not here in the
            // constructor.
            if (deviceLoginSetting.OperatorInfo != null)
            {
                // The credentials go into a new OperatorInfo owned by this instance and reused for
                // every sign-in. Assigning other strings to the setting's OperatorInfo later
                // therefore does not change what is sent. Null values are only caught later, by
                // the private Login.
                m_AppReqExtLogin.OperatorInfo = new RequestExtLogin.OperatorInfo();
                m_AppReqExtLogin.OperatorInfo.UserName = deviceLoginSetting.OperatorInfo.UserName;
                m_AppReqExtLogin.OperatorInfo.UserPassword = deviceLoginSetting.OperatorInfo.UserPassword;
            }
        }


        /// <summary>
        /// デバイス情報取得
        /// </summary>
        /// <param name="deviceInfo">デバイス情報取得応答</param>
        /// <returns>処理結果</returns>
        public override CommonParameter.StatusInfoNS.StatusInfo GetDeviceInfo(
            ref CommonParameter.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            //デバイス情報要求A
            RequestExtGetDeviceInfo.AppReqExtGetDeviceInfo appReqExtGetDeviceInfo
                = new RequestExtGetDeviceInfo.AppReqExtGetDeviceInfo();
            // No OperatorInfo is set on this request, so device info is read without the temporary
            // login and logout that the changing operations wrap around their requests.
            appReqExtGetDeviceInfo.FunctionVersion
                = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //デバイス情報応答A
            ResponseExtGetDeviceInfo.AppResExtGetDeviceInfo appResExtGetDeviceInfo
                = new ResponseExtGetDeviceInfo.AppResExtGetDeviceInfo();

            //処理結果
            CommonParameter.StatusInfoNS.StatusInfo statusInfo = new CommonParameter.StatusInfoNS.StatusInfo();
            // The result starts as "1". Only AddErrorInfo can move it away, and only for a failing
            // message status that carries an error list.
            statusInfo.TotalStatus = "1";


            //デバイス情報取得
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(appReqExtGetDeviceInfo, ref appResExtGetDeviceInfo), ref statusInfo);

            // On failure the caller's deviceInfo is left as it was passed in. It is replaced by a
            // newly converted object only when the merged status is still "1".
            if (statusInfo.TotalStatus.Equals("1"))
            {
                //デバイス情報応答B
                deviceInfo = DeviceInfoParameter.ToResSdkIF(appResExtGetDeviceInfo);
            }

            // Only the status of the single device-info request is returned; no login or logout
            // status can be part of it.
            return statusInfo;
        }


        /// <summary>
        /// 疎通確認
        /// </summary>
        /// <param name="reqConfirm">疎通確認要求</param>
        /// <param name="resConfirm">疎通確認応答</param>
        /// <returns>処理結果</returns>
        public override CommonParameter.StatusInfoNS.StatusInfo Confirm(
            CommonParameter.ReqConfirmNS.ReqConfirm reqConfirm, ref CommonParameter.ResConfirmNS.ResConfirm resConfirm)
        {
            //疎通確認要求A
            RequestExtConfirm.AppReqExtConfirm appReqExtConfirm
                = ConfirmParameter.ToReqMessage(reqConfirm);
            // The SDK request is converted first and FunctionVersion is stamped afterwards, so any
            // version the converter wrote is overwritten by the current setting.
            appReqExtConfirm.FunctionVersion
                = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //疎通確認応答A
            ResponseExtConfirm.AppResExtConfirm appResExtConfirm
                = new ResponseExtConfirm.AppResExtConfirm();

            //処理結果
            CommonParameter.StatusInfoNS.StatusInfo statusInfo = new CommonParameter.StatusInfoNS.StatusInfo();
            // As with the other read-style operations, no OperatorInfo is attached, so no
            // temporary login is needed and there is no finally block.
            statusInfo.TotalStatus = "1";


            //疎通確認
            AddErrorInfo(m_Main.AppReqExtConfirm(appReqExtConfirm, ref appResExtConfirm), ref statusInfo);

            // resConfirm is replaced by the converted reply only on "1". A failed confirm returns
            // its error list and leaves the caller's object untouched.
            if (statusInfo.TotalStatus.Equals("1"))
            {
                //疎通確認応答B
                resConfirm = ConfirmParameter.ToResSdkIF(appResExtConfirm);
            }

            // The returned status reflects only the confirm request.
            return statusInfo;
        }


        /// <summary>
        /// アプリケーション登録一覧の取得
        /// </summary>
        /// <param name="resGetApplicationList">アプリケーション登録一覧応答</param>
        /// <returns>処理結果</returns>
        public override CommonParameter.StatusInfoNS.StatusInfo GetApplicationList(
            ref CommonParameter.ResGetApplicationListNS.ResGetApplicationList resGetApplicationList)
        {
            //アプリケーション登録一覧要求
            RequestExtGetApplicationList.AppReqExtGetApplicationList appReqExtGetApplicationList
                = new RequestExtGetApplicationList.AppReqExtGetApplicationList();
            // The list request carries nothing but FunctionVersion; there is no SDK request to
            // convert.
            appReqExtGetApplicationList.FunctionVersion
                = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //アプリケーション登録一覧応答
            ResponseExtGetApplicationList.AppResExtGetApplicationList appResExtGetApplicationList
                = new ResponseExtGetApplicationList.AppResExtGetApplicationList();

            //処理結果
            CommonParameter.StatusInfoNS.StatusInfo statusInfo = new CommonParameter.StatusInfoNS.StatusInfo();
            // No error yet; AddErrorInfo replaces this value if the list request fails with an
            // error list.
            statusInfo.TotalStatus = "1";


            // アプリケーション登録一覧
            AddErrorInfo(m_Main.AppReqExtGetApplicationList(appReqExtGetApplicationList, ref appResExtGetApplicationList), ref statusInfo);

            // A failed request leaves resGetApplicationList exactly as the caller passed it.
            if (statusInfo.TotalStatus.Equals("1"))
            {
                //アプリケーション登録一覧応答
                resGetApplicationList = GetApplicationListParameter.ToResSdkIF(appResExtGetApplicationList);
            }

            // Only the list request contributes to this status.
            return statusInfo;
        }


        /// <summary>
        /// アプリケーション削除
        /// </summary>
        /// <param name="reqDeleteApplication">アプリケーション削除要求</param>
        /// <param name="resDeleteApplication">アプリケーション削除応答</param>
        /// <returns>処理結果</returns>
        public override CommonParameter.StatusInfoNS.StatusInfo DeleteApplication(
            CommonParameter.ReqDeleteApplicationNS.ReqDeleteApplication reqDeleteApplication,
            ref CommonParameter.ResDeleteApplicationNS.ResDeleteApplication resDeleteApplication)
        {
            //応答
            CommonParameter.StatusInfoNS.StatusInfo statusInfo = new CommonParameter.StatusInfoNS.StatusInfo();
            // statusInfo gathers the results of up to three requests in this method: the temporary
            // login, the delete, and the temporary logout.
            statusInfo.TotalStatus = "1";

            //認証キー格納用
            string authkey = null;

            // The finally block closes a temporary session opened below even when conversion or
            // the send throws.
            try
            {
                //ログイン未実施の場合
                if (!IsLogin)
                {
                    // Runs only when no session was opened through the public Login. The private
                    // Login writes the temporary key into authkey on success and leaves it null on
                    // failure; in that case the finally's Logout(null) sends nothing and returns
                    // null.
                    AddErrorInfo(Login(ref authkey), ref statusInfo);
                }

                // A failed temporary login skips the delete entirely; statusInfo then already
                // holds the login errors.
                if (statusInfo.TotalStatus.Equals("1"))
                {
                    //アプリケーション削除要求
                    RequestExtDeleteApplication.AppReqExtDeleteApplication appReqExtDeleteApplication = null;

                    // The converter builds the delete request. Its OperatorInfo is replaced a few
                    // lines below, so only the key chosen here is sent.
                    appReqExtDeleteApplication
                        = DeleteApplicationParameter.ToReqMessage(reqDeleteApplication);
                    // Stamped after conversion, so the setting's version overrides whatever the
                    // converter put there.
                    appReqExtDeleteApplication.FunctionVersion
                        = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    // A fresh OperatorInfo is created for every call, which keeps a key from an
                    // earlier request from being reused by accident.
                    appReqExtDeleteApplication.OperatorInfo
                        = new RequestExtDeleteApplication.OperatorInfo();
                    // IsLogin chooses the key: the long-lived m_Authkey when the caller opened a
                    // session, or the temporary authkey from the login above. Nothing in this
                    // method changes m_Authkey, so the finally takes the same branch again.
                    if (IsLogin)
                    {
                        // Session key from the public Login.
                        appReqExtDeleteApplication.OperatorInfo.AuthKey
                            = m_Authkey;
                    }
                    else
                    {
                        // Temporary key from the login at the start of this method.
                        appReqExtDeleteApplication.OperatorInfo.AuthKey
                            = authkey;
                    }

                    //アプリケーション削除応答
                    ReponseExtDeleteApplication.AppResExtDeleteApplication appResExtDeleteApplication
                        = new ReponseExtDeleteApplication.AppResExtDeleteApplication();

                    //アプリケーション削除実行
                    AddErrorInfo(m_Main.AppReqExtDeleteApplication(appReqExtDeleteApplication, ref appResExtDeleteApplication), ref statusInfo);

                    // A new registration object is built only on success. resDeleteApplication is
                    // written into rather than replaced, so the caller must pass a non-null
                    // instance.
                    if (statusInfo.TotalStatus.Equals("1"))
                    {
                        // Any registration the caller's object held is replaced, not merged.
                        resDeleteApplication.ApplicationRegistration = new CommonParameter.ResDeleteApplicationNS.ApplicationRegistration();
                        // Only the registration number is copied back.
                        // appResExtDeleteApplication.ApplicationRegistration must be non-null
                        // whenever the status is "1".
                        resDeleteApplication.ApplicationRegistration.No = appResExtDeleteApplication.ApplicationRegistration.No;
                    }
                }

                // The finally still runs after this return, so a temporary session is logged out
                // before control goes back to the caller.
                return statusInfo;
            }
            finally
            {
                //ログイン未実施の場合
                if (!IsLogin)
                {
                    // Uses the temporary key from the try block. If login had failed, the key is
                    // still null and Logout returns null, which AddErrorInfo ignores.
                    AddErrorInfo(Logout(authkey), ref statusInfo);
                }
            }
        }


        /// <summary>
        /// アプリケーション登録
        /// </summary>
        /// <param name="reqApplicationRegistration">アプリケーション登録要求</param>
        /// <param name="resApplicationRegistration">アプリケーション登録応答</param>
        /// <returns>処理結果</returns>
        public override CommonParameter.StatusInfoNS.StatusInfo SetApplication(
            CommonParameter.ReqApplicationRegistrationNS.ReqApplicationRegistration reqApplicationRegistration,
            ref CommonParameter.ResApplicationRegistrationNS.ResApplicationRegistration resApplicationRegistration)
        {

            //応答
            CommonParameter.StatusInfoNS.StatusInfo statusInfo = new CommonParameter.StatusInfoNS.StatusInfo();
            // Status for the whole chain: temporary login, application registration, detail
            // setting, each custom control, and temporary logout.
            statusInfo.TotalStatus = "1";

            // Holds the raw message-library status of the latest request before it is merged into
            // statusInfo.
            MessageSetup4_7Library.IF.StatusInfoNS.StatusInfo stMessageStatusInfo = null;

            //認証キー格納用
            string authkey = null;

            // Every step below runs only while the merged status is still "1", so the first
            // failing step ends the chain. The finally then closes any temporary session.
            try
            {
                //ログイン未実施の場合
                if (!IsLogin)
                {
                    // The raw login status is kept and also merged. On failure authkey stays null.
                    stMessageStatusInfo = Login(ref authkey);
                    // A failed login with an error list turns statusInfo away from "1", which
                    // stops the chain at the next check.
                    AddErrorInfo(stMessageStatusInfo, ref statusInfo);
                }

                // Nothing is registered when the temporary login failed.
                if(statusInfo.TotalStatus == "1")
                {
                    //アプリケーション登録要求
                    RequestExtSetApplication.AppReqExtSetApplication AppReqExtSetApplication = new RequestExtSetApplication.AppReqExtSetApplication();
                    //アプリケーション登録応答
                    ResponseExtSetApplication.AppResExtSetApplication AppResExtSetApplication = new ResponseExtSetApplication.AppResExtSetApplication();
                    //アプリケーション詳細設定要求
                    RequestExtSetApplicationDetails.AppReqExtSetApplicationDetails AppReqExtSetApplicationDetails = new RequestExtSetApplicationDetails.AppReqExtSetApplicationDetails();
                    //アプリケーション詳細設定応答
                    ResponseExtSetApplicationDetails.AppResExtSetApplicationDetails AppResExtSetApplicationDetails = new ResponseExtSetApplicationDetails.AppResExtSetApplicationDetails();
                    //カスタムコントロール登録要求
                    RequestExtSetCustomControl.AppReqExtSetCustomControl[] AppReqExtSetCustomControl = null;
                    //カスタムコントロール登録応答
                    ResponseExtSetCustomControl.AppResExtSetCustomControl[] AppResExtSetCustomControl = null;

                    // One SDK request is split into three message requests filled through ref: the
                    // registration, the detail setting, and an optional array of custom control
                    // requests that may stay null.
                    SetApplicationParameter.ToReqMessage(reqApplicationRegistration,
                                                               ref AppReqExtSetApplication,
                                                               ref AppReqExtSetApplicationDetails,
                                                               ref AppReqExtSetCustomControl);

                    // FunctionVersion and OperatorInfo are set after conversion, so these values
                    // win over anything the converter wrote.
                    AppReqExtSetApplication.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    // A new OperatorInfo is created for the registration request.
                    AppReqExtSetApplication.OperatorInfo = new RequestExtSetApplication.OperatorInfo();
                    // The session key is used when the caller logged in; otherwise the temporary
                    // key from the login above is used.
                    if (IsLogin)
                    {
                        // Key of the caller's open session.
                        AppReqExtSetApplication.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        // Key of this method's temporary session.
                        AppReqExtSetApplication.OperatorInfo.AuthKey = authkey;
                    }

                    //アプリケーション登録の実行
                    stMessageStatusInfo = this.m_Main.AppReqExtSetApplication(AppReqExtSetApplication, ref AppResExtSetApplication);

                    // The registration result is merged before anything depends on it.
                    AddErrorInfo(stMessageStatusInfo, ref statusInfo);

                    // Step two depends on step one: the registration number the device returns in
                    // the first reply is needed to address the details.
                    if (statusInfo.TotalStatus == "1")
                    {
                        // アプリケーション登録応答の変換
                        resApplicationRegistration.ApplicationRegistration = new CommonParameter.ResApplicationRegistrationNS.ApplicationRegistration();
                        // The number is stored in the caller's response before the details are
                        // sent, so the caller sees it even if a later step fails.
                        // resApplicationRegistration must therefore be non-null.
                        resApplicationRegistration.ApplicationRegistration.No = AppResExtSetApplication.ApplicationRegistration.No;

                        // The details request that the converter produced is completed here with
                        // version, key, and the number just returned.
                        AppReqExtSetApplicationDetails.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                        // A new OperatorInfo for the details request, filled with the same key
                        // choice as for the registration.
                        AppReqExtSetApplicationDetails.OperatorInfo = new RequestExtSetApplicationDetails.OperatorInfo();
                        if (IsLogin)
                        {
                            // Session key.
                            AppReqExtSetApplicationDetails.OperatorInfo.AuthKey = m_Authkey;
                        }
                        else
                        {
                            // Temporary key.
                            AppReqExtSetApplicationDetails.OperatorInfo.AuthKey = authkey;
                        }

                        // A fresh registration object replaces any registration the converter may
                        // have put on the details request.
                        AppReqExtSetApplicationDetails.ApplicationRegistration = new RequestExtSetApplicationDetails.ApplicationRegistration();
                        // The number is taken from the first reply, so the details apply to the
                        // application that was just registered.
                        AppReqExtSetApplicationDetails.ApplicationRegistration.No = resApplicationRegistration.ApplicationRegistration.No;

                        //アプリケーション詳細設定の実行
                        stMessageStatusInfo = this.m_Main.AppReqExtSetApplicationDetails(AppReqExtSetApplicationDetails, ref AppResExtSetApplicationDetails);
                        // The details result is merged; a failure here skips the custom controls.
                        AddErrorInfo(stMessageStatusInfo, ref statusInfo);

                        // Custom controls are registered only after the details succeed.
                        if (statusInfo.TotalStatus == "1")
                        {
                            // Control registration happens only for an ApplicationType of "2" with
                            // a non-null control array. Any other type skips this step even if
                            // controls were converted.
                            // AppReqExtSetApplication.ApplicationRegistration.FunctionVersion must
                            // be non-null here.
                            if ((AppReqExtSetApplication.ApplicationRegistration.FunctionVersion.ApplicationType == "2") &&
                            (AppReqExtSetCustomControl != null))
                            {
                                // The response array mirrors the request array by index; slots for
                                // null requests stay null.
                                AppResExtSetCustomControl = new ResponseExtSetCustomControl.AppResExtSetCustomControl[AppReqExtSetCustomControl.Length];

                                // Controls are sent one at a time, in array order.
                                for (int i = 0; i < AppReqExtSetCustomControl.Length; i++)
                                {
                                    // A null entry is skipped without a request and without
                                    // stopping the loop.
                                    if (AppReqExtSetCustomControl[i] != null)
                                    {
                                        // Each response slot gets its own object before the send
                                        // fills it through ref.
                                        AppResExtSetCustomControl[i] = new ResponseExtSetCustomControl.AppResExtSetCustomControl();

                                        //カスタムコントロール登録の実行
                                        AppReqExtSetCustomControl[i].FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                                        // Every control request gets its own OperatorInfo carrying
                                        // the same key as the earlier steps.
                                        AppReqExtSetCustomControl[i].OperatorInfo = new RequestExtSetCustomControl.OperatorInfo();
                                        // Same key choice as for the registration and details
                                        // requests.
                                        if (IsLogin)
                                        {
                                            // Session key.
                                            AppReqExtSetCustomControl[i].OperatorInfo.AuthKey = m_Authkey;
                                        }
                                        else
                                        {
                                            // Temporary key.
                                            AppReqExtSetCustomControl[i].OperatorInfo.AuthKey = authkey;
                                        }
                                        // Each control is tied to the new application by the
                                        // returned number and by the ID taken from the
                                        // registration request.
                                        AppReqExtSetCustomControl[i].ApplicationRegistration = new RequestExtSetCustomControl.ApplicationRegistration();
                                        // Number assigned by the device in the first reply.
                                        AppReqExtSetCustomControl[i].ApplicationRegistration.No = resApplicationRegistration.ApplicationRegistration.No;
                                        // ID as it was sent in the registration request.
                                        AppReqExtSetCustomControl[i].ApplicationRegistration.ID = AppReqExtSetApplication.ApplicationRegistration.ID;

                                        // A fresh CustomSetting holds only the ID looked up below.
                                        AppReqExtSetCustomControl[i].CustomSetting = new RequestExtSetCustomControl.CustomSetting();
                                        // The custom setting ID is taken by the same index from
                                        // the details request, so element i of the control array
                                        // must match element i of CustomSettingList.CustomSetting.
                                        // For example, with three controls, control 2 uses
                                        // CustomSetting[2].ID. A CustomSetting array shorter than
                                        // the control array makes this index throw, and the whole
                                        // DetailSetting.Scan.TypeS chain must be non-null.
                                        AppReqExtSetCustomControl[i].CustomSetting.ID = AppReqExtSetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;

                                        // The response slot is passed by ref, so the manager can
                                        // fill or replace it in place.
                                        stMessageStatusInfo = this.m_Main.AppReqExtSetCustomControl(AppReqExtSetCustomControl[i], ref AppResExtSetCustomControl[i]);
                                        // Merging here is what lets the check below see a failure.
                                        AddErrorInfo(stMessageStatusInfo, ref statusInfo);

                                        // The loop stops at the first control whose failure
                                        // reached statusInfo. Controls, details and the
                                        // registration that were already sent are not undone by
                                        // this method.
                                        if (statusInfo.TotalStatus != "1")
                                        {
                                            // The remaining controls are not sent.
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
                //ログイン未実施の場合
                if (!IsLogin)
                {
                    // The temporary session is closed whether the chain finished, stopped early,
                    // or threw. With a null authkey, Logout sends nothing.
                    stMessageStatusInfo = Logout(authkey);
                    // Logout errors join the same result.
                    AddErrorInfo(stMessageStatusInfo, ref statusInfo);
                }
            }


            // Returned after the finally, so any logout error is already part of the result.
            return statusInfo;

        }


        /// <summary>
        /// アプリケーション情報の変更
        /// </summary>
        /// <param name="reqSetApplicationDetails">アプリケーション情報変更要求</param>
        /// <returns>処理結果</returns>
        public override CommonParameter.StatusInfoNS.StatusInfo ChangeApplicationDetails(
            CommonParameter.ReqSetApplicationDetailsNS.ReqSetApplicationDetails reqSetApplicationDetails)
        {
            //応答
            CommonParameter.StatusInfoNS.StatusInfo statusInfo = new CommonParameter.StatusInfoNS.StatusInfo();
            // Collects the login, detail, custom control and logout results.
            statusInfo.TotalStatus = "1";

            // Raw status of the latest request; the loop below checks it directly.
            MessageSetup4_7Library.IF.StatusInfoNS.StatusInfo stMessageStatusInfo = null;

            //認証キー格納用
            string authkey = null;

            // The finally closes a temporary session even if conversion or a send throws.
            try
            {
                //ログイン未実施の場合
                if (!IsLogin)
                {
                    // Temporary login, only when the caller has no open session.
                    stMessageStatusInfo = Login(ref authkey);
                    // A failed login merged here blocks every request below.
                    AddErrorInfo(stMessageStatusInfo, ref statusInfo);
                }

                // Nothing is changed when the temporary login failed.
                if (statusInfo.TotalStatus == "1")
                {
                    // A fresh request, filled through ref by the converter below.
                    RequestExtSetApplicationDetails.AppReqExtSetApplicationDetails appReqExtSetApplicationDetails = new RequestExtSetApplicationDetails.AppReqExtSetApplicationDetails();
                    // The reply object is passed by ref to the manager and is not read afterwards.
                    ResponseExtSetApplicationDetails.AppResExtSetApplicationDetails appResExtSetApplicationDetails = new ResponseExtSetApplicationDetails.AppResExtSetApplicationDetails();
                    // May stay null after conversion, in which case no control is sent.
                    RequestExtSetCustomControl.AppReqExtSetCustomControl[] appReqExtSetCustomControl = null;
                    // Created only when there are controls to send.
                    ResponseExtSetCustomControl.AppResExtSetCustomControl[] appResExtSetCustomControl = null;
                    // Unlike SetApplication there is no registration step: the SDK request becomes
                    // one details request plus an optional control array.
                    ChangeApplicationDetailsParameter.ToReqMessage(reqSetApplicationDetails,
                                                                   ref appReqExtSetApplicationDetails,
                                                                   ref appReqExtSetCustomControl);

                    // Version and key are stamped after conversion and replace any converter
                    // values.
                    appReqExtSetApplicationDetails.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    // A fresh OperatorInfo for the details request.
                    appReqExtSetApplicationDetails.OperatorInfo = new RequestExtSetApplicationDetails.OperatorInfo();
                    // Session key if the caller logged in, temporary key otherwise.
                    if (IsLogin)
                    {
                        // Session key.
                        appReqExtSetApplicationDetails.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        // Temporary key.
                        appReqExtSetApplicationDetails.OperatorInfo.AuthKey = authkey;
                    }

                    // Details are sent first; controls follow only if this succeeds.
                    stMessageStatusInfo = this.m_Main.AppReqExtSetApplicationDetails(appReqExtSetApplicationDetails, ref appResExtSetApplicationDetails);
                    // A merged failure here skips every control.
                    AddErrorInfo(stMessageStatusInfo, ref statusInfo);

                    // The control loop depends on the details having been stored.
                    if (statusInfo.TotalStatus == "1")
                    {
                        // Controls are sent whenever the converter produced an array, without the
                        // ApplicationType check that SetApplication applies.
                        if (appReqExtSetCustomControl != null)
                        {
                            // Response slots line up with request slots by index; skipped null
                            // requests leave null responses.
                            appResExtSetCustomControl = new ResponseExtSetCustomControl.AppResExtSetCustomControl[appReqExtSetCustomControl.Length];
                            // One request per control, in array order.
                            for (int i = 0; i < appReqExtSetCustomControl.Length; i++)
                            {
                                // Null entries are skipped and do not stop the loop.
                                if (appReqExtSetCustomControl[i] != null)
                                {
                                    // A response object is created for each sent control.
                                    appResExtSetCustomControl[i] = new ResponseExtSetCustomControl.AppResExtSetCustomControl();
                                    // Version stamped on every control request.
                                    appReqExtSetCustomControl[i].FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                                    // Each control carries its own OperatorInfo with the same key
                                    // as the details request.
                                    appReqExtSetCustomControl[i].OperatorInfo = new RequestExtSetCustomControl.OperatorInfo();
                                    // Same key choice as for the details request.
                                    if (IsLogin)
                                    {
                                        // Session key.
                                        appReqExtSetCustomControl[i].OperatorInfo.AuthKey = m_Authkey;
                                    }
                                    else
                                    {
                                        // Temporary key.
                                        appReqExtSetCustomControl[i].OperatorInfo.AuthKey = authkey;
                                    }
                                    // A new registration is created for every control. Its No and
                                    // ID stay as the new object leaves them unless the SDK request
                                    // carries a registration.
                                    appReqExtSetCustomControl[i].ApplicationRegistration = new RequestExtSetCustomControl.ApplicationRegistration();

                                    //各パラメータに要求電文から設定されていたら、代入する。
                                    if (reqSetApplicationDetails.ApplicationRegistration != null)
                                    {
                                        // Number and ID come from the caller's request, because
                                        // this flow has no registration reply to take them from.
                                        appReqExtSetCustomControl[i].ApplicationRegistration.No = reqSetApplicationDetails.ApplicationRegistration.No;
                                        // The ID is copied alongside the number, from the same
                                        // registration.
                                        appReqExtSetCustomControl[i].ApplicationRegistration.ID = reqSetApplicationDetails.ApplicationRegistration.ID;

                                    }

                                    // A fresh CustomSetting holds only the ID looked up by index.
                                    appReqExtSetCustomControl[i].CustomSetting = new RequestExtSetCustomControl.CustomSetting();
                                    // Index i into the details request's CustomSetting list pairs
                                    // each control with its setting. The two arrays must be in the
                                    // same order, and the list must be at least as long as the
                                    // control array. The DetailSetting.Scan.TypeS chain must be
                                    // non-null.
                                    appReqExtSetCustomControl[i].CustomSetting.ID = appReqExtSetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;
                                    // The response slot is passed by ref, so the manager can fill
                                    // it in place.
                                    stMessageStatusInfo = this.m_Main.AppReqExtSetCustomControl(appReqExtSetCustomControl[i], ref appResExtSetCustomControl[i]);
                                    // Merged before the raw status is checked below.
                                    AddErrorInfo(stMessageStatusInfo, ref statusInfo);
                                    // The loop stops on the raw message status, not the merged
                                    // one. A failure that arrives without an error list therefore
                                    // still ends it, even though AddErrorInfo left statusInfo at
                                    // "1".
                                    if (stMessageStatusInfo.TotalStatus != "1")
                                    {
                                        // The remaining controls are not sent.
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
                //ログイン未実施の場合
                if (!IsLogin)
                {
                    // Runs only for a temporary session; a session the caller opened stays open.
                    stMessageStatusInfo = Logout(authkey);
                    // Logout errors are merged into the same result.
                    AddErrorInfo(stMessageStatusInfo, ref statusInfo);
                }
            }

            // The return follows the finally, so any logout error is included.
            return statusInfo;

        }


        /// <summary>
        /// アプリケーション情報の取得
        /// </summary>
        /// <param name="reqGetApplicationDetails">アプリケーション情報取得要求</param>
        /// <param name="resGetApplicationDetails">アプリケーション情報取得応答</param>
        /// <returns>処理結果</returns>
        public override CommonParameter.StatusInfoNS.StatusInfo GetApplicationDetails(
            CommonParameter.ReqGetApplicationDetailsNS.ReqGetApplicationDetails reqGetApplicationDetails,
            ref CommonParameter.ResGetApplicationDetailsNS.ResGetApplicationDetails resGetApplicationDetails)
        {
            //応答
            CommonParameter.StatusInfoNS.StatusInfo statusInfo = new CommonParameter.StatusInfoNS.StatusInfo();
            // No login is done here: the details and the custom controls are read without an auth
            // key.
            statusInfo.TotalStatus = "1";

            //ステータス格納用
            MessageSetup4_7Library.IF.StatusInfoNS.StatusInfo stMessageStatusInfo = null;
            // The converter builds the details request; FunctionVersion is stamped on it below.
            RequestExtGetApplicationDetails.AppReqExtGetApplicationDetails appReqExtGetApplicationDetails = GetApplicationDetailsParameter.ToReqMessage(reqGetApplicationDetails);
            // Filled through ref by the manager; its custom setting list decides how many control
            // reads follow.
            ResponseExtGetApplicationDetails.AppResExtGetApplicationDetails appResExtGetApplicationDetails = new ResponseExtGetApplicationDetails.AppResExtGetApplicationDetails();
            // These stay null when the reply carries no custom setting list, and are passed to the
            // converter that way.
            RequestExtGetCustomControl.AppReqExtGetCustomControl[] appReqExtGetCustomControl = null;
            // Read results per setting, same length as the request array.
            ResponseExtGetCustomControl.AppResExtGetCustomControl[] appResExtGetCustomControl = null;
            
            // Stamped after conversion, overriding any converter value.
            appReqExtGetApplicationDetails.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // The details reply decides how many custom control reads follow.
            stMessageStatusInfo = this.m_Main.AppReqExtGetApplicationDetails(appReqExtGetApplicationDetails, ref appResExtGetApplicationDetails);
            // Merged so a failing details read is reported even though its reply is not converted.
            AddErrorInfo(stMessageStatusInfo, ref statusInfo);

            // Both checks are needed: AddErrorInfo leaves statusInfo at "1" when a failing status
            // has no error list, so the raw status is tested as well. stMessageStatusInfo must be
            // non-null here.
            if ((statusInfo.TotalStatus == "1")
                && (stMessageStatusInfo.TotalStatus == "1")
                )
            {
                // Every link from DetailSetting down to the CustomSetting array is checked for
                // null. A missing link skips the control reads, and the response is converted with
                // a null control array.
                if ((appResExtGetApplicationDetails.DetailSetting != null)
                    && (appResExtGetApplicationDetails.DetailSetting.Scan != null)
                    && (appResExtGetApplicationDetails.DetailSetting.Scan.TypeS != null)
                    && (appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList != null)
                    && (appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
                    )
                {
                    // Both arrays get the length of the CustomSetting list; for a list of four
                    // entries, four request slots and four response slots are made.
                    appReqExtGetCustomControl = new RequestExtGetCustomControl.AppReqExtGetCustomControl[appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                    // Same length as the request array, so index i pairs request, response and
                    // setting.
                    appResExtGetCustomControl = new ResponseExtGetCustomControl.AppResExtGetCustomControl[appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];

                    // One pass per custom setting entry, in list order.
                    for (int i = 0; i < appReqExtGetCustomControl.Length; i++)
                    {
                        // A request is built for every slot, even when the matching setting is
                        // null and nothing is sent for it.
                        appReqExtGetCustomControl[i] = new RequestExtGetCustomControl.AppReqExtGetCustomControl();
                        // A fresh registration object is created for each request.
                        appReqExtGetCustomControl[i].ApplicationRegistration = new RequestExtGetCustomControl.ApplicationRegistration();
                        // Registration ID and No come from the caller's request, so
                        // reqGetApplicationDetails.ApplicationRegistration must be non-null.
                        appReqExtGetCustomControl[i].ApplicationRegistration.ID = reqGetApplicationDetails.ApplicationRegistration.ID;
                        // Number from the caller's request, paired with the ID above.
                        appReqExtGetCustomControl[i].ApplicationRegistration.No = reqGetApplicationDetails.ApplicationRegistration.No;
                        // Version stamped on each control read.
                        appReqExtGetCustomControl[i].FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                        // Created for every request; its ID is filled only for a non-null setting.
                        appReqExtGetCustomControl[i].CustomSetting = new RequestExtGetCustomControl.CustomSetting();

                        // A null setting entry is not read; its response slot stays null and is
                        // passed on that way.
                        if (appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] != null)
                        {
                            // The control is looked up by the ID the device reported for this
                            // setting.
                            appReqExtGetCustomControl[i].CustomSetting.ID = appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;
                            // A response object exists only for slots that are actually read.
                            appResExtGetCustomControl[i] = new ResponseExtGetCustomControl.AppResExtGetCustomControl();

                            // The response slot is passed by ref, so the manager fills it in
                            // place.
                            stMessageStatusInfo = this.m_Main.AppReqExtGetCustomControl(appReqExtGetCustomControl[i], ref appResExtGetCustomControl[i]);
                            // Each failing read is merged, but the loop does not stop, so later
                            // controls are still read.
                            AddErrorInfo(stMessageStatusInfo, ref statusInfo);
                        }

                    }
                }
                // Conversion runs after the loop no matter how the control reads went. The status
                // was tested before the loop, so the caller can get a filled response together
                // with a non-"1" status.
                resGetApplicationDetails = GetApplicationDetailsParameter.ToResSdkIF(appResExtGetApplicationDetails, appResExtGetCustomControl);
            }

            // Returns the merged status of the details read and every control read.
            return statusInfo;
        }


        /// <summary>
        /// アイコンの設定
        /// </summary>
        /// <param name="reqSetIcon">アイコン設定要求</param>
        /// <param name="resSetIcon">アイコン設定応答</param>
        /// <returns>処理結果</returns>
        public override CommonParameter.StatusInfoNS.StatusInfo SetIcon(
            CommonParameter.ReqSetIconNS.ReqSetIcon reqSetIcon,
            ref CommonParameter.ResSetIconNS.ResSetIcon resSetIcon)
        {
            //応答
            CommonParameter.StatusInfoNS.StatusInfo statusInfo = new CommonParameter.StatusInfoNS.StatusInfo();
            // Collects the login, icon and logout results.
            statusInfo.TotalStatus = "1";

            //ステータス格納用
            MessageSetup4_7Library.IF.StatusInfoNS.StatusInfo stMessageStatusInfo = null;

            //認証キー格納用
            string authkey = null;

            // The finally closes a temporary session on every path out of the try.
            try
            {
                //ログイン未実施の場合
                if (!IsLogin)
                {
                    // Temporary login, only when the caller has no session.
                    stMessageStatusInfo = Login(ref authkey);
                    // A failed login blocks the icon request below.
                    AddErrorInfo(stMessageStatusInfo, ref statusInfo);
                }

                // Nothing is sent when the temporary login failed.
                if (statusInfo.TotalStatus == "1")
                {
                    // After conversion the stream is attached separately, and version and key are
                    // stamped.
                    RequestExtSetIcon.AppReqExtSetIcon appReqExtSetIcon = SetIconParameter.ToReqMessage(reqSetIcon);
                    // Filled by the manager; only its Icon is read afterwards.
                    ResponseExtSetIcon.AppResExtSetIcon appResExtSetIcon = new ResponseExtSetIcon.AppResExtSetIcon();

                    // The stream is set here after conversion. This method neither opens nor
                    // closes it.
                    appReqExtSetIcon.FileStream = reqSetIcon.FileStream;
                    // The current setting's version replaces any converter value.
                    appReqExtSetIcon.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    // A fresh OperatorInfo carries the chosen key.
                    appReqExtSetIcon.OperatorInfo = new RequestExtSetIcon.OperatorInfo();

                    // Session key if the caller logged in, otherwise the key from the temporary
                    // login above.
                    if (IsLogin)
                    {
                        // Session key.
                        appReqExtSetIcon.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        // Temporary key.
                        appReqExtSetIcon.OperatorInfo.AuthKey = authkey;
                    }

                    // The reply is passed by ref and read for the icon number below.
                    stMessageStatusInfo = this.m_Main.AppReqExtSetIcon(appReqExtSetIcon, ref appResExtSetIcon);
                    // The send result is merged before the reply is used.
                    AddErrorInfo(stMessageStatusInfo, ref statusInfo);

                    // A successful reply without an Icon leaves resSetIcon untouched.
                    if ((statusInfo.TotalStatus == "1")
                        && (appResExtSetIcon.Icon != null)
                        )
                    {
                        // resSetIcon is written into, not replaced, so the caller must pass a
                        // non-null instance. Only the icon number is returned.
                        resSetIcon.Icon = new CommonParameter.ResSetIconNS.Icon();
                        // The number the device assigned to the stored icon.
                        resSetIcon.Icon.No = appResExtSetIcon.Icon.No;
                    }
                }
            }
            finally
            {
                //ログイン未実施の場合
                if (!IsLogin)
                {
                    // Closes only a temporary session. A failed temporary login leaves authkey
                    // null, and nothing is sent.
                    stMessageStatusInfo = Logout(authkey);
                    // Logout errors join the icon result.
                    AddErrorInfo(stMessageStatusInfo, ref statusInfo);
                }
            }
            // Returned after the finally, so logout errors are included.
            return statusInfo;
        }


        /// <summary>
        /// アイコンの取得
        /// </summary>
        /// <param name="reqGetIcon">アイコン取得要求</param>
        /// <param name="resGetIcon">アイコン取得応答</param>
        /// <returns>処理結果</returns>
        public override CommonParameter.StatusInfoNS.StatusInfo GetIcon(
            CommonParameter.ReqGetIconNS.ReqGetIcon reqGetIcon,
            ref CommonParameter.ResGetIconNS.ResGetIcon resGetIcon)
        {
            //応答
            CommonParameter.StatusInfoNS.StatusInfo statusInfo = new CommonParameter.StatusInfoNS.StatusInfo();
            // Reading an icon needs no auth key, so there is no login and no finally here.
            statusInfo.TotalStatus = "1";

            //ステータス格納用
            MessageSetup4_7Library.IF.StatusInfoNS.StatusInfo stMessageStatusInfo = null;

            // The SDK request is converted, and only FunctionVersion is added.
            RequestExtGetIcon.AppReqExtGetIcon appReqExtGetIcon = GetIconParameter.ToReqMessage(reqGetIcon);
            // Filled by the manager, then converted on success.
            ResponseExtGetIcon.AppResExtGetIcon appResExtGetIcon = new ResponseExtGetIcon.AppResExtGetIcon();

            // Stamped after conversion, replacing any converter value.
            appReqExtGetIcon.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // The reply is passed by ref and holds the icon data and stream.
            stMessageStatusInfo = this.m_Main.AppReqExtGetIcon(appReqExtGetIcon, ref appResExtGetIcon);
            // A failing read with an error list turns statusInfo away from "1".
            AddErrorInfo(stMessageStatusInfo, ref statusInfo);

            // On failure resGetIcon keeps the caller's value.
            if (statusInfo.TotalStatus == "1")
            {
                // The whole response object is replaced by the converted one.
                resGetIcon = GetIconParameter.ToResSdkIF(appResExtGetIcon);
                // The stream from the reply is attached after conversion, on top of what
                // GetIconParameter.ToResSdkIF produced.
                resGetIcon.FileStream = appResExtGetIcon.FileStream;
            }

            // Only the read status is returned.
            return statusInfo;
        }


        /// <summary>
        /// 文言情報の登録
        /// </summary>
        /// <param name="reqSetLanguageData">文言情報登録要求</param>
        /// <returns>処理結果</returns>
        public override CommonParameter.StatusInfoNS.StatusInfo SetLanguageData(
            CommonParameter.ReqSetLanguageDataNS.ReqSetLanguageData reqSetLanguageData)
        {
            //応答
            CommonParameter.StatusInfoNS.StatusInfo statusInfo = new CommonParameter.StatusInfoNS.StatusInfo();
            // Collects the login, language data and logout results. No response object is returned
            // to the caller.
            statusInfo.TotalStatus = "1";

            //ステータス格納用
            MessageSetup4_7Library.IF.StatusInfoNS.StatusInfo stMessageStatusInfo = null;

            //認証キー格納用
            string authkey = null;

            // The try/finally pairs the temporary login with a logout.
            try
            {
                //ログイン未実施の場合
                if (!IsLogin)
                {
                    // Temporary login only when the caller holds no session.
                    stMessageStatusInfo = Login(ref authkey);
                    // A failed login blocks the request below.
                    AddErrorInfo(stMessageStatusInfo, ref statusInfo);
                }

                // Nothing is sent when the temporary login failed.
                if (statusInfo.TotalStatus == "1")
                {
                    // The converted request gets version and key added below.
                    RequestExtSetLanguageData.AppReqExtSetLanguageData appReqExtSetLanguageData = SetLanguageDataParameter.ToReqMessage(reqSetLanguageData);
                    // Filled by the manager but never read; only the status matters.
                    ResponseExtSetLanguageData.AppResExtSetLanguageData appResExtSetLanguageData = new ResponseExtSetLanguageData.AppResExtSetLanguageData();

                    // Overrides any version the converter set.
                    appReqExtSetLanguageData.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    // A fresh OperatorInfo for this request.
                    appReqExtSetLanguageData.OperatorInfo = new RequestExtSetLanguageData.OperatorInfo();

                    // Session key when logged in, temporary key otherwise.
                    if (IsLogin)
                    {
                        // Session key.
                        appReqExtSetLanguageData.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        // Temporary key.
                        appReqExtSetLanguageData.OperatorInfo.AuthKey = authkey;
                    }

                    // The reply object is filled but not read.
                    stMessageStatusInfo = this.m_Main.AppReqExtSetLanguageData(appReqExtSetLanguageData, ref appResExtSetLanguageData);
                    // The request result is merged into the caller's status.
                    AddErrorInfo(stMessageStatusInfo, ref statusInfo);
                }
            }
            finally
            {
                //ログイン未実施の場合
                if (!IsLogin)
                {
                    // Logs out the temporary session and merges its result into the same status.
                    stMessageStatusInfo = Logout(authkey);
                    AddErrorInfo(stMessageStatusInfo, ref statusInfo);
                }
            }

            // Returned after the finally, so logout errors are included.
            return statusInfo;
        }


        /// <summary>
        /// 文言情報の取得
        /// </summary>
        /// <param name="reqGetLanguageData">文言情報取得要求</param>
        /// <param name="resGetLanguageData">文言情報取得応答</param>
        /// <returns>処理結果</returns>
        public override CommonParameter.StatusInfoNS.StatusInfo GetLanguageData(
            CommonParameter.ReqGetLanguageDataNS.ReqGetLanguageData reqGetLanguageData,
            ref CommonParameter.ResGetLanguageDataNS.ResGetLanguageData resGetLanguageData)
        {
            //応答
            CommonParameter.StatusInfoNS.StatusInfo statusInfo = new CommonParameter.StatusInfoNS.StatusInfo();
            // Language data is read without an auth key, so there is no login or logout.
            statusInfo.TotalStatus = "1";

            //ステータス格納用
            MessageSetup4_7Library.IF.StatusInfoNS.StatusInfo stMessageStatusInfo = null;

            // Converted request; FunctionVersion is added next.
            RequestExtGetLanguageData.AppReqExtGetLanguageData appReqExtGetLanguageData = GetLanguageDataParameter.ToReqMessage(reqGetLanguageData);
            // Reply filled by the manager and converted on success.
            ResponseExtGetLanguageData.AppResExtGetLanguageData appResExtGetLanguageData = new ResponseExtGetLanguageData.AppResExtGetLanguageData();

            // The setting's version overwrites any converter value.
            appReqExtGetLanguageData.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // The reply is passed by ref to be filled.
            stMessageStatusInfo = this.m_Main.AppReqExtGetLanguageData(appReqExtGetLanguageData, ref appResExtGetLanguageData);
            // A failure with an error list turns statusInfo away from "1".
            AddErrorInfo(stMessageStatusInfo, ref statusInfo);

            // resGetLanguageData is replaced only on success; otherwise it keeps the caller's
            // value.
            if (statusInfo.TotalStatus == "1")
            {
                // The converted reply replaces the caller's object as a whole.
                resGetLanguageData = GetLanguageDataParameter.ToResSdkIF(appResExtGetLanguageData);
            }

            // Only the read status is returned.
            return statusInfo;
        }


        /// <summary>
        /// 文言情報の削除
        /// </summary>
        /// <param name="reqDeleteLanguageData">文言情報削除要求</param>
        /// <returns>処理結果</returns>
        public override CommonParameter.StatusInfoNS.StatusInfo DeleteLanguageData(
            CommonParameter.ReqDeleteLanguageDataNS.ReqDeleteLanguageData reqDeleteLanguageData)
        {
            //応答
            CommonParameter.StatusInfoNS.StatusInfo statusInfo = new CommonParameter.StatusInfoNS.StatusInfo();
            // Collects the login, delete and logout results.
            statusInfo.TotalStatus = "1";

            //ステータス格納用
            MessageSetup4_7Library.IF.StatusInfoNS.StatusInfo stMessageStatusInfo = null;

            //認証キー格納用
            string authkey = null;

            // The finally closes a temporary session even when conversion or the send throws.
            try
            {
                //ログイン未実施の場合
                if (!IsLogin)
                {
                    // Temporary login when the caller has no session.
                    stMessageStatusInfo = Login(ref authkey);
                    // A failed login blocks the delete.
                    AddErrorInfo(stMessageStatusInfo, ref statusInfo);
                }

                // The delete is skipped when the temporary login failed.
                if (statusInfo.TotalStatus == "1")
                {
                    // Converted delete request. OperatorInfo is created fresh below, so the key
                    // chosen here is the one sent.
                    RequestExtDeleteLanguageData.AppReqExtDeleteLanguageData appReqExtDeleteLanguageData = DeleteLanguageDataParameter.ToReqMessage(reqDeleteLanguageData);
                    // The reply is filled but never read.
                    ResponseExtDeleteLanguageData.AppResExtDeleteLanguageData appResExtDeleteLanguageData = new ResponseExtDeleteLanguageData.AppResExtDeleteLanguageData();

                    // Stamped after conversion.
                    appReqExtDeleteLanguageData.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    // A fresh OperatorInfo carries the chosen key.
                    appReqExtDeleteLanguageData.OperatorInfo = new RequestExtDeleteLanguageData.OperatorInfo();

                    // Session key when logged in, temporary key otherwise.
                    if (IsLogin)
                    {
                        // Session key.
                        appReqExtDeleteLanguageData.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        // Temporary key.
                        appReqExtDeleteLanguageData.OperatorInfo.AuthKey = authkey;
                    }

                    // Only the status of the delete is used; the reply object is discarded.
                    stMessageStatusInfo = this.m_Main.AppReqExtDeleteLanguageData(appReqExtDeleteLanguageData, ref appResExtDeleteLanguageData);
                    // The delete result is merged.
                    AddErrorInfo(stMessageStatusInfo, ref statusInfo);
                }
            }
            finally
            {
                //ログイン未実施の場合
                if (!IsLogin)
                {
                    // The temporary session is logged out even if the delete failed or threw.
                    stMessageStatusInfo = Logout(authkey);
                    // Logout errors join the delete result.
                    AddErrorInfo(stMessageStatusInfo, ref statusInfo);
                }
            }

            // Returned after the finally, so logout errors are included.
            return statusInfo;
        }


        /// <summary>
        /// カスタム設定情報の登録
        /// </summary>
        /// <param name="reqSetCustomApplicationSetting">カスタム設定情報の登録要求</param>
        /// <returns>処理結果</returns>
        public override CommonParameter.StatusInfoNS.StatusInfo SetCustomApplicationSetting(
            CommonParameter.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting reqSetCustomApplicationSetting)
        {
            //応答
            CommonParameter.StatusInfoNS.StatusInfo statusInfo = new CommonParameter.StatusInfoNS.StatusInfo();
            // Collects the login, custom setting and logout results.
            statusInfo.TotalStatus = "1";

            //ステータス格納用
            MessageSetup4_7Library.IF.StatusInfoNS.StatusInfo stMessageStatusInfo = null;

            //認証キー格納用
            string authkey = null;

            // The finally guarantees the temporary logout on every exit from the try.
            try
            {
                //ログイン未実施の場合
                if (!IsLogin)
                {
                    // Temporary login only when the caller holds no session.
                    stMessageStatusInfo = Login(ref authkey);
                    // A failed login blocks the request below.
                    AddErrorInfo(stMessageStatusInfo, ref statusInfo);
                }

                // Nothing is stored when the temporary login failed.
                if (statusInfo.TotalStatus == "1")
                {
                    // Converted request; version and key are added below.
                    RequestExtSetCustomApplicationSetting.AppReqExtSetCustomApplicationSetting appReqExtSetCustomApplicationSetting = SetCustomApplicationSettingParameter.ToReqMessage(reqSetCustomApplicationSetting);
                    // Filled by the manager but not read.
                    ResponseExtSetCustomApplicationSetting.AppResExtSetCustomApplicationSetting appResExtSetCustomApplicationSetting = new ResponseExtSetCustomApplicationSetting.AppResExtSetCustomApplicationSetting();

                    // The setting's version replaces any converter value.
                    appReqExtSetCustomApplicationSetting.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    // A fresh OperatorInfo for this request.
                    appReqExtSetCustomApplicationSetting.OperatorInfo = new RequestExtSetCustomApplicationSetting.OperatorInfo();
                    // Session key when logged in, temporary key otherwise.
                    if (IsLogin)
                    {
                        // Session key.
                        appReqExtSetCustomApplicationSetting.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        // Temporary key.
                        appReqExtSetCustomApplicationSetting.OperatorInfo.AuthKey = authkey;
                    }

                    // Only the status of this request is used.
                    stMessageStatusInfo = this.m_Main.AppReqExtSetCustomApplicationSetting(appReqExtSetCustomApplicationSetting, ref appResExtSetCustomApplicationSetting);
                    // Merged into the caller's status.
                    AddErrorInfo(stMessageStatusInfo, ref statusInfo);
                }
            }
            finally
            {
                //ログイン未実施の場合
                if (!IsLogin)
                {
                    // Logout of the temporary session.
                    stMessageStatusInfo = Logout(authkey);
                    // Logout errors are merged into the same result.
                    AddErrorInfo(stMessageStatusInfo, ref statusInfo);
                }
            }

            // The return follows the finally, so logout errors are included.
            return statusInfo;
        }


        /// <summary>
        /// カスタム設定情報の取得
        /// </summary>
        /// <param name="reqGetCustomApplicationSetting">カスタム設定情報取得要求</param>
        /// <param name="resGetCustomApplicationSetting">カスタム設定情報取得応答</param>
        /// <returns>処理結果</returns>
        public override CommonParameter.StatusInfoNS.StatusInfo GetCustomApplicationSetting(
            CommonParameter.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting reqGetCustomApplicationSetting,
            ref CommonParameter.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting resGetCustomApplicationSetting)
        {
            //応答
            CommonParameter.StatusInfoNS.StatusInfo statusInfo = new CommonParameter.StatusInfoNS.StatusInfo();
            // Custom settings are read without an auth key.
            statusInfo.TotalStatus = "1";

            //ステータス格納用
            MessageSetup4_7Library.IF.StatusInfoNS.StatusInfo stMessageStatusInfo = null;

            // Converted request; only FunctionVersion is added.
            RequestExtGetCustomApplicationSetting.AppReqExtGetCustomApplicationSetting appReqExtGetCustomApplicationSetting = GetCustomApplicationSettingParameter.ToReqMessage(reqGetCustomApplicationSetting);
            // Reply filled by the manager and converted on success.
            ResponseExtGetCustomApplicationSetting.AppResExtGetCustomApplicationSetting appResExtGetCustomApplicationSetting = new ResponseExtGetCustomApplicationSetting.AppResExtGetCustomApplicationSetting();

            // Stamped after conversion.
            appReqExtGetCustomApplicationSetting.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // The reply is passed by ref to be filled.
            stMessageStatusInfo = this.m_Main.AppReqExtGetCustomApplicationSetting(appReqExtGetCustomApplicationSetting, ref appResExtGetCustomApplicationSetting);
            // A failure with an error list turns statusInfo away from "1".
            AddErrorInfo(stMessageStatusInfo, ref statusInfo);

            // On failure the caller's response is left as it was.
            if (statusInfo.TotalStatus == "1")
            {
                // The converted reply replaces the caller's object.
                resGetCustomApplicationSetting = GetCustomApplicationSettingParameter.ToResSdkIF(appResExtGetCustomApplicationSetting);
            }

            // Only the read status is returned.
            return statusInfo;
        }


        /// <summary>
        /// デバイス設定の変更
        /// </summary>
        /// <param name="reqSetDeviceSetting">デバイス設定変更要求</param>
        /// <returns>処理結果</returns>
        public override CommonParameter.StatusInfoNS.StatusInfo SetDeviceSetting(
            CommonParameter.ReqSetDeviceSettingNS.ReqSetDeviceSetting reqSetDeviceSetting)
        {
            //応答
            CommonParameter.StatusInfoNS.StatusInfo statusInfo = new CommonParameter.StatusInfoNS.StatusInfo();
            // Collects the login, device-setting and logout results.
            statusInfo.TotalStatus = "1";


            //認証キー格納用
            string authkey = null;

            // The try/finally pairs the temporary login with a logout.
            try
            {
                //ログイン未実施の場合
                if (!IsLogin)
                {
                    // Temporary login when the caller has no session. On failure authkey stays
                    // null and the finally sends nothing.
                    AddErrorInfo(Login(ref authkey), ref statusInfo);
                }

                // The setting is not changed when the temporary login failed.
                if (statusInfo.TotalStatus.Equals("1"))
                {
                    //デバイス設定変更要求
                    RequestExtSetDeviceSetting.AppReqExtSetDeviceSetting appReqExtSetDeviceSetting = null;

                    // The converter builds the request; OperatorInfo is replaced below.
                    appReqExtSetDeviceSetting
                        = SetDeviceSettingParameter.ToReqMessage(reqSetDeviceSetting);
                    // The setting's version overrides any converter value.
                    appReqExtSetDeviceSetting.FunctionVersion
                        = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    // A fresh OperatorInfo carries the chosen key.
                    appReqExtSetDeviceSetting.OperatorInfo
                        = new RequestExtSetDeviceSetting.OperatorInfo();
                    // Session key when logged in, temporary key otherwise.
                    if (IsLogin)
                    {
                        // Session key.
                        appReqExtSetDeviceSetting.OperatorInfo.AuthKey
                            = m_Authkey;
                    }
                    else
                    {
                        // Temporary key.
                        appReqExtSetDeviceSetting.OperatorInfo.AuthKey
                            = authkey;
                    }

                    //デバイス設定変更応答
                    ResponseExtSetDeviceSetting.AppResExtSetDeviceSetting appResExtSetDeviceSetting
                        = new ResponseExtSetDeviceSetting.AppResExtSetDeviceSetting();

                    //デバイス設定変更実行
                    AddErrorInfo(m_Main.AppReqExtSetDeviceSetting(appReqExtSetDeviceSetting, ref appResExtSetDeviceSetting), ref statusInfo);
                }

                // The finally still runs after this return and closes a temporary session.
                return statusInfo;
            }
            finally
            {
                //ログイン未実施の場合
                if (!IsLogin)
                {
                    // Closes only a temporary session; the caller's session stays open.
                    AddErrorInfo(Logout(authkey), ref statusInfo);
                }
            }
        }


        /// <summary>
        /// デバイス設定の取得
        /// </summary>
        /// <param name="reqGetDeviceSetting">デバイス設定取得要求</param>
        /// <param name="resGetDeviceSetting">デバイス設定取得応答</param>
        /// <returns>処理結果</returns>
        public override CommonParameter.StatusInfoNS.StatusInfo GetDeviceSetting(
            CommonParameter.ReqGetDeviceSettingNS.ReqGetDeviceSetting reqGetDeviceSetting,
            ref CommonParameter.ResGetDeviceSettingNS.ResGetDeviceSetting resGetDeviceSetting)
        {
            //応答
            CommonParameter.StatusInfoNS.StatusInfo statusInfo = new CommonParameter.StatusInfoNS.StatusInfo();
            // Collects the login, read and logout results. Unlike most reads here, this one sends
            // an auth key.
            statusInfo.TotalStatus = "1";

            //認証キー格納用
            string authkey = null;

            // The finally closes a temporary session on every exit from the try.
            try
            {
                //ログイン未実施の場合
                if (!IsLogin)
                {
                    // Temporary login when the caller has no session.
                    AddErrorInfo(Login(ref authkey), ref statusInfo);
                }

                // Nothing is read when the temporary login failed.
                if (statusInfo.TotalStatus.Equals("1"))
                {
                    //デバイス設定取得要求
                    RequestExtGetDeviceSetting.AppReqExtGetDeviceSetting appReqExtGetDeviceSetting = null;

                    // Converted request; version and key are set below.
                    appReqExtGetDeviceSetting
                        = GetDeviceSettingParameter.ToReqMessage(reqGetDeviceSetting);
                    // Stamped after conversion.
                    appReqExtGetDeviceSetting.FunctionVersion
                        = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    // A fresh OperatorInfo for the read.
                    appReqExtGetDeviceSetting.OperatorInfo
                        = new RequestExtGetDeviceSetting.OperatorInfo();
                    // Session key when logged in, temporary key otherwise.
                    if (IsLogin)
                    {
                        // Session key.
                        appReqExtGetDeviceSetting.OperatorInfo.AuthKey
                            = m_Authkey;
                    }
                    else
                    {
                        // Temporary key.
                        appReqExtGetDeviceSetting.OperatorInfo.AuthKey
                            = authkey;
                    }

                    //デバイス設定取得応答
                    ResponseExtGetDeviceSetting.AppResExtGetDeviceSetting appResExtGetDeviceSetting
                        = new ResponseExtGetDeviceSetting.AppResExtGetDeviceSetting();

                    //デバイス設定応答取得実行
                    AddErrorInfo(m_Main.AppReqExtGetDeviceSetting(appReqExtGetDeviceSetting, ref appResExtGetDeviceSetting), ref statusInfo);

                    // resGetDeviceSetting is replaced only on success.
                    if (statusInfo.TotalStatus.Equals("1"))
                    {
                        //デバイス設定応答取得変換
                        resGetDeviceSetting
                            = GetDeviceSettingParameter.ToResSdkIF(appResExtGetDeviceSetting);
                    }
                }

                // The finally runs after this return, before the caller continues.
                return statusInfo;
            }
            finally
            {
                //ログイン未実施の場合
                if (!IsLogin)
                {
                    // Logout of the temporary session, merged into the same status.
                    AddErrorInfo(Logout(authkey), ref statusInfo);
                }
            }
        }


        /// <summary>
        /// デバイスのリブート
        /// </summary>
        /// <param name="reqReboot">デバイスのリブート要求</param>
        /// <returns>処理結果</returns>
        public override CommonParameter.StatusInfoNS.StatusInfo Reboot(
            CommonParameter.ReqRebootNS.ReqReboot reqReboot)
        {
            //応答
            CommonParameter.StatusInfoNS.StatusInfo statusInfo = new CommonParameter.StatusInfoNS.StatusInfo();
            // Collects the login and reboot results, and a logout result only on failure.
            statusInfo.TotalStatus = "1";

            //認証キー格納用
            string authkey = null;

            // The finally here logs out only on failure; see the condition there.
            try
            {
                //ログイン未実施の場合
                if (!IsLogin)
                {
                    // Temporary login when the caller has no session.
                    AddErrorInfo(Login(ref authkey), ref statusInfo);
                }

                // The reboot is not requested when the temporary login failed.
                if (statusInfo.TotalStatus.Equals("1"))
                {
                    //デバイスのリブート要求
                    RequestExtReboot.AppReqExtReboot appReqExtReboot = null;

                    // Converted request; version and key are set below.
                    appReqExtReboot
                        = RebootParameter.ToReqMessage(reqReboot);
                    // Stamped after conversion.
                    appReqExtReboot.FunctionVersion
                        = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    // A fresh OperatorInfo carries the chosen key.
                    appReqExtReboot.OperatorInfo
                        = new RequestExtReboot.OperatorInfo();
                    // Session key when logged in, temporary key otherwise.
                    if (IsLogin)
                    {
                        // Session key.
                        appReqExtReboot.OperatorInfo.AuthKey
                            = m_Authkey;
                    }
                    else
                    {
                        // Temporary key.
                        appReqExtReboot.OperatorInfo.AuthKey
                            = authkey;
                    }

                    //デバイスのリブート応答
                    ResponseExtReboot.AppResExtReboot appResExtReboot
                        = new ResponseExtReboot.AppResExtReboot();

                    //デバイスのリブート実行
                    AddErrorInfo(m_Main.AppReqExtReboot(appReqExtReboot, ref appResExtReboot), ref statusInfo);
                }

                // The finally below still runs after this return.
                return statusInfo;
            }
            finally
            {
                //処理失敗かつログイン未実施の場合
                if (statusInfo.TotalStatus == "2" && !IsLogin)
                {
                    // Unlike the other authorised operations, the temporary session is logged out
                    // only when TotalStatus is exactly "2". After a successful reboot (status
                    // "1"), or with any other status value, no logout is sent. If the temporary
                    // login itself failed, authkey is null and Logout sends nothing.
                    AddErrorInfo(Logout(authkey), ref statusInfo);
                }
            }
        }


        /// <summary>
        /// カウンター集計対象ボタン表示設定の変更
        /// </summary>
        /// <param name="reqSetAccountMapConfiguration">カウンター集計対象ボタン表示設定変更要求</param>
        /// <returns>処理結果</returns>
        public override CommonParameter.StatusInfoNS.StatusInfo SetAccountMapConfiguration(
            CommonParameter.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration reqSetAccountMapConfiguration)
        {
            //応答
            CommonParameter.StatusInfoNS.StatusInfo statusInfo = new CommonParameter.StatusInfoNS.StatusInfo();
            // Collects the login, configuration and logout results.
            statusInfo.TotalStatus = "1";


            //認証キー格納用
            string authkey = null;

            // The finally closes a temporary session on every exit from the try.
            try
            {
                //ログイン未実施の場合
                if (!IsLogin)
                {
                    // Temporary login when the caller has no session.
                    AddErrorInfo(Login(ref authkey), ref statusInfo);
                }

                // The configuration is not changed when the temporary login failed.
                if (statusInfo.TotalStatus.Equals("1"))
                {
                    //カウンター集計対象ボタン表示設定変更要求
                    RequestExtSetAccountMapConfiguration.AppReqExtSetAccountMapConfiguration appReqExtSetAccountMapConfiguration = null;

                    // Converted request; OperatorInfo is replaced below.
                    appReqExtSetAccountMapConfiguration
                        = SetAccountMapConfigurationParameter.ToReqMessage(reqSetAccountMapConfiguration);
                    // The setting's version overrides any converter value.
                    appReqExtSetAccountMapConfiguration.FunctionVersion
                        = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    // A fresh OperatorInfo for the request.
                    appReqExtSetAccountMapConfiguration.OperatorInfo
                        = new RequestExtSetAccountMapConfiguration.OperatorInfo();
                    // Session key when logged in, temporary key otherwise.
                    if (IsLogin)
                    {
                        // Session key.
                        appReqExtSetAccountMapConfiguration.OperatorInfo.AuthKey
                            = m_Authkey;
                    }
                    else
                    {
                        // Temporary key.
                        appReqExtSetAccountMapConfiguration.OperatorInfo.AuthKey
                            = authkey;
                    }

                    //カウンター集計対象ボタン表示設定変更応答
                    ResponseExtSetAccountMapConfiguration.AppResExtSetAccountMapConfiguration appResExtSetAccountMapConfiguration
                        = new ResponseExtSetAccountMapConfiguration.AppResExtSetAccountMapConfiguration();

                    //カウンター集計対象ボタン表示設定変更実行
                    AddErrorInfo(m_Main.AppReqExtSetAccountMapConfiguration(appReqExtSetAccountMapConfiguration, ref appResExtSetAccountMapConfiguration), ref statusInfo);
                }

                // The finally runs after this return and closes a temporary session.
                return statusInfo;
            }
            finally
            {
                //ログイン未実施の場合
                if (!IsLogin)
                {
                    // Logout of the temporary session, merged into the result.
                    AddErrorInfo(Logout(authkey), ref statusInfo);
                }
            }
        }


        /// <summary>
        /// カウンター集計対象ボタン表示設定の取得
        /// </summary>
        /// <param name="reqGetAccountMapConfiguration">カウンター集計対象ボタン表示設定取得要求</param>
        /// <param name="resGetAccountMapConfiguration">カウンター集計対象ボタン表示設定取得応答</param>
        /// <returns>処理結果</returns>
        public override CommonParameter.StatusInfoNS.StatusInfo GetAccountMapConfiguration(
            CommonParameter.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration reqGetAccountMapConfiguration,
            ref CommonParameter.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration resGetAccountMapConfiguration)
        {
            //応答
            CommonParameter.StatusInfoNS.StatusInfo statusInfo = new CommonParameter.StatusInfoNS.StatusInfo();
            // Reading this configuration needs no auth key, so there is no login or finally.
            statusInfo.TotalStatus = "1";

            //認証キー不要

            //カウンター集計対象ボタン表示設定取得要求
            RequestExtGetAccountMapConfiguration.AppReqExtGetAccountMapConfiguration appReqExtGetAccountMapConfiguration = null;

            //認証キー不要

            appReqExtGetAccountMapConfiguration
                = GetAccountMapConfigurationParameter.ToReqMessage(reqGetAccountMapConfiguration);
            // Stamped after conversion, replacing any converter value.
            appReqExtGetAccountMapConfiguration.FunctionVersion
                = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //カウンター集計対象ボタン表示設定取得応答
            ResponseExtGetAccountMapConfiguration.AppResExtGetAccountMapConfiguration appResExtGetAccountMapConfiguration
                = new ResponseExtGetAccountMapConfiguration.AppResExtGetAccountMapConfiguration();

            //カウンター集計対象ボタン表示設定応答取得実行
            AddErrorInfo(m_Main.AppReqExtGetAccountMapConfiguration(appReqExtGetAccountMapConfiguration, ref appResExtGetAccountMapConfiguration), ref statusInfo);

            // On failure the caller's response is left unchanged.
            if (statusInfo.TotalStatus.Equals("1"))
            {
                //カウンター集計対象ボタン表示設定応答取得変換
                resGetAccountMapConfiguration
                    = GetAccountMapConfigurationParameter.ToResSdkIF(appResExtGetAccountMapConfiguration);
            }

            // Only the read status is returned.
            return statusInfo;
        }


        /// <summary>
        /// カウンター集計対象ボタンの設定
        /// </summary>
        /// <param name="reqSetAccountMap">カウンター集計対象ボタン設定要求</param>
        /// <returns>処理結果</returns>
        public override CommonParameter.StatusInfoNS.StatusInfo SetAccountMap(
            CommonParameter.ReqSetAccountMapNS.ReqSetAccountMap reqSetAccountMap)
        {
            //応答
            CommonParameter.StatusInfoNS.StatusInfo statusInfo = new CommonParameter.StatusInfoNS.StatusInfo();
            // Collects the login, account map and logout results.
            statusInfo.TotalStatus = "1";

            //認証キー格納用
            string authkey = null;

            // The try/finally pairs the temporary login with a logout.
            try
            {
                //ログイン未実施の場合
                if (!IsLogin)
                {
                    // Temporary login when the caller has no session.
                    AddErrorInfo(Login(ref authkey), ref statusInfo);
                }

                // Nothing is stored when the temporary login failed.
                if (statusInfo.TotalStatus.Equals("1"))
                {
                    // Filled by the converter just below.
                    RequestExtSetAccountMap.AppReqExtSetAccountMap appReqExtSetAccountMap = null;

                    //カウンター集計対象ボタン設定要求
                    appReqExtSetAccountMap
                        = SetAccountMapParameter.ToReqMessage(reqSetAccountMap);
                    // Stamped after conversion.
                    appReqExtSetAccountMap.FunctionVersion
                        = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    // A fresh OperatorInfo carries the chosen key.
                    appReqExtSetAccountMap.OperatorInfo
                        = new RequestExtSetAccountMap.OperatorInfo();
                    // Session key when logged in, temporary key otherwise.
                    if (IsLogin)
                    {
                        // Session key.
                        appReqExtSetAccountMap.OperatorInfo.AuthKey
                            = m_Authkey;
                    }
                    else
                    {
                        // Temporary key.
                        appReqExtSetAccountMap.OperatorInfo.AuthKey
                            = authkey;
                    }

                    //カウンター集計対象ボタン設定応答
                    ResponseExtSetAccountMap.AppResExtSetAccountMap appResExtSetAccountMap
                        = new ResponseExtSetAccountMap.AppResExtSetAccountMap();

                    //カウンター集計対象ボタン設定実行
                    AddErrorInfo(m_Main.AppReqExtSetAccountMap(appReqExtSetAccountMap, ref appResExtSetAccountMap), ref statusInfo);
                }

                // The finally still runs after this return.
                return statusInfo;
            }
            finally
            {
                //ログイン未実施の場合
                if (!IsLogin)
                {
                    // Closes only a temporary session.
                    AddErrorInfo(Logout(authkey), ref statusInfo);
                }
            }
        }


        /// <summary>
        /// カウンター集計対象ボタンの取得
        /// </summary>
        /// <param name="reqGetAccountMap">カウンター集計対象ボタン取得要求</param>
        /// <param name="resGetAccountMap">カウンター集計対象ボタン取得応答</param>
        /// <returns>処理結果</returns>
        public override CommonParameter.StatusInfoNS.StatusInfo GetAccountMap(
            CommonParameter.ReqGetAccountMapNS.ReqGetAccountMap reqGetAccountMap,
            ref CommonParameter.ResGetAccountMapNS.ResGetAccountMap resGetAccountMap)
        {
            //応答
            CommonParameter.StatusInfoNS.StatusInfo statusInfo = new CommonParameter.StatusInfoNS.StatusInfo();
            // The account map is read without an auth key.
            statusInfo.TotalStatus = "1";

            //カウンター集計対象ボタン取得要求
            RequestExtGetAccountMap.AppReqExtGetAccountMap appReqExtGetAccountMap = null;

            // Converted request; only FunctionVersion is added.
            appReqExtGetAccountMap
                = GetAccountMapParameter.ToReqMessage(reqGetAccountMap);
            // The setting's version overrides any converter value.
            appReqExtGetAccountMap.FunctionVersion
                = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //カウンター集計対象ボタン取得応答
            ResponseExtGetAccountMap.AppResExtGetAccountMap appResExtGetAccountMap
                = new ResponseExtGetAccountMap.AppResExtGetAccountMap();

            //カウンター集計対象ボタン応答取得実行
            AddErrorInfo(m_Main.AppReqExtGetAccountMap(appReqExtGetAccountMap, ref appResExtGetAccountMap), ref statusInfo);

            // resGetAccountMap is replaced only on success.
            if (statusInfo.TotalStatus.Equals("1"))
            {
                //カウンター集計対象ボタン応答取得変換
                resGetAccountMap
                    = GetAccountMapParameter.ToResSdkIF(appResExtGetAccountMap);
            }

            // Only the read status is returned.
            return statusInfo;
        }


        /// <summary>
        /// ログイン
        /// </summary>
        /// <returns>処理結果</returns>
        public override CommonParameter.StatusInfoNS.StatusInfo Login()
        {
            //処理結果
            CommonParameter.StatusInfoNS.StatusInfo statusInfo = new CommonParameter.StatusInfoNS.StatusInfo();
            // Holds the result of the optional logout of an old session plus the new login.
            statusInfo.TotalStatus = "1";


            //ログインが既に成立していた場合ログアウトする
            if (IsLogin)
            {
                // An open session is closed first with its own key, so logging in again replaces
                // the old session instead of leaving it open.
                AddErrorInfo(Logout(m_Authkey), ref statusInfo);
                // If the old logout fails with "2", the method returns without logging in.
                // m_Authkey keeps the old key, so IsLogin stays true.
                if (statusInfo.TotalStatus == "2")
                {
                    // The old session stays in use.
                    return statusInfo;
                }

                // Cleared for any other logout result, so a failure in the new login below leaves
                // IsLogin false.
                m_Authkey = string.Empty;
            }

            //ログインを試す
            AddErrorInfo(Login(ref m_Authkey), ref statusInfo);

            // The private Login writes the new key straight into m_Authkey, and only when it
            // succeeds. It throws SDKLibraryInvalidOperationException when the login settings are
            // incomplete.
            return statusInfo;
        }


        /// <summary>
        /// ログアウト
        /// </summary>
        /// <returns>処理結果</returns>
        public override CommonParameter.StatusInfoNS.StatusInfo Logout()
        {
            //処理結果
            CommonParameter.StatusInfoNS.StatusInfo statusInfo = new CommonParameter.StatusInfoNS.StatusInfo();
            // Starts at "1"; only a failed logout with an error list changes it.
            statusInfo.TotalStatus = "1";


            //ログインしていなかった場合
            if (!IsLogin)
            {
                // Not being logged in counts as success; no logout request is sent.
                statusInfo.TotalStatus = "1";
                // Returns before any request is made.
                return statusInfo;
            }

            // Sends the logout with the session key. Logout returns null only for an empty key,
            // which cannot reach here because IsLogin was true.
            AddErrorInfo(Logout(m_Authkey), ref statusInfo);

            // The key is dropped only after a successful logout. On failure m_Authkey is kept and
            // IsLogin stays true, so a later Logout call sends the same key again.
            if (statusInfo.TotalStatus == "1")
            {
                // With the key empty, later operations fall back to temporary logins.
                m_Authkey = string.Empty;
            }

            // Returns the logout status.
            return statusInfo;
        }


        /// <summary>
        /// アイコンの削除
        /// </summary>
        /// <param name="reqDeleteIcon">アイコン削除要求</param>
        /// <returns>処理結果</returns>
        public override CommonParameter.StatusInfoNS.StatusInfo DeleteIcon(
            CommonParameter.ReqDeleteIconNS.ReqDeleteIcon reqDeleteIcon)
        {
            //応答
            CommonParameter.StatusInfoNS.StatusInfo statusInfo = new CommonParameter.StatusInfoNS.StatusInfo();
            // Collects the login, delete and logout results.
            statusInfo.TotalStatus = "1";

            //ステータス格納用
            MessageSetup4_7Library.IF.StatusInfoNS.StatusInfo stMessageStatusInfo = null;

            //認証キー格納用
            string authkey = null;

            // The finally closes a temporary session on every exit from the try.
            try
            {
                //ログイン未実施の場合
                if (!IsLogin)
                {
                    // Temporary login when the caller has no session.
                    stMessageStatusInfo = Login(ref authkey);
                    // A failed login blocks the delete.
                    AddErrorInfo(stMessageStatusInfo, ref statusInfo);
                }

                // The icon is not deleted when the temporary login failed.
                if (statusInfo.TotalStatus == "1")
                {
                    // Converted request; version and key are added below.
                    RequestExtDeleteIcon.AppReqExtDeleteIcon appReqExtDeleteIcon = DeleteIconParameter.ToReqMessage(reqDeleteIcon);
                    // Filled by the manager but not read.
                    ResponseExtDeleteIcon.AppResExtDeleteIcon appResExtDeleteIcon = new ResponseExtDeleteIcon.AppResExtDeleteIcon();

                    // Stamped after conversion.
                    appReqExtDeleteIcon.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    // A fresh OperatorInfo carries the chosen key.
                    appReqExtDeleteIcon.OperatorInfo = new RequestExtDeleteIcon.OperatorInfo();
                    // Session key when logged in, temporary key otherwise.
                    if (IsLogin)
                    {
                        // Session key.
                        appReqExtDeleteIcon.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        // Temporary key.
                        appReqExtDeleteIcon.OperatorInfo.AuthKey = authkey;
                    }

                    // Only the status of the delete is used.
                    stMessageStatusInfo = this.m_Main.AppReqExtDeleteIcon(appReqExtDeleteIcon, ref appResExtDeleteIcon);
                    // The delete result is merged.
                    AddErrorInfo(stMessageStatusInfo, ref statusInfo);
                }
            }
            finally
            {
                //ログイン未実施の場合
                if (!IsLogin)
                {
                    // Logout of the temporary session.
                    stMessageStatusInfo = Logout(authkey);
                    // Logout errors join the delete result.
                    AddErrorInfo(stMessageStatusInfo, ref statusInfo);
                }
            }
            // Returned after the finally, so logout errors are included.
            return statusInfo;
        }

        /// <summary>
        /// ブラウザー証明書設定
        /// </summary>
        /// <param name="reqSetBrowserCertificate">ブラウザー証明書設定要求</param>
        /// <param name="resSetBrowserCertificate">ブラウザー証明書設定応答</param>
        /// <returns>処理結果</returns>
        public override CommonParameter.StatusInfoNS.StatusInfo SetBrowserCertificate(
            CommonParameter.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate reqSetBrowserCertificate, ref CommonParameter.ResSetBrowserCertificateNS.ResSetBrowserCertificate resSetBrowserCertificate)
        {
            //SDK応答
            CommonParameter.StatusInfoNS.StatusInfo statusInfo = new CommonParameter.StatusInfoNS.StatusInfo();
            // Collects the login, certificate and logout results.
            statusInfo.TotalStatus = "1";

            //DCSC応答
            MessageSetup4_7Library.IF.StatusInfoNS.StatusInfo stMessageStatusInfo = null;

            //認証キー格納用
            string authkey = null;

            // The finally closes a temporary session even if conversion or the send throws.
            try
            {
                //ログイン未実施の場合
                if (!IsLogin)
                {
                    // Temporary login when the caller has no session.
                    stMessageStatusInfo = Login(ref authkey);
                    // A failed login blocks the request below.
                    AddErrorInfo(stMessageStatusInfo, ref statusInfo);
                }

                // No certificate is sent when the temporary login failed.
                if (statusInfo.TotalStatus == "1")
                {
                    // The converter builds the request; several fields are then set again from the
                    // SDK request.
                    RequestExtSetBrowserCertificate.AppReqExtSetBrowserCertificate AppReqExtSetBrowserCertificate = SetBrowserCertificateParameter.ToReqMessage(reqSetBrowserCertificate);
                    // Filled by the manager and converted on success.
                    ResponseExtSetBrowserCertificate.AppResExtSetBrowserCertificate AppResExtSetBrowserCertificate = new ResponseExtSetBrowserCertificate.AppResExtSetBrowserCertificate();

                    // CertificateType, Password, FileName, theSignedForm and FileStream are copied
                    // from the SDK request after conversion, so these values replace whatever the
                    // converter set.
                    AppReqExtSetBrowserCertificate.CertificateType = reqSetBrowserCertificate.CertificateType;
                    AppReqExtSetBrowserCertificate.Password = reqSetBrowserCertificate.Password;
                    AppReqExtSetBrowserCertificate.FileName = reqSetBrowserCertificate.FileName;
                    AppReqExtSetBrowserCertificate.theSignedForm = reqSetBrowserCertificate.theSignedForm;
                    // The setting's version overrides any converter value.
                    AppReqExtSetBrowserCertificate.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    // A fresh OperatorInfo carries the chosen key.
                    AppReqExtSetBrowserCertificate.OperatorInfo = new RequestExtSetBrowserCertificate.OperatorInfo();
                    // The stream is attached here; this method neither opens nor closes it.
                    AppReqExtSetBrowserCertificate.FileStream = reqSetBrowserCertificate.FileStream;
                    
                    // Session key when logged in, temporary key otherwise.
                    if (IsLogin)
                    {
                        // Session key.
                        AppReqExtSetBrowserCertificate.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        // Temporary key.
                        AppReqExtSetBrowserCertificate.OperatorInfo.AuthKey = authkey;
                    }

                    // The reply is passed by ref, so the manager may replace the object.
                    stMessageStatusInfo = this.m_Main.AppReqExtSetBrowserCertificate(AppReqExtSetBrowserCertificate, ref AppResExtSetBrowserCertificate);

                    // The send result is merged before the reply is used.
                    AddErrorInfo(stMessageStatusInfo, ref statusInfo);

                    // The reply reference is tested because the manager receives it by ref and
                    // could replace it. It is converted only when it is non-null and the status is
                    // "1".
                    if ((statusInfo.TotalStatus == "1")
                        && (AppResExtSetBrowserCertificate != null)
                        )
                    {
                        // resSetBrowserCertificate is replaced as a whole by the converted reply.
                        resSetBrowserCertificate = SetBrowserCertificateParameter.ToResSdkIF(AppResExtSetBrowserCertificate);
                    }
                }
            }
            finally
            {
                //ログイン未実施の場合
                if (!IsLogin)
                {
                    // Logout of the temporary session.
                    stMessageStatusInfo = Logout(authkey);
                    // Logout errors join the certificate result.
                    AddErrorInfo(stMessageStatusInfo, ref statusInfo);
                }
            }

            // Returned after the finally, so logout errors are included.
            return statusInfo;
        }

        /// <summary>
        /// ブラウザー証明書一覧取得
        /// </summary>
        /// <param name="reqGetBrowserCertificateList"></param>
        /// <param name="resGetBrowserCertificateList"></param>
        /// <returns>処理結果</returns>
        public override CommonParameter.StatusInfoNS.StatusInfo GetBrowserCertificateList(
            CommonParameter.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList reqGetBrowserCertificateList, ref CommonParameter.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList resGetBrowserCertificateList)
        {
            //SDK応答
            CommonParameter.StatusInfoNS.StatusInfo statusInfo = new CommonParameter.StatusInfoNS.StatusInfo();
            // Collects the login, list and logout results.
            statusInfo.TotalStatus = "1";

            //DCSC応答
            MessageSetup4_7Library.IF.StatusInfoNS.StatusInfo stMessageStatusInfo = null;

            //認証キー格納用
            string authkey = null;

            // The finally closes a temporary session on every exit from the try.
            try
            {
                //ログイン未実施の場合
                if (!IsLogin)
                {
                    // Temporary login when the caller has no session.
                    stMessageStatusInfo = Login(ref authkey);
                    // A failed login blocks the list request.
                    AddErrorInfo(stMessageStatusInfo, ref statusInfo);
                }

                // Nothing is read when the temporary login failed.
                if (statusInfo.TotalStatus == "1")
                {
                    // Converted request; CertificateType is set again below.
                    RequestExtGetBrowserCertificateList.AppReqExtGetBrowserCertificateList AppReqExtGetBrowserCertificateList = GetBrowserCertificateListParameter.ToReqMessage(reqGetBrowserCertificateList);
                    // Filled by the manager and converted on success.
                    ResponseExtGetBrowserCertificateList.AppResExtGetBrowserCertificateList AppResExtGetBrowserCertificateList = new ResponseExtGetBrowserCertificateList.AppResExtGetBrowserCertificateList();

                    // Copied after conversion, so the SDK request's type is the one sent.
                    AppReqExtGetBrowserCertificateList.CertificateType = reqGetBrowserCertificateList.CertificateType;
                    // Stamped after conversion.
                    AppReqExtGetBrowserCertificateList.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    // A fresh OperatorInfo carries the chosen key.
                    AppReqExtGetBrowserCertificateList.OperatorInfo = new RequestExtGetBrowserCertificateList.OperatorInfo();
                    // Session key when logged in, temporary key otherwise.
                    if (IsLogin)
                    {
                        // Session key.
                        AppReqExtGetBrowserCertificateList.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        // Temporary key.
                        AppReqExtGetBrowserCertificateList.OperatorInfo.AuthKey = authkey;
                    }

                    // The reply is passed by ref, so the manager may replace it.
                    stMessageStatusInfo = this.m_Main.AppReqExtGetBrowserCertificateList(AppReqExtGetBrowserCertificateList, ref AppResExtGetBrowserCertificateList);

                    // Merged before the reply is read.
                    AddErrorInfo(stMessageStatusInfo, ref statusInfo);

                    // Converted only when the reply is non-null and the status is "1".
                    if ((statusInfo.TotalStatus == "1")
                        && (AppResExtGetBrowserCertificateList != null)
                        )
                    {
                        // The converted list replaces the caller's object.
                        resGetBrowserCertificateList = GetBrowserCertificateListParameter.ToResSdkIF(AppResExtGetBrowserCertificateList);
                    }
                }
            }
            finally
            {
                //ログイン未実施の場合
                if (!IsLogin)
                {
                    // Logout of the temporary session.
                    stMessageStatusInfo = Logout(authkey);
                    // Logout errors join the list result.
                    AddErrorInfo(stMessageStatusInfo, ref statusInfo);
                }
            }

            // Returned after the finally, so logout errors are included.
            return statusInfo;
        }

        /// <summary>
        /// ブラウザー証明書削除
        /// </summary>
        /// <param name="reqDeleteBrowserCertificate"></param>
        /// <returns>処理結果</returns>
        public override CommonParameter.StatusInfoNS.StatusInfo DeleteBrowserCertificate(
            CommonParameter.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate reqDeleteBrowserCertificate)
        {
            //SDK応答
            CommonParameter.StatusInfoNS.StatusInfo statusInfo = new CommonParameter.StatusInfoNS.StatusInfo();
            // Collects the login, delete and logout results.
            statusInfo.TotalStatus = "1";

            //DCSC応答
            MessageSetup4_7Library.IF.StatusInfoNS.StatusInfo stMessageStatusInfo = null;

            //認証キー格納用
            string authkey = null;

            // The finally closes a temporary session on every exit from the try.
            try
            {
                //ログイン未実施の場合
                if (!IsLogin)
                {
                    // Temporary login when the caller has no session.
                    stMessageStatusInfo = Login(ref authkey);
                    // A failed login blocks the delete.
                    AddErrorInfo(stMessageStatusInfo, ref statusInfo);
                }

                // No certificate is deleted when the temporary login failed.
                if (statusInfo.TotalStatus == "1")
                {
                    // Converted request; CertificateID is set again below.
                    RequestExtDeleteBrowserCertificate.AppReqExtDeleteBrowserCertificate AppReqExtDeleteBrowserCertificate = DeleteBrowserCertificateParameter.ToReqMessage(reqDeleteBrowserCertificate);
                    // Filled by the manager but not read.
                    ResponseExtDeleteBrowserCertificate.AppResExtDeleteBrowserCertificate AppResExtDeleteBrowserCertificate = new ResponseExtDeleteBrowserCertificate.AppResExtDeleteBrowserCertificate();

                    // Copied after conversion, so the SDK request's ID is the one sent.
                    AppReqExtDeleteBrowserCertificate.CertificateID = reqDeleteBrowserCertificate.CertificateID;
                    // Stamped after conversion.
                    AppReqExtDeleteBrowserCertificate.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    // A fresh OperatorInfo carries the chosen key.
                    AppReqExtDeleteBrowserCertificate.OperatorInfo = new RequestExtDeleteBrowserCertificate.OperatorInfo();
                    // Session key when logged in, temporary key otherwise.
                    if (IsLogin)
                    {
                        // Session key.
                        AppReqExtDeleteBrowserCertificate.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        // Temporary key.
                        AppReqExtDeleteBrowserCertificate.OperatorInfo.AuthKey = authkey;
                    }

                    // Only the status of the delete is used.
                    stMessageStatusInfo = this.m_Main.AppReqExtDeleteBrowserCertificate(AppReqExtDeleteBrowserCertificate, ref AppResExtDeleteBrowserCertificate);

                    // The delete result is merged.
                    AddErrorInfo(stMessageStatusInfo, ref statusInfo);
                }
            }
            finally
            {
                //ログイン未実施の場合
                if (!IsLogin)
                {
                    // Logout of the temporary session.
                    stMessageStatusInfo = Logout(authkey);
                    // Logout errors join the delete result.
                    AddErrorInfo(stMessageStatusInfo, ref statusInfo);
                }
            }

            // Returned after the finally, so logout errors are included.
            return statusInfo;
        }

        /// <summary>
        /// ブラウザーアプリケーション証明書設定
        /// </summary>
        /// <param name="reqSetBrowserApplicationCertificate"></param>
        /// <returns>処理結果</returns>
        public override CommonParameter.StatusInfoNS.StatusInfo SetBrowserApplicationCertificate(
            CommonParameter.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate reqSetBrowserApplicationCertificate)
        {
            //SDK応答
            CommonParameter.StatusInfoNS.StatusInfo statusInfo = new CommonParameter.StatusInfoNS.StatusInfo();
            // Collects the login, certificate and logout results; this operation returns no
            // response object.
            statusInfo.TotalStatus = "1";

            //DCSC応答
            MessageSetup4_7Library.IF.StatusInfoNS.StatusInfo stMessageStatusInfo = null;

            //認証キー格納用
            string authkey = null;

            // The finally closes a temporary session even if a field copy or the send throws.
            try
            {
                //ログイン未実施の場合
                if (!IsLogin)
                {
                    // Temporary login when the caller has no session.
                    stMessageStatusInfo = Login(ref authkey);
                    // A failed login blocks the request.
                    AddErrorInfo(stMessageStatusInfo, ref statusInfo);
                }

                // Nothing is sent when the temporary login failed.
                if (statusInfo.TotalStatus == "1")
                {
                    // Converted request; several fields are then set again from the SDK request.
                    RequestExtSetBrowserApplicationCertificate.AppReqExtSetBrowserApplicationCertificate AppReqExtSetBrowserApplicationCertificate = SetBrowserApplicationCertificateParameter.ToReqMessage(reqSetBrowserApplicationCertificate);
                    // Filled by the manager but not read.
                    ResponseExtSetBrowserApplicationCertificate.AppResExtSetBrowserApplicationCertificate AppResExtSetBrowserApplicationCertificate = new ResponseExtSetBrowserApplicationCertificate.AppResExtSetBrowserApplicationCertificate();

                    // Writes into the ApplicationRegistration that ToReqMessage returned, without
                    // creating one. The converter must supply it, and the SDK request's
                    // ApplicationRegistration must be non-null too.
                    AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration.ID = reqSetBrowserApplicationCertificate.ApplicationRegistration.ID;
                    // The number is copied from the same SDK registration as the ID.
                    AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration.No = reqSetBrowserApplicationCertificate.ApplicationRegistration.No;
                    // Password, FileName and theSignedForm are copied after conversion, replacing
                    // converter values.
                    AppReqExtSetBrowserApplicationCertificate.Password = reqSetBrowserApplicationCertificate.Password;
                    AppReqExtSetBrowserApplicationCertificate.FileName = reqSetBrowserApplicationCertificate.FileName;
                    AppReqExtSetBrowserApplicationCertificate.theSignedForm = reqSetBrowserApplicationCertificate.theSignedForm;
                    // Stamped after conversion.
                    AppReqExtSetBrowserApplicationCertificate.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    // A fresh OperatorInfo carries the chosen key.
                    AppReqExtSetBrowserApplicationCertificate.OperatorInfo = new RequestExtSetBrowserApplicationCertificate.OperatorInfo();
                    // The stream is attached here; this method neither opens nor closes it.
                    AppReqExtSetBrowserApplicationCertificate.FileStream = reqSetBrowserApplicationCertificate.FileStream;
                    
                    // Session key when logged in, temporary key otherwise.
                    if (IsLogin)
                    {
                        // Session key.
                        AppReqExtSetBrowserApplicationCertificate.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        // Temporary key.
                        AppReqExtSetBrowserApplicationCertificate.OperatorInfo.AuthKey = authkey;
                    }

                    // Only the status of this request is used.
                    stMessageStatusInfo = this.m_Main.AppReqExtSetBrowserApplicationCertificate(AppReqExtSetBrowserApplicationCertificate, ref AppResExtSetBrowserApplicationCertificate);

                    // The request result is merged into the caller's status.
                    AddErrorInfo(stMessageStatusInfo, ref statusInfo);
                }
            }
            finally
            {
                //ログイン未実施の場合
                if (!IsLogin)
                {
                    // Logout of the temporary session.
                    stMessageStatusInfo = Logout(authkey);
                    // Logout errors join the result.
                    AddErrorInfo(stMessageStatusInfo, ref statusInfo);
                }
            }

            // Returned after the finally, so logout errors are included.
            return statusInfo;
        }

        /// <summary>
        /// ブラウザーアプリケーション証明書取得
        /// </summary>
        /// <param name="reqGetBrowserApplicationCertificate"></param>
        /// <param name="resGetBrowserApplicationCertificate"></param>
        /// <returns>処理結果</returns>
        public override CommonParameter.StatusInfoNS.StatusInfo GetBrowserApplicationCertificate(
            CommonParameter.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate reqGetBrowserApplicationCertificate, ref CommonParameter.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate resGetBrowserApplicationCertificate)
        {
            //SDK応答
            CommonParameter.StatusInfoNS.StatusInfo statusInfo = new CommonParameter.StatusInfoNS.StatusInfo();
            // Collects the login, certificate read and logout results.
            statusInfo.TotalStatus = "1";

            //DCSC応答
            MessageSetup4_7Library.IF.StatusInfoNS.StatusInfo stMessageStatusInfo = null;

            //認証キー格納用
            string authkey = null;

            // The finally closes a temporary session on every exit from the try.
            try
            {
                //ログイン未実施の場合
                if (!IsLogin)
                {
                    // Temporary login when the caller has no session.
                    stMessageStatusInfo = Login(ref authkey);
                    // A failed login blocks the read.
                    AddErrorInfo(stMessageStatusInfo, ref statusInfo);
                }

                // Nothing is read when the temporary login failed.
                if (statusInfo.TotalStatus == "1")
                {
                    // Converted request; the registration is rebuilt below.
                    RequestExtGetBrowserApplicationCertificate.AppReqExtGetBrowserApplicationCertificate AppReqExtGetBrowserApplicationCertificate = GetBrowserApplicationCertificateParameter.ToReqMessage(reqGetBrowserApplicationCertificate);
                    // Filled by the manager and converted on success.
                    ResponseExtGetBrowserApplicationCertificate.AppResExtGetBrowserApplicationCertificate AppResExtGetBrowserApplicationCertificate = new ResponseExtGetBrowserApplicationCertificate.AppResExtGetBrowserApplicationCertificate();

                    // Unlike the set variant, a new registration object is created before ID and
                    // No are copied, so the converter does not need to supply one.
                    AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration = new RequestExtGetBrowserApplicationCertificate.ApplicationRegistration();
                    // reqGetBrowserApplicationCertificate.ApplicationRegistration must be
                    // non-null.
                    AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration.ID = reqGetBrowserApplicationCertificate.ApplicationRegistration.ID;
                    // The number is copied from the same SDK registration.
                    AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration.No = reqGetBrowserApplicationCertificate.ApplicationRegistration.No;
                    // Stamped after conversion.
                    AppReqExtGetBrowserApplicationCertificate.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    // A fresh OperatorInfo carries the chosen key.
                    AppReqExtGetBrowserApplicationCertificate.OperatorInfo = new RequestExtGetBrowserApplicationCertificate.OperatorInfo();
                    // Session key when logged in, temporary key otherwise.
                    if (IsLogin)
                    {
                        // Session key.
                        AppReqExtGetBrowserApplicationCertificate.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        // Temporary key.
                        AppReqExtGetBrowserApplicationCertificate.OperatorInfo.AuthKey = authkey;
                    }

                    // The reply is passed by ref, so the manager may replace it.
                    stMessageStatusInfo = this.m_Main.AppReqExtGetBrowserApplicationCertificate(AppReqExtGetBrowserApplicationCertificate, ref AppResExtGetBrowserApplicationCertificate);

                    // Merged before the reply is read.
                    AddErrorInfo(stMessageStatusInfo, ref statusInfo);

                    // Converted only when the reply is non-null and the status is "1".
                    if ((statusInfo.TotalStatus == "1")
                        && (AppResExtGetBrowserApplicationCertificate != null)
                        )
                    {
                        // The converted reply replaces the caller's object.
                        resGetBrowserApplicationCertificate = GetBrowserApplicationCertificateParameter.ToResSdkIF(AppResExtGetBrowserApplicationCertificate);
                        // The stream from the reply is attached after conversion, on top of what
                        // the converter produced.
                        resGetBrowserApplicationCertificate.FileStream = AppResExtGetBrowserApplicationCertificate.FileStream;
                    }
                }
            }
            finally
            {
                //ログイン未実施の場合
                if (!IsLogin)
                {
                    // Logout of the temporary session.
                    stMessageStatusInfo = Logout(authkey);
                    // Logout errors join the read result.
                    AddErrorInfo(stMessageStatusInfo, ref statusInfo);
                }
            }

            // Returned after the finally, so logout errors are included.
            return statusInfo;
        }

        #endregion


        #region Private Methods

        /// <summary>
        /// ログイン
        /// </summary>
        /// <param name="authKey">認証キー</param>
        /// <returns>処理結果</returns>
        private MessageSetup4_7Library.IF.StatusInfoNS.StatusInfo Login(ref string authKey)
        {
            // Settings are checked in a fixed order, and the first missing one throws
            // SDKLibraryInvalidOperationException with its message constant. The exception leaves
            // the calling operation, whose finally then calls Logout with a key that is still null
            // and sends nothing.
            if (m_AppReqExtLogin == null)
            {
                // Raised before any request is sent.
                throw new SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOGIN_SETTING);
            }

            // Operator info is absent when the constructor received none.
            if (m_AppReqExtLogin.OperatorInfo == null)
            {
                throw new SDKLibraryInvalidOperationException(NOT_SET_OPERATOR_INFO);
            }

            // A null user name is rejected; an empty string is not.
            if (m_AppReqExtLogin.OperatorInfo.UserName == null)
            {
                throw new SDKLibraryInvalidOperationException(NOT_SET_USER_NAME);
            }

            // A null password is rejected; an empty string is not.
            if (m_AppReqExtLogin.OperatorInfo.UserPassword == null)
            {
                throw new SDKLibraryInvalidOperationException(NOT_SET_USER_PASSWORD);
            }

            // DeviceLock is checked last, after the operator info.
            if (m_AppReqExtLogin.DeviceLock == null)
            {
                throw new SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOCK);
            }

            //ログインアプリケーションの要求設定
            m_AppReqExtLogin.FunctionVersion
                = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;


            //ログインアプリケーションの応答
            ResponseExtLogin.AppResExtLogin appResExtLogin
                = new ResponseExtLogin.AppResExtLogin();

            //ログイン処理
            MessageSetup4_7Library.IF.StatusInfoNS.StatusInfo statusInfo = m_Main.AppReqExtLogin(m_AppReqExtLogin, ref appResExtLogin);

            // The key is written to the ref target only on "1". On any other status the caller's
            // variable keeps its value: null for temporary keys, and string.Empty for m_Authkey
            // after the public Login. appResExtLogin.OperatorInfo must be non-null on success.
            if (statusInfo.TotalStatus == "1")
            {
                //認証キーの取得
                authKey = appResExtLogin.OperatorInfo.AuthKey;
            }

            // The raw message status is returned unmerged; callers pass it to AddErrorInfo.
            return statusInfo;
        }

        /// <summary>
        /// ログアウト
        /// </summary>
        /// <param name="authKey">認証キー</param>
        /// <returns>処理結果</returns>
        private MessageSetup4_7Library.IF.StatusInfoNS.StatusInfo Logout(string authKey)
        {
            // A null or empty key means there is no session to close. Nothing is sent and null is
            // returned, which AddErrorInfo ignores. This lets the finally blocks call Logout even
            // after a failed login without sending a request.
            if (authKey == null || authKey.Equals(string.Empty))
            {
                // A null result carries no status and no errors.
                return null;
            }

            //ログアウトアプリケーションの要求
            RequestExtLogout.AppReqExtLogout appReqExtLogout
                = new RequestExtLogout.AppReqExtLogout();

            //ログアウトアプリケーションの応答
            ResponseExtLogout.AppResExtLogout appResExtLogout
                = new ResponseExtLogout.AppResExtLogout();


            //ログアウトアプリケーションの要求設定
            appReqExtLogout.FunctionVersion
                = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // The logout request carries only the version and the key being closed.
            appReqExtLogout.OperatorInfo
                = new RequestExtLogout.OperatorInfo();
            // The session closed is the one this key identifies, whether temporary or the
            // caller's.
            appReqExtLogout.OperatorInfo.AuthKey
                = authKey;

            //ログアウト処理
            return m_Main.AppReqExtLogout(appReqExtLogout, ref appResExtLogout);
        }


        /// <summary>
        /// LogManagerのエラー情報をWebAPISDKIFのステータス情報に追加
        /// </summary>
        /// <param name="messageStatusInfo">LogManagerのステータス情報</param>
        /// <param name="sequenceStatusInfo">WebAPISDKIFのステータス情報</param>
        private void AddErrorInfo(MessageSetup4_7Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref CommonParameter.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // Merges only when the message status exists, is not "1", and carries an error list
            // with an entries array. A non-"1" status without that list is ignored and leaves the
            // SDK status unchanged. A success never resets an earlier failure: login "1",
            // operation "2", logout "1" ends as "2".
            if ((messageStatusInfo != null) && (messageStatusInfo.TotalStatus != "1")
                && (messageStatusInfo.ErrorInfoList != null)
                && (messageStatusInfo.ErrorInfoList.StatusErrorInfo != null))
            {
                // The message TotalStatus is copied verbatim. When several steps fail, the last
                // one's value wins, while the error lists of all of them accumulate.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;

                // The SDK error list is created on the first merged failure and appended to
                // afterwards.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList
                        = new CommonParameter.StatusInfoNS.ErrorInfoList();
                }

                // Each message error entry is converted into the SDK type on its own.
                foreach (MessageSetup4_7Library.IF.StatusInfoNS.StatusErrorInfo sourceInfo
                    in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // Both sides are held as object because AToB takes the target by ref as
                    // object.
                    object sourceObject = sourceInfo;
                    // A fresh SDK entry is created for every source entry.
                    object targetObject = new CommonParameter.StatusInfoNS.StatusErrorInfo();
                    // CopyValue.AToB fills the new SDK entry through ref. When it returns false,
                    // that entry is dropped, although TotalStatus was already changed above.
                    if (new CopyValue().AToB(sourceObject, ref targetObject))
                    {
                        // A clone of the filled entry is what gets stored in the list.
                        CommonParameter.StatusInfoNS.StatusErrorInfo copyInfo
                            = ((CommonParameter.StatusInfoNS.StatusErrorInfo)targetObject).Clone();

                        // Entries are appended in source order after any earlier errors.
                        sequenceStatusInfo.ErrorInfoList.Add(copyInfo);
                    }
                }
            }
        }


        #endregion


        #region Properties

        /// <summary>
        /// ログイン状態
        /// </summary>
        public override bool IsLogin
        {
            // Derived only from m_Authkey: any non-empty key means a caller session is open. Each
            // authorised operation reads it at the start and again in its finally to choose
            // between the session key and a temporary login.
            get
            {
                // Relies on m_Authkey being non-null; the constructor and both clearing points set
                // it to string.Empty.
                if (!m_Authkey.Equals(string.Empty))
                {
                    // A session key is held.
                    return true;
                }
                // An empty key means no session; operations then log in temporarily.
                return false;
            }
        }

        #endregion

        #region Private member

        // Main本体
        private DRADEVIO.OpenAPISDK.MessageSetup4_7Library.MainControlManager m_Main;
        // ログイン時の要求設定
        private RequestExtLogin.AppReqExtLogin m_AppReqExtLogin;
        // 認証キー
        private string m_Authkey;

        #endregion
        #region Constant

        /// <summary>
        /// ログイン設定が未設定の場合の例外メッセージ
        /// </summary>
        private const string NOT_SET_DEVICE_LOGIN_SETTING = "DeviceCommunicationSetting.DeviceLoginSetting is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting parameter and call InitDeviceCommunicationSetting method.";
        /// <summary>
        /// 操作者情報が未設定の場合の例外メッセージ
        /// </summary>
        private const string NOT_SET_OPERATOR_INFO = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo parameter and call InitDeviceCommunicationSetting method.";
        /// <summary>
        /// ユーザ名が未設定の場合の例外メッセージ
        /// </summary>
        private const string NOT_SET_USER_NAME = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName parameter and call InitDeviceCommunicationSetting method.";
        /// <summary>
        /// ユーザパスワードが未設定の場合の例外メッセージ
        /// </summary>
        private const string NOT_SET_USER_PASSWORD = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword parameter and call InitDeviceCommunicationSetting method.";
        /// <summary>
        /// 端末ロック情報が未設定の場合の例外メッセージ
        /// </summary>
        private const string NOT_SET_DEVICE_LOCK = "DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock parameter and call InitDeviceCommunicationSetting method.";

        #endregion
    }
}
