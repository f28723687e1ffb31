/*
 * Adapts the sequence-level SDK interface to the 4.6 message library. Each public operation
 * converts its SDK request with a Convert parameter class and stamps the function version read
 * from m_Main. It then sends one or more messages through m_Main, folds each returned status into
 * a sequence StatusInfo with AddErrorInfo, and converts the response back when the merged status
 * is "1". Operations that need an auth key check IsLogin: with no persistent session they log in
 * for that call alone and log out again in a finally block. The public Login and Logout open and
 * close the persistent session, whose key lives in m_Authkey.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert;
using AppReqExtGetDeviceInfo = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo;
using AppReqExtConfirm = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm;
using AppReqExtLogin = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtLoginNS.AppReqExtLogin;
using AppReqExtLogout = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtLogoutNS.AppReqExtLogout;
using AppReqExtGetApplicationList = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtGetApplicationListNS.AppReqExtGetApplicationList;
using AppReqExtDeleteApplication = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication;
using AppReqExtSetApplication = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication;
using AppReqExtSetApplicationDetails = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails;
using AppReqExtSetCustomControl = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl;
using AppReqExtGetApplicationDetails = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails;
using AppReqExtGetCustomControl = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtGetCustomControlNS.AppReqExtGetCustomControl;
using AppReqExtGetIcon = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon;
using AppReqExtSetIcon = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon;
using AppReqExtSetLanguageData = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData;
using AppReqExtGetLanguageData = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData;
using AppReqExtDeleteLanguageData = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData;
using AppReqExtSetCustomApplicationSetting = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting;
using AppReqExtGetCustomApplicationSetting = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting;
using AppReqExtSetDeviceSetting = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting;
using AppReqExtGetDeviceSetting = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting;
using AppReqExtReboot = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtRebootNS.AppReqExtReboot;
using AppReqExtSetAccountMapConfiguration = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration;
using AppReqExtGetAccountMapConfiguration = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration;
using AppReqExtSetAccountMap = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap;
using AppReqExtGetAccountMap = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap;
using AppReqExtDeleteIcon = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon;
using AppReqExtSetBrowserCertificate = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate;
using AppReqExtGetBrowserCertificateList = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList;
using AppReqExtDeleteBrowserCertificate = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate;
using AppReqExtSetBrowserApplicationCertificate = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate;
using AppReqExtGetBrowserApplicationCertificate = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate;
using AppResExtLogin = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtLoginNS.AppResExtLogin;
using AppResExtLogout = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtLogoutNS.AppResExtLogout;
using AppResExtGetDeviceInfo = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo;
using AppResExtConfirm = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtConfirmNS.AppResExtConfirm;
using AppResExtGetApplicationList = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList;
using AppResExtDeleteApplication = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication;
using AppResExtSetApplication = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtSetApplicationNS.AppResExtSetApplication;
using AppResExtSetApplicationDetails = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails;
using AppResExtSetCustomControl = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl;
using AppResExtGetApplicationDetails = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails;
using AppResExtGetCustomControl = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl;
using AppResExtGetIcon = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtGetIconNS.AppResExtGetIcon;
using AppResExtSetIcon = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtSetIconNS.AppResExtSetIcon;
using AppResExtSetLanguageData = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtSetLanguageDataNS.AppResExtSetLanguageData;
using AppResExtGetLanguageData = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData;
using AppResExtDeleteLanguageData = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtDeleteLanguageDataNS.AppResExtDeleteLanguageData;
using AppResExtSetCustomApplicationSetting = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtSetCustomApplicationSettingNS.AppResExtSetCustomApplicationSetting;
using AppResExtGetCustomApplicationSetting = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting;
using AppResExtSetDeviceSetting = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtSetDeviceSettingNS.AppResExtSetDeviceSetting;
using AppResExtGetDeviceSetting = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtGetDeviceSettingNS.AppResExtGetDeviceSetting;
using AppResExtReboot = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtRebootNS.AppResExtReboot;
using AppResExtSetAccountMapConfiguration = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtSetAccountMapConfigurationNS.AppResExtSetAccountMapConfiguration;
using AppResExtGetAccountMapConfiguration = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtGetAccountMapConfigurationNS.AppResExtGetAccountMapConfiguration;
using AppResExtSetAccountMap = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtSetAccountMapNS.AppResExtSetAccountMap;
using AppResExtGetAccountMap = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtGetAccountMapNS.AppResExtGetAccountMap;
using AppResExtDeleteIcon = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtDeleteIconNS.AppResExtDeleteIcon;
using AppResExtSetBrowserCertificate = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtSetBrowserCertificateNS.AppResExtSetBrowserCertificate;
using AppResExtGetBrowserCertificateList = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtGetBrowserCertificateListNS.AppResExtGetBrowserCertificateList;
using AppResExtDeleteBrowserCertificate = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtDeleteBrowserCertificateNS.AppResExtDeleteBrowserCertificate;
using AppResExtSetBrowserApplicationCertificate = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtSetBrowserApplicationCertificateNS.AppResExtSetBrowserApplicationCertificate;
using AppResExtGetBrowserApplicationCertificate = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtGetBrowserApplicationCertificateNS.AppResExtGetBrowserApplicationCertificate;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Sequence
{
	/// <summary>
	/// SDKメッセージセットアップ機能を使用したシーケンスセットアップクラスです。
	/// </summary>
	internal class Sequence : SequenceManager
	{
        #region 例外メッセージ
        /// <summary>装置ログイン設定が存在しない場合の例外メッセージ</summary>
		private const string NOT_SET_DEVICE_LOGIN_SETTING = "DeviceCommunicationSetting.DeviceLoginSetting is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting parameter and call InitDeviceCommunicationSetting method.";
        /// <summary>操作者情報が未設定の場合の例外メッセージ</summary>
        private const string NOT_SET_OPERATOR_INFO = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo parameter and call InitDeviceCommunicationSetting method.";
        /// <summary>ユーザ名が未設定の場合の例外メッセージ</summary>
        private const string NOT_SET_USER_NAME = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName parameter and call InitDeviceCommunicationSetting method.";
        /// <summary>ユーザパスワードが未設定の場合の例外メッセージ</summary>
        private const string NOT_SET_USER_PASSWORD = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword parameter and call InitDeviceCommunicationSetting method.";
        /// <summary>デバイスロック設定が未設定の場合の例外メッセージ</summary>
        private const string NOT_SET_DEVICE_LOCK = "DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock parameter and call InitDeviceCommunicationSetting method.";
        #endregion

        /// <summary>メインコントロール</summary>
        private MessageSetup4_6Library.MainControlManager m_Main;
		/// <summary>装置ログイン要求（シーケンスセットアップ用）</summary>
		private AppReqExtLogin m_AppReqExtLogin;
        /// <summary>装置ログイン用認証キー格納用</summary>
		private string m_Authkey;

        /// <summary>
        /// SDKメッセージセットアップ機能を使用したシーケンスセットアップクラスのコンストラクタです。
        /// </summary>
        /// <param name="mainControlManager">メインコントロールマネージャクラスのインスタンス</param>
        /// <param name="deviceLoginSetting">装置ログイン設定を格納しているDeviceLoginSettingクラスのインスタンス</param>
		public Sequence(MessageSetup4_6Library.MainControlManager mainControlManager, DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting deviceLoginSetting)
		{
            // An empty key is what makes IsLogin false, so a new instance starts with no
            // persistent session. Until the public Login succeeds, every operation that needs a
            // key opens and closes its own temporary session. A null here would make IsLogin
            // throw, because it calls Equals on this field.
            m_Authkey = string.Empty;
			// The manager is used for every message call. Each method also reads the function
			// version from it at call time instead of caching it, so a version change made on the
			// manager applies to the next request.
			m_Main = mainControlManager;

			// DeviceLoginSetting→装置ログイン要求（シーケンスセットアップで生成）
			m_AppReqExtLogin = new AppReqExtLogin();
            // The constructor does not validate anything. A null DeviceLock is copied as it is and
            // only rejected by the private Login, with NOT_SET_DEVICE_LOCK, the first time a
            // session is needed.
            m_AppReqExtLogin.DeviceLock = deviceLoginSetting.DeviceLock;
            // With no operator info in the setting, nothing is copied. Whether the login message
            // then has an OperatorInfo depends on how AppReqExtLogin constructs itself. The
            // private Login checks it and throws NOT_SET_OPERATOR_INFO if it is null.
            if (deviceLoginSetting.OperatorInfo != null)
            {
                // The SDK and message libraries have separate OperatorInfo types, so a
                // message-side object is built and only the user name and password are carried
                // over. The values are read once here; assigning new strings on the setting object
                // afterwards does not affect later logins.
                m_AppReqExtLogin.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtLoginNS.OperatorInfo();
                m_AppReqExtLogin.OperatorInfo.UserName = deviceLoginSetting.OperatorInfo.UserName;
                m_AppReqExtLogin.OperatorInfo.UserPassword = deviceLoginSetting.OperatorInfo.UserPassword;
            }
		}

        /// <summary>
        /// 装置情報マネージャからデバイス情報を取得する。
        /// </summary>
        /// <param name="deviceInfo">デバイス情報 (out)</param>
        /// <returns>StatusInfoクラスのインスタンス</returns>
  		public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo
            GetDeviceInfo(ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
		{
            // Device info is fetched without an auth key, so this method never opens a temporary
            // session and works whether or not IsLogin is true.
            AppReqExtGetDeviceInfo appReqExtGetDeviceInfo = new AppReqExtGetDeviceInfo();
            // The version is taken from the manager's current communication setting on every call.
            // The same line appears in each method, and each request message must carry it before
            // it is sent.
            appReqExtGetDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // Get Device Info
            AppResExtGetDeviceInfo appResExtGetDeviceInfo = new AppResExtGetDeviceInfo();
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            // The merged status starts as "1" and is only changed by AddErrorInfo when the message
            // call returns a non-"1" status together with an error list. A failing status that
            // carries no error list leaves this at "1".
            statusInfo.TotalStatus = "1";
            // GetDeviceInfo
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(appReqExtGetDeviceInfo,
                ref appResExtGetDeviceInfo), ref statusInfo);
            // 結果チェック
            if (statusInfo.TotalStatus.Equals("1"))
            {
                // デバイス情報変換
                deviceInfo = Convert.DeviceInfoParameter.ToResSdkIF(appResExtGetDeviceInfo);
            }
            // On failure deviceInfo is not assigned, so the caller keeps whatever value it passed
            // in. Callers must check the returned TotalStatus before trusting the ref argument.
            return statusInfo;
		}

		/// <summary>
		/// 認証マネージャに認証を要求する。
		/// </summary>
		/// <param name="reqConfirm">認証要求</param>
		/// <param name="resConfirm">認証応答 (out)</param>
		/// <returns>StatusInfoクラスのインスタンス</returns>
		public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo
			Confirm(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm,
			ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
		{
			// 認証要求変換
			AppReqExtConfirm appReqExtConfirm = ConfirmParameter.ToReqMessage(reqConfirm);
            // ConfirmParameter builds the message from the SDK request. The function version is
            // set afterwards, so any version the converter wrote is overwritten. Confirm sends no
            // operator auth key and does not depend on the login state.
            appReqExtConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			// 認証
			AppResExtConfirm appResExtConfirm = new AppResExtConfirm();
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            // Like the other single-message methods, the result starts at "1" and only takes the
            // message status when AddErrorInfo sees a failure with error entries.
            statusInfo.TotalStatus = "1";
            // The message status is merged straight away and not kept. Only the merged statusInfo
            // decides below whether resConfirm is filled.
            AddErrorInfo(m_Main.AppReqExtConfirm(appReqExtConfirm,
                ref appResExtConfirm), ref statusInfo);
            // 結果チェック
            if (statusInfo.TotalStatus.Equals("1"))
            {
                // 認証応答変換
                resConfirm = ConfirmParameter.ToResSdkIF(appResExtConfirm);
            }
			// resConfirm is replaced with a newly converted object only on success. On failure the
			// caller's original reference is returned untouched.
			return statusInfo;
		}

		/// <summary>
		/// アプリケーションマネージャにアプリケーション一覧の取得を要求する。
		/// </summary>
		/// <param name="resGetApplicationList">アプリケーション一覧取得応答 (out)</param>
		/// <returns>StatusInfoクラスのインスタンス</returns>
		public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo
			GetApplicationList(
			ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList resGetApplicationList)
		{
			// The application list request carries nothing but the function version set on the
			// next line. No login is needed, so this call has no try/finally.
			AppReqExtGetApplicationList appReqExtGetApplicationList = new AppReqExtGetApplicationList();
            appReqExtGetApplicationList.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			// アプリケーション一覧取得
			AppResExtGetApplicationList appResExtGetApplicationList = new AppResExtGetApplicationList();
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            // Starting at "1" means an empty error list from the manager is treated as success
            // even if the message status itself differs.
            statusInfo.TotalStatus = "1";
            // The manager fills appResExtGetApplicationList through the ref argument. The
            // converter below reads that object only when the merged status is still "1".
            AddErrorInfo(m_Main.AppReqExtGetApplicationList(appReqExtGetApplicationList,
                ref appResExtGetApplicationList), ref statusInfo);
            // 結果チェック
            if (statusInfo.TotalStatus.Equals("1"))
            {
                // アプリケーション一覧取得応答変換
                resGetApplicationList = GetApplicationListParameter.ToResSdkIF(appResExtGetApplicationList);
            }
			// resGetApplicationList is only reassigned on success. Its entries come solely from
			// the message response through GetApplicationListParameter.
			return statusInfo;
		}

		/// <summary>
		/// アプリケーションマネージャにアプリケーション削除を要求する。
		/// </summary>
		/// <param name="reqDeleteApplication">アプリケーション削除要求</param>
		/// <param name="resDeleteApplication">アプリケーション削除応答 (out)</param>
		/// <returns>StatusInfoクラスのインスタンス</returns>
		public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo
			DeleteApplication(
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ReqDeleteApplication reqDeleteApplication,
			ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication resDeleteApplication)
		{
            // The merged result starts at "1". Login, delete and logout statuses are all folded
            // into this one object, so a later failure overwrites the TotalStatus of an earlier
            // one.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            // Holds the key of a temporary session only. It stays null when a persistent session
            // exists or when the temporary login fails, and the finally block relies on that:
            // Logout with a null key sends nothing.
            string authKey = null;
            try
            {
                // Without a persistent session the delete needs its own login. With one, m_Authkey
                // is used instead and no extra login or logout happens.
                if (!IsLogin)
                {
                    // The private Login throws SDKLibraryInvalidOperationException when the stored
                    // login settings are incomplete. The exception passes through this method
                    // after the finally block has run with authKey still null.
                    AddErrorInfo(Login(ref authKey), ref statusInfo);
                }
                // A failed temporary login (status not "1" with error entries) skips the delete
                // entirely. Only the login error is returned.
                if (statusInfo.TotalStatus.Equals("1"))
                {
                    // アプリケーションマネージャにアプリケーションの削除要求を送信します．
                    AppReqExtDeleteApplication appReqExtDeleteApplication = null;
                    // The converter creates the request, and the version and operator info are
                    // filled in afterwards. The OperatorInfo assigned below replaces any the
                    // converter may have set.
                    appReqExtDeleteApplication = DeleteApplicationParameter.ToReqMessage(reqDeleteApplication);
                    appReqExtDeleteApplication.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtDeleteApplication.OperatorInfo = new MessageSetup4_6Library.IF.AppReqExtDeleteApplicationNS.OperatorInfo();
                    // Picks the persistent key when a session is open, or else the temporary one
                    // obtained above. The same choice is repeated in every method that sends an
                    // auth key.
                    if (IsLogin)
                    {
                        appReqExtDeleteApplication.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtDeleteApplication.OperatorInfo.AuthKey = authKey;
                    }
                    AppResExtDeleteApplication appResExtDeleteApplication = new AppResExtDeleteApplication();

                    AddErrorInfo(m_Main.AppReqExtDeleteApplication(appReqExtDeleteApplication, ref appResExtDeleteApplication), ref statusInfo);
                    if (statusInfo.TotalStatus.Equals("1"))
                    {
                        // resDeleteApplication must already be non-null when passed in, because
                        // only its ApplicationRegistration property is replaced. Only the
                        // registration No is copied back from the response.
                        resDeleteApplication.ApplicationRegistration = new IF.ResDeleteApplicationNS.ApplicationRegistration();
                        resDeleteApplication.ApplicationRegistration.No = appResExtDeleteApplication.ApplicationRegistration.No;
                    }
                }
                // Unlike most methods here, this one returns from inside try. The value to return
                // is fixed before the finally block merges the logout result into statusInfo.
                return statusInfo;
            }
            finally
            {
                // IsLogin is read again here. A temporary login never writes m_Authkey, so this
                // gives the same answer as at the start of the method and logs out only a session
                // this method opened.
                if (!IsLogin)
                {
                    // When the login failed, authKey is null, so Logout returns null and
                    // AddErrorInfo ignores it. When logout fails with errors, its status becomes
                    // the merged TotalStatus even if the delete succeeded.
                    AddErrorInfo(Logout(authKey), ref statusInfo);
                }
            }
        }

		/// <summary>
		/// アプリケーションマネージャにアプリケーション追加(アプリケーション情報変更)を要求する。
		/// </summary>
		/// <param name="reqApplicationRegistration">アプリケーション情報の追加(変更)要求</param>
		/// <param name="resApplicationRegistration">アプリケーション情報の追加(変更)応答 (out)</param>
		/// <returns>StatusInfoクラスのインスタンス</returns>
		public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo
			SetApplication(
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.ReqApplicationRegistration reqApplicationRegistration,
			ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS.ResApplicationRegistration resApplicationRegistration)
		{
            // SetApplication chains up to three kinds of message: the main registration, the
            // details, and one custom-control message per entry. Each one runs only if everything
            // before it left the merged status at "1".
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            // Keeps the status of the most recent message call. Every call below assigns it before
            // AddErrorInfo reads it.
            DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            // As in the other keyed methods, a null authKey after the try block means no temporary
            // session was opened, so the finally logout is a no-op.
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    // The temporary login's status is kept in messageStatusInfo and merged right
                    // away. A thrown settings exception leaves authKey null for the finally block.
                    messageStatusInfo = Login(ref authKey);
                    AddErrorInfo(messageStatusInfo, ref statusInfo);
                }
                // All three message stages are skipped when the temporary login failed with error
                // entries.
                if (statusInfo.TotalStatus == "1")
                {
                    // アプリケーションマネージャにアプリケーションの追加要求を送信します．
                    AppReqExtSetApplication messageAppReqExtSetApplication = new AppReqExtSetApplication();
                    AppResExtSetApplication messageAppResExtSetApplication = new AppResExtSetApplication();
                    AppReqExtSetApplicationDetails messageAppReqExtSetApplicationDetails = new AppReqExtSetApplicationDetails();
                    AppResExtSetApplicationDetails messageAppResExtSetApplicationDetails = new AppResExtSetApplicationDetails();
                    // Both arrays stay null unless the converter produces custom-control requests.
                    // A null request array later means no custom-control messages are sent.
                    AppReqExtSetCustomControl[] arrMessageAppReqExtSetCustomControl = null;
                    AppResExtSetCustomControl[] arrMessageAppResExtSetCustomControl = null;

                    // One SDK registration request is split into the main message, the details
                    // message and the custom-control array. All three come back through ref
                    // parameters, and their contents depend entirely on SetApplicationParameter.
                    SetApplicationParameter.ToReqMessage(reqApplicationRegistration,
                        ref messageAppReqExtSetApplication,
                        ref messageAppReqExtSetApplicationDetails,
                        ref arrMessageAppReqExtSetCustomControl);
                    // Only the main message is stamped with the version and key here. The details
                    // and custom-control messages get theirs just before each is sent, once the
                    // registration number is known.
                    messageAppReqExtSetApplication.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    // A fresh OperatorInfo is always attached, replacing anything the converter
                    // set. Its key then comes from the persistent or temporary session.
                    messageAppReqExtSetApplication.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetApplicationNS.OperatorInfo();
                    if (IsLogin)
                    {
                        messageAppReqExtSetApplication.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        messageAppReqExtSetApplication.OperatorInfo.AuthKey = authKey;
                    }
                    // The main registration must succeed first, because its response carries the
                    // registration No that the following messages are addressed to.
                    messageStatusInfo = m_Main.AppReqExtSetApplication(messageAppReqExtSetApplication, ref messageAppResExtSetApplication);
                    AddErrorInfo(messageStatusInfo, ref statusInfo);
                    if (statusInfo.TotalStatus == "1")
                    {
                        // resApplicationRegistration must be non-null on entry. Its
                        // ApplicationRegistration is replaced, and only the No from the main
                        // response is copied into it.
                        resApplicationRegistration.ApplicationRegistration = new IF.ResApplicationRegistrationNS.ApplicationRegistration();
                        // The device-assigned No is kept here, then reused below for the details
                        // message and for every custom-control message. For example, a returned No
                        // of 5 makes all later messages address registration 5.
                        resApplicationRegistration.ApplicationRegistration.No = messageAppResExtSetApplication.ApplicationRegistration.No;

                        // The details message was built by the converter before the No existed.
                        // Its version, key and registration are filled in only now, after the main
                        // message succeeded.
                        messageAppReqExtSetApplicationDetails.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                        messageAppReqExtSetApplicationDetails.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetApplicationDetailsNS.OperatorInfo();
                        if (IsLogin)
                        {
                            messageAppReqExtSetApplicationDetails.OperatorInfo.AuthKey = m_Authkey;
                        }
                        else
                        {
                            messageAppReqExtSetApplicationDetails.OperatorInfo.AuthKey = authKey;
                        }
                        // A new ApplicationRegistration replaces any the converter created for the
                        // details message, so only the No set next is carried. The ID is not set
                        // on the details message.
                        messageAppReqExtSetApplicationDetails.ApplicationRegistration = new MessageSetup4_6Library.IF.AppReqExtSetApplicationDetailsNS.ApplicationRegistration();
                        // The No is read back from the caller's response object, which was just
                        // set from the main response, so both hold the same value.
                        messageAppReqExtSetApplicationDetails.ApplicationRegistration.No = resApplicationRegistration.ApplicationRegistration.No;

                        // Details are sent only after a successful registration. If this call
                        // fails, no custom-control messages are sent, but the registration made by
                        // the main message is not undone here.
                        messageStatusInfo = m_Main.AppReqExtSetApplicationDetails(messageAppReqExtSetApplicationDetails, ref messageAppResExtSetApplicationDetails);
                        AddErrorInfo(messageStatusInfo, ref statusInfo);
                        if (statusInfo.TotalStatus == "1")
                        {
                            // Custom controls are sent only when the main request's application
                            // type equals "2" and the converter produced an array. This reads
                            // ApplicationRegistration.FunctionVersion on the main request, so the
                            // converter must have set both.
                            if (messageAppReqExtSetApplication.ApplicationRegistration.FunctionVersion.ApplicationType == "2" && arrMessageAppReqExtSetCustomControl != null)
                            {
                                // The response array matches the request array index for index, so
                                // index i of each belongs to the same custom setting.
                                arrMessageAppResExtSetCustomControl = new AppResExtSetCustomControl[arrMessageAppReqExtSetCustomControl.Length];
                                // Entries are sent in array order, one message per non-null
                                // request.
                                for (int setCustomControlIndex = 0; setCustomControlIndex < arrMessageAppReqExtSetCustomControl.Length; setCustomControlIndex++)
                                {
                                    // Null request entries are skipped and their response slots
                                    // stay null. Later entries are still sent.
                                    if (arrMessageAppReqExtSetCustomControl[setCustomControlIndex] != null)
                                    {
                                        arrMessageAppResExtSetCustomControl[setCustomControlIndex] = new AppResExtSetCustomControl();

                                        // Each custom-control request gets the current function
                                        // version just before it is sent, the same as every other
                                        // message.
                                        arrMessageAppReqExtSetCustomControl[setCustomControlIndex].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                                        // Each custom-control message gets its own OperatorInfo,
                                        // carrying the same key as the main and details messages.
                                        arrMessageAppReqExtSetCustomControl[setCustomControlIndex].OperatorInfo = new MessageSetup4_6Library.IF.AppReqExtSetCustomControlNS.OperatorInfo();
                                        if (IsLogin)
                                        {
                                            arrMessageAppReqExtSetCustomControl[setCustomControlIndex].OperatorInfo.AuthKey = m_Authkey;
                                        }
                                        else
                                        {
                                            arrMessageAppReqExtSetCustomControl[setCustomControlIndex].OperatorInfo.AuthKey = authKey;
                                        }
                                        // A new ApplicationRegistration is built per entry,
                                        // combining the device-assigned No from the main response
                                        // with the ID from the main request.
                                        arrMessageAppReqExtSetCustomControl[setCustomControlIndex].ApplicationRegistration = new MessageSetup4_6Library.IF.AppReqExtSetCustomControlNS.ApplicationRegistration();
                                        arrMessageAppReqExtSetCustomControl[setCustomControlIndex].ApplicationRegistration.No = resApplicationRegistration.ApplicationRegistration.No;
                                        // The ID comes from the main request message, not from the
                                        // response, because the response fields used here only
                                        // supply the No.
                                        arrMessageAppReqExtSetCustomControl[setCustomControlIndex].ApplicationRegistration.ID = messageAppReqExtSetApplication.ApplicationRegistration.ID;
                                        arrMessageAppReqExtSetCustomControl[setCustomControlIndex].CustomSetting = new MessageSetup4_6Library.IF.AppReqExtSetCustomControlNS.CustomSetting();
                                        // Custom setting i is taken from the details message's
                                        // custom setting list at the same index, so the converter
                                        // must build that list parallel to the control array. For
                                        // example, control index 2 uses CustomSetting[2].ID. Every
                                        // link of DetailSetting.Scan.TypeS.CustomSettingList must
                                        // be non-null here.
                                        arrMessageAppReqExtSetCustomControl[setCustomControlIndex].CustomSetting.ID = messageAppReqExtSetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[setCustomControlIndex].ID;
                                        // The response slot is passed by ref, so the manager fills
                                        // the object created a few lines above for this index.
                                        messageStatusInfo = m_Main.AppReqExtSetCustomControl(arrMessageAppReqExtSetCustomControl[setCustomControlIndex], ref arrMessageAppResExtSetCustomControl[setCustomControlIndex]);
                                        AddErrorInfo(messageStatusInfo, ref statusInfo);
                                        // Stops at the first failure that changed the merged
                                        // status. For example, with three controls where the
                                        // second fails with error entries, the third is never sent
                                        // and the first stays applied.
                                        if (statusInfo.TotalStatus != "1")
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
                // Runs on success, on failure and on exception, but only for a temporary session.
                // A persistent session stays open for later calls.
                if (!IsLogin)
                {
                    // Logout with a null key returns null without sending anything. Otherwise the
                    // logout status is merged like any other call and can turn a successful
                    // SetApplication into a failure status.
                    messageStatusInfo = Logout(authKey);
                    AddErrorInfo(messageStatusInfo, ref statusInfo);
                }
            }
            // Returns after the finally block, so the merged status includes the temporary logout
            // result.
            return statusInfo;
		}

		/// <summary>
		/// アプリケーションマネージャにアプリケーション情報の変更（アプリケーション情報の詳細）を要求する。
		/// </summary>
		/// <param name="reqSetApplicationDetails">アプリケーション情報の変更（アプリケーション情報の詳細）要求</param>
		/// <returns>StatusInfoクラスのインスタンス</returns>
		public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo
			ChangeApplicationDetails(
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails reqSetApplicationDetails)
		{
            // ChangeApplicationDetails updates an existing registration. It sends the details
            // message and then each custom control, and never sends a main registration message.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            // Null unless this call opens its own session. The finally block uses it to decide
            // whether a logout message goes out at all.
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    // As elsewhere, the temporary login result is merged immediately, and a
                    // non-"1" status with errors stops all further requests.
                    messageStatusInfo = Login(ref authKey);
                    AddErrorInfo(messageStatusInfo, ref statusInfo);
                }
                if (statusInfo.TotalStatus == "1")
                {
                    AppReqExtSetApplicationDetails messageAppReqExtSetApplicationDetails = new AppReqExtSetApplicationDetails();
                    AppResExtSetApplicationDetails messageAppResExtSetApplicationDetails = new AppResExtSetApplicationDetails();
                    AppReqExtSetCustomControl[] arrMessageAppReqExtSetCustomControl = null;
                    AppResExtSetCustomControl[] arrMessageAppResExtSetCustomControl = null;

                    // The converter fills both the details message and the optional custom-control
                    // array from the SDK request. The registration No and ID for the custom
                    // controls are taken from the SDK request further down.
                    ChangeApplicationDetailsParameter.ToReqMessage(reqSetApplicationDetails,
                        ref messageAppReqExtSetApplicationDetails, ref arrMessageAppReqExtSetCustomControl);
                    // The version is stamped after conversion and before sending, the same as in
                    // every other method.
                    messageAppReqExtSetApplicationDetails.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    // オペレータ認証情報作成
                    messageAppReqExtSetApplicationDetails.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetApplicationDetailsNS.OperatorInfo();
                    if (IsLogin)
                    {
                        messageAppReqExtSetApplicationDetails.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        messageAppReqExtSetApplicationDetails.OperatorInfo.AuthKey = authKey;
                    }
                    // アプリケーションマネージャへ要求通知
                    messageStatusInfo = m_Main.AppReqExtSetApplicationDetails(messageAppReqExtSetApplicationDetails, ref messageAppResExtSetApplicationDetails);
                    // 要求結果格納
                    AddErrorInfo(messageStatusInfo, ref statusInfo);
                    // Unlike SetApplication, there is no application-type check here: any non-null
                    // custom-control array is sent once the details call succeeds.
                    if (statusInfo.TotalStatus == "1" && arrMessageAppReqExtSetCustomControl != null)
                    {
                        // One response slot per request entry. Slots for skipped null requests
                        // remain null.
                        arrMessageAppResExtSetCustomControl = new AppResExtSetCustomControl[arrMessageAppReqExtSetCustomControl.Length];
                        for (int setCustomControlIndex = 0; setCustomControlIndex < arrMessageAppReqExtSetCustomControl.Length; setCustomControlIndex++)
                        {
                            // A null entry means that position has no control to set. Later
                            // positions are still processed.
                            if (arrMessageAppReqExtSetCustomControl[setCustomControlIndex] != null)
                            {
                                arrMessageAppResExtSetCustomControl[setCustomControlIndex] = new AppResExtSetCustomControl();

                                arrMessageAppReqExtSetCustomControl[setCustomControlIndex].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                                // Each control message gets a new OperatorInfo carrying the
                                // persistent or temporary key, chosen the same way as for the
                                // details message.
                                arrMessageAppReqExtSetCustomControl[setCustomControlIndex].OperatorInfo = new MessageSetup4_6Library.IF.AppReqExtSetCustomControlNS.OperatorInfo();
                                if (IsLogin)
                                {
                                    arrMessageAppReqExtSetCustomControl[setCustomControlIndex].OperatorInfo.AuthKey = m_Authkey;
                                }
                                else
                                {
                                    arrMessageAppReqExtSetCustomControl[setCustomControlIndex].OperatorInfo.AuthKey = authKey;
                                }
                                // The registration object is always created, but it is filled only
                                // when the SDK request carries one. Otherwise the message goes out
                                // with whatever defaults the new ApplicationRegistration has.
                                arrMessageAppReqExtSetCustomControl[setCustomControlIndex].ApplicationRegistration = new MessageSetup4_6Library.IF.AppReqExtSetCustomControlNS.ApplicationRegistration();
                                // The No and ID come from the caller's request, since this method
                                // gets no registration response that could supply them.
                                if (reqSetApplicationDetails.ApplicationRegistration != null)
                                {
                                    arrMessageAppReqExtSetCustomControl[setCustomControlIndex].ApplicationRegistration.No = reqSetApplicationDetails.ApplicationRegistration.No;
                                    arrMessageAppReqExtSetCustomControl[setCustomControlIndex].ApplicationRegistration.ID = reqSetApplicationDetails.ApplicationRegistration.ID;
                                }
                                arrMessageAppReqExtSetCustomControl[setCustomControlIndex].CustomSetting = new MessageSetup4_6Library.IF.AppReqExtSetCustomControlNS.CustomSetting();
                                // The custom setting ID at position i of the details message's
                                // list is paired with control i. The converter must build both
                                // arrays in the same order, and the DetailSetting chain must be
                                // non-null.
                                arrMessageAppReqExtSetCustomControl[setCustomControlIndex].CustomSetting.ID = messageAppReqExtSetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[setCustomControlIndex].ID;
                                // The response slot is filled through ref. Its contents are not
                                // returned to the caller, because this method has no response
                                // parameter.
                                messageStatusInfo = m_Main.AppReqExtSetCustomControl(arrMessageAppReqExtSetCustomControl[setCustomControlIndex], ref arrMessageAppResExtSetCustomControl[setCustomControlIndex]);
                                AddErrorInfo(messageStatusInfo, ref statusInfo);
                                // The loop stops on the per-call status rather than the merged
                                // one, so it stops at the first failed control even if that
                                // failure carried no error list.
                                if (messageStatusInfo.TotalStatus != "1")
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
                // Only a session opened by this call is closed. Its status is merged last, so a
                // failing logout with error entries sets the final TotalStatus.
                if (!IsLogin)
                {
                    messageStatusInfo = Logout(authKey);
                    AddErrorInfo(messageStatusInfo, ref statusInfo);
                }
            }
            // The merged status covers the temporary login, the details, each control sent, and
            // the logout.
            return statusInfo;
		}

		/// <summary>
		/// アプリケーションマネージャにアプリケーション情報の詳細を要求する。
		/// </summary>
		/// <param name="reqGetApplicationDetails">アプリケーション情報の詳細要求</param>
		/// <param name="resGetApplicationDetails">アプリケーション情報の詳細応答 (out)</param>
		/// <returns>StatusInfoクラスのインスタンス</returns>
		public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo
			GetApplicationDetails(
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails reqGetApplicationDetails,
			ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails resGetApplicationDetails)
		{
            // Reading application details needs no auth key, so no login or logout happens. The
            // main details call is followed by one custom-control read per listed custom setting.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            // The converter builds the details request from the SDK request. The version is added
            // below, before sending.
            AppReqExtGetApplicationDetails messageReqGetApplicationDetails = GetApplicationDetailsParameter.ToReqMessage(reqGetApplicationDetails);
            AppResExtGetApplicationDetails messageResGetApplicationDetails = new AppResExtGetApplicationDetails();
            // Both arrays stay null when the details response has no custom setting list. That
            // null is passed on to the converter at the end.
            AppReqExtGetCustomControl[] arrMessageReqGetCustomControl = null;
            AppResExtGetCustomControl[] arrMessageResGetCustomControl = null;
            messageReqGetApplicationDetails.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            messageStatusInfo = m_Main.AppReqExtGetApplicationDetails(messageReqGetApplicationDetails, ref messageResGetApplicationDetails);
            AddErrorInfo(messageStatusInfo, ref statusInfo);
            // Both the merged and the raw status must be "1". This also stops the custom-control
            // reads when the details call failed without an error list.
            if (statusInfo.TotalStatus == "1" && messageStatusInfo.TotalStatus == "1")
            {

                // Every link down to the CustomSetting array is checked, so a response without a
                // scan, TypeS or custom list simply skips the custom-control reads.
                if (messageResGetApplicationDetails.DetailSetting != null
                    && messageResGetApplicationDetails.DetailSetting.Scan != null
                    && messageResGetApplicationDetails.DetailSetting.Scan.TypeS != null
                    && messageResGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList != null
                    && messageResGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
                {
                    // Both arrays are sized to the custom setting list. For example, a list of 3
                    // entries gives 3 request slots and 3 response slots, indexed in the same
                    // order as the list.
                    arrMessageReqGetCustomControl = new AppReqExtGetCustomControl[messageResGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                    arrMessageResGetCustomControl = new AppResExtGetCustomControl[messageResGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                    // A request object is built for every index, even for a null entry that will
                    // not be sent.
                    for (int customSettingIndex = 0; customSettingIndex < arrMessageReqGetCustomControl.Length; customSettingIndex++)
                    {
                        arrMessageReqGetCustomControl[customSettingIndex] = new AppReqExtGetCustomControl();
                        arrMessageReqGetCustomControl[customSettingIndex].ApplicationRegistration = new MessageSetup4_6Library.IF.AppReqExtGetCustomControlNS.ApplicationRegistration();
                        // The ID and No come from the caller's request, so
                        // reqGetApplicationDetails.ApplicationRegistration must be non-null
                        // whenever the response contains custom settings.
                        arrMessageReqGetCustomControl[customSettingIndex].ApplicationRegistration.ID = reqGetApplicationDetails.ApplicationRegistration.ID;
                        arrMessageReqGetCustomControl[customSettingIndex].ApplicationRegistration.No = reqGetApplicationDetails.ApplicationRegistration.No;
                        // Each custom-control read carries the same function version as the
                        // details request.
                        arrMessageReqGetCustomControl[customSettingIndex].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                        arrMessageReqGetCustomControl[customSettingIndex].CustomSetting = new MessageSetup4_6Library.IF.AppReqExtGetCustomControlNS.CustomSetting();
                        // For a null list entry no message is sent and the response slot stays
                        // null. For example, entries [A, null, C] send two reads and leave slot 1
                        // empty.
                        if (messageResGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[customSettingIndex] != null)
                        {
                            // The custom setting ID is copied from the details response, linking
                            // each read to the setting it describes.
                            arrMessageReqGetCustomControl[customSettingIndex].CustomSetting.ID = messageResGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[customSettingIndex].ID;
                            arrMessageResGetCustomControl[customSettingIndex] = new AppResExtGetCustomControl();
                            // No early exit: a failed read is merged into statusInfo and the loop
                            // continues with the next setting.
                            messageStatusInfo = m_Main.AppReqExtGetCustomControl(arrMessageReqGetCustomControl[customSettingIndex], ref arrMessageResGetCustomControl[customSettingIndex]);
                            AddErrorInfo(messageStatusInfo, ref statusInfo);
                        }
                    }
                }
                // The conversion runs once the details call has succeeded, even if some
                // custom-control reads failed. The caller gets the combined result and must check
                // TotalStatus for those failures.
                resGetApplicationDetails = GetApplicationDetailsParameter.ToResSdkIF(messageResGetApplicationDetails, arrMessageResGetCustomControl);
            }
			// resGetApplicationDetails is left untouched when the details call itself fails.
			return statusInfo;
		}

		/// <summary>
		/// アプリケーションマネージャにアイコン追加・変更要求を送信する。
		/// </summary>
		/// <param name="reqSetIcon">アイコン追加・変更要求</param>
		/// <param name="resSetIcon">アイコン追加・変更応答 (out)</param>
		/// <returns>StatusInfoクラスのインスタンス</returns>
		public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo
			SetIcon(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.ReqSetIcon reqSetIcon,
			ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS.ResSetIcon resSetIcon)
		{
            // SetIcon follows the keyed pattern: a temporary session if needed, one message, then
            // logout in the finally block.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            // Stays null for a persistent session, or when the temporary login fails or throws. In
            // those cases the finally logout sends nothing.
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    // The private Login may throw for incomplete login settings. The finally block
                    // still runs and does nothing, because authKey is null.
                    messageStatusInfo = Login(ref authKey);
                    AddErrorInfo(messageStatusInfo, ref statusInfo);
                }
                if (statusInfo.TotalStatus == "1")
                {
                    // The converter builds the message. FileStream, version and operator info are
                    // set on it directly afterwards.
                    AppReqExtSetIcon appReqExtSetIcon = SetIconParameter.ToReqMessage(
                        reqSetIcon);
                    AppResExtSetIcon appResExtSetIcon = new AppResExtSetIcon();
                    // The stream reference is passed straight to the message, so it is the
                    // caller's stream that the manager reads. This method does not open, rewind or
                    // close it.
                    appReqExtSetIcon.FileStream = reqSetIcon.FileStream;
                    appReqExtSetIcon.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetIcon.OperatorInfo = new MessageSetup4_6Library.IF.AppReqExtSetIconNS.OperatorInfo();
                    // Uses the persistent key when a session is open, otherwise the temporary one.
                    if (IsLogin)
                    {
                        appReqExtSetIcon.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetIcon.OperatorInfo.AuthKey = authKey;
                    }
                    messageStatusInfo = m_Main.AppReqExtSetIcon(appReqExtSetIcon, ref appResExtSetIcon);
                    AddErrorInfo(messageStatusInfo, ref statusInfo);
                    // The icon number is copied back only when the response actually contains an
                    // Icon. A successful status with no Icon leaves resSetIcon unchanged.
                    if (statusInfo.TotalStatus == "1" && appResExtSetIcon.Icon != null)
                    {
                        // resSetIcon must be non-null on entry, because only its Icon property is
                        // replaced. Only the No is carried back.
                        resSetIcon.Icon = new IF.ResSetIconNS.Icon();
                        resSetIcon.Icon.No = appResExtSetIcon.Icon.No;
                    }
                }
            }
            finally
            {
                // Temporary sessions are always closed here, whether the icon call succeeded or
                // not.
                if (!IsLogin)
                {
                    messageStatusInfo = Logout(authKey);
                    AddErrorInfo(messageStatusInfo, ref statusInfo);
                }
            }

            // Returns after logout, so the logout status is part of the result.
            return statusInfo;

		}

		/// <summary>
		/// アプリケーションマネージャにアイコン情報取得要求を送信する。
		/// </summary>
		/// <param name="reqGetIcon">アイコン情報取得要求</param>
		/// <param name="resGetIcon">アイコン情報取得応答 (out)</param>
		/// <returns>StatusInfoクラスのインスタンス</returns>
		public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo
			GetIcon(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS.ReqGetIcon reqGetIcon,
			ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon resGetIcon)
		{
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            // Icon reads need no key and do not depend on the login state.
            AppReqExtGetIcon messageReqGetIcon = GetIconParameter.ToReqMessage(reqGetIcon);
            AppResExtGetIcon messageResGetIcon = new AppResExtGetIcon();
            messageReqGetIcon.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // The manager fills messageResGetIcon, including its FileStream, through the ref
            // argument.
            messageStatusInfo = m_Main.AppReqExtGetIcon(messageReqGetIcon, ref messageResGetIcon);
            AddErrorInfo(messageStatusInfo, ref statusInfo);
            if (statusInfo.TotalStatus == "1")
            {
                // The converter maps the structured fields, and the stream reference is copied
                // separately on the next line.
                resGetIcon = GetIconParameter.ToResSdkIF(messageResGetIcon);
                // The caller receives the same stream object the manager produced. Its lifetime
                // after this call is up to the caller.
                resGetIcon.FileStream = messageResGetIcon.FileStream;
            }
            // On failure resGetIcon keeps the value the caller passed in.
            return statusInfo;
		}

		/// <summary>
		/// アプリケーションマネージャに言語データ情報追加・変更要求を送信する。
		/// </summary>
		/// <param name="reqSetLanguageData">言語データ情報追加・変更要求</param>
		/// <returns>StatusInfoクラスのインスタンス</returns>
		public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo
			SetLanguageData(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ReqSetLanguageData reqSetLanguageData)
		{
            // Language data is written under a key, so this method uses the temporary-session
            // pattern when no persistent session exists.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    // A failed login with error entries makes the merged status non-"1" and skips
                    // the request below.
                    messageStatusInfo = Login(ref authKey);
                    AddErrorInfo(messageStatusInfo, ref statusInfo);
                }
                if (statusInfo.TotalStatus == "1")
                {
                    // The converter fills the message. Version and operator info are set after it,
                    // so they override whatever it produced.
                    AppReqExtSetLanguageData appReqExtSetLanguageData = SetLanguageDataParameter.ToReqMessage(reqSetLanguageData);
                    AppResExtSetLanguageData appResExtSetLanguageData = new AppResExtSetLanguageData();
                    appReqExtSetLanguageData.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetLanguageData.OperatorInfo = new MessageSetup4_6Library.IF.AppReqExtSetLanguageDataNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtSetLanguageData.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetLanguageData.OperatorInfo.AuthKey = authKey;
                    }
                    // This message has no response data that is passed back. Only its status is
                    // merged.
                    messageStatusInfo = m_Main.AppReqExtSetLanguageData(appReqExtSetLanguageData, ref appResExtSetLanguageData);
                    AddErrorInfo(messageStatusInfo, ref statusInfo);
                }
            }
            finally
            {
                // Closes a session this call opened. A persistent session opened through the
                // public Login is left alone.
                if (!IsLogin)
                {
                    messageStatusInfo = Logout(authKey);
                    AddErrorInfo(messageStatusInfo, ref statusInfo);
                }
            }
            // The merged status is the only output of this method.
            return statusInfo;
		}

		/// <summary>
		/// アプリケーションマネージャに言語データ情報取得要求を送信する。
		/// </summary>
		/// <param name="reqGetLanguageData">言語データ情報取得要求</param>
		/// <param name="resGetLanguageData">言語データ情報取得応答(out)</param>
		/// <returns>StatusInfoクラスのインスタンス</returns>
		public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo			GetLanguageData(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS.ReqGetLanguageData reqGetLanguageData, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData resGetLanguageData)
		{
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            // Reading language data sends no key and never logs in, so it has no try/finally.
            AppReqExtGetLanguageData messageReqGetLanguageData = GetLanguageDataParameter.ToReqMessage(reqGetLanguageData);
            AppResExtGetLanguageData messageResGetLanguageData = new AppResExtGetLanguageData();
            messageReqGetLanguageData.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // The message response is filled through ref and converted only on success.
            messageStatusInfo = m_Main.AppReqExtGetLanguageData(messageReqGetLanguageData, ref messageResGetLanguageData);
            AddErrorInfo(messageStatusInfo, ref statusInfo);
            if (statusInfo.TotalStatus == "1")
            {
                // resGetLanguageData is replaced with the converted object. On failure the
                // caller's value stays as it was.
                resGetLanguageData = GetLanguageDataParameter.ToResSdkIF(messageResGetLanguageData);
            }
            return statusInfo;
		}

		/// <summary>
		/// アプリケーションマネージャに言語データ情報削除要求を送信する。
		/// </summary>
		/// <param name="reqDeleteLanguageData">言語データ情報削除要求</param>
		/// <returns>StatusInfoクラスのインスタンス</returns>
		public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo			DeleteLanguageData(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData reqDeleteLanguageData)
		{
            // Deleting language data requires a key, supplied from the persistent session or from
            // a temporary login.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    // A settings exception from the private Login propagates to the caller after
                    // the finally block has run with a null key.
                    messageStatusInfo = Login(ref authKey);
                    AddErrorInfo(messageStatusInfo, ref statusInfo);
                }
                if (statusInfo.TotalStatus == "1")
                {
                    // The converter builds the delete message, and auth details are attached
                    // afterwards.
                    AppReqExtDeleteLanguageData appReqExtDeleteLanguageData = DeleteLanguageDataParameter.ToReqMessage(reqDeleteLanguageData);
                    AppResExtDeleteLanguageData appResExtDeleteLanguageData = new AppResExtDeleteLanguageData();
                    appReqExtDeleteLanguageData.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtDeleteLanguageData.OperatorInfo = new MessageSetup4_6Library.IF.AppReqExtDeleteLanguageDataNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtDeleteLanguageData.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtDeleteLanguageData.OperatorInfo.AuthKey = authKey;
                    }
                    // The delete response is not passed back. Its status alone is merged.
                    messageStatusInfo = m_Main.AppReqExtDeleteLanguageData(appReqExtDeleteLanguageData, ref appResExtDeleteLanguageData);
                    AddErrorInfo(messageStatusInfo, ref statusInfo);
                }
            }
            finally
            {
                if (!IsLogin)
                {
                    // A null or empty key makes Logout return null, which AddErrorInfo ignores, so
                    // a failed login adds no second error.
                    messageStatusInfo = Logout(authKey);
                    AddErrorInfo(messageStatusInfo, ref statusInfo);
                }
            }
            // The result combines the login, delete and logout statuses.
            return statusInfo;
		}

		/// <summary>
		/// アプリケーションマネージャにユーザ定義アプリケーションの設定の追加/変更要求を送信する。
		/// </summary>
		/// <param name="reqSetCustomApplicationSetting">ユーザ定義アプリケーションの追加/変更要求</param>
		/// <returns>StatusInfoクラスのインスタンス</returns>
		public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo			SetCustomApplicationSetting(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting reqSetCustomApplicationSetting)
		{
            // Writing a custom application setting requires a key, so the temporary-session
            // pattern is used.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    // Any failure here is merged right away, and the write below is skipped when
                    // it changes the status.
                    messageStatusInfo = Login(ref authKey);
                    AddErrorInfo(messageStatusInfo, ref statusInfo);
                }
                if (statusInfo.TotalStatus == "1")
                {
                    // The converter builds the message. Version and operator info are then set on
                    // it directly.
                    AppReqExtSetCustomApplicationSetting appReqExtSetCustomApplicationSetting = SetCustomApplicationSettingParameter.ToReqMessage(reqSetCustomApplicationSetting);
                    AppResExtSetCustomApplicationSetting appResExtSetCustomApplicationSetting = new AppResExtSetCustomApplicationSetting();
                    appReqExtSetCustomApplicationSetting.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetCustomApplicationSetting.OperatorInfo = new MessageSetup4_6Library.IF.AppReqExtSetCustomApplicationSettingNS.OperatorInfo();
                    // Persistent key if a session is open, otherwise the temporary one from this
                    // call.
                    if (IsLogin)
                    {
                        appReqExtSetCustomApplicationSetting.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetCustomApplicationSetting.OperatorInfo.AuthKey = authKey;
                    }
                    // Only the status of the write is kept, and it is merged into the result.
                    messageStatusInfo = m_Main.AppReqExtSetCustomApplicationSetting(appReqExtSetCustomApplicationSetting, ref appResExtSetCustomApplicationSetting);
                    AddErrorInfo(messageStatusInfo, ref statusInfo);
                }
            }
            finally
            {
                // Temporary session cleanup, the same as in the other keyed methods.
                if (!IsLogin)
                {
                    messageStatusInfo = Logout(authKey);
                    AddErrorInfo(messageStatusInfo, ref statusInfo);
                }
            }
            // Returned after the finally block, so the logout outcome is included.
            return statusInfo;
		}

		/// <summary>
		/// アプリケーションマネージャにユーザ定義アプリケーションの設定を要求する。
		/// </summary>
		/// <param name="reqGetCustomApplicationSetting">ユーザ定義アプリケーションの設定要求</param>
		/// <param name="resGetCustomApplicationSetting">ユーザ定義アプリケーションの設定応答 (out)</param>
		/// <returns>StatusInfoクラスのインスタンス</returns>
		public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo
			GetCustomApplicationSetting(
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting reqGetCustomApplicationSetting,
			ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting resGetCustomApplicationSetting)
		{
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            // Reading a custom application setting sends no key, so no login is attempted.
            AppReqExtGetCustomApplicationSetting messageReqGetCustomApplicationSetting = GetCustomApplicationSettingParameter.ToReqMessage(reqGetCustomApplicationSetting);
            AppResExtGetCustomApplicationSetting messageResGetCustomApplicationSetting = new AppResExtGetCustomApplicationSetting();
            messageReqGetCustomApplicationSetting.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // The manager fills the response object, which the converter reads only when the
            // merged status is "1".
            messageStatusInfo = m_Main.AppReqExtGetCustomApplicationSetting(messageReqGetCustomApplicationSetting, ref messageResGetCustomApplicationSetting);
            AddErrorInfo(messageStatusInfo, ref statusInfo);
            if (statusInfo.TotalStatus == "1")
            {
                // On success the caller's reference is replaced with a new converted object.
                resGetCustomApplicationSetting = GetCustomApplicationSettingParameter.ToResSdkIF(messageResGetCustomApplicationSetting);
            }
            return statusInfo;
		}

		/// <summary>
		/// アプリケーションマネージャに装置情報の設定を要求する。
		/// </summary>
		/// <param name="reqSetDeviceSetting">装置情報の設定要求</param>
		/// <returns>StatusInfoクラスのインスタンス</returns>
		public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo
			SetDeviceSetting(
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting reqSetDeviceSetting)
		{
            // SetDeviceSetting uses the keyed pattern, but returns from inside try the same way
            // DeleteApplication does.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            // Null unless a temporary session is opened. The finally block passes it to Logout
            // either way.
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    // The login status goes straight into AddErrorInfo without being kept.
                    AddErrorInfo(Login(ref authKey), ref statusInfo);
                }
                // The device-setting request is skipped if the temporary login failed with error
                // entries.
                if (statusInfo.TotalStatus.Equals("1"))
                {
                    // アプリケーションマネージャに装置情報の設定を要求する。
                    AppReqExtSetDeviceSetting appReqExtSetDeviceSetting = null;
                    // The converter creates the message, and the version and OperatorInfo set
                    // below overwrite whatever it put in those fields.
                    appReqExtSetDeviceSetting = SetDeviceSettingParameter.ToReqMessage(reqSetDeviceSetting);                    
                    appReqExtSetDeviceSetting.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetDeviceSetting.OperatorInfo = new MessageSetup4_6Library.IF.AppReqExtSetDeviceSettingNS.OperatorInfo();
                    // Chooses between the persistent and the temporary key.
                    if (IsLogin)
                    {
                        appReqExtSetDeviceSetting.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetDeviceSetting.OperatorInfo.AuthKey = authKey;
                    }
                    AppResExtSetDeviceSetting appResExtSetDeviceSetting = new AppResExtSetDeviceSetting();

                    // The response object is filled through ref but never returned. Only its
                    // status is merged.
                    AddErrorInfo(m_Main.AppReqExtSetDeviceSetting(appReqExtSetDeviceSetting, ref appResExtSetDeviceSetting), ref statusInfo);
                }

                // The return value is fixed here, before the finally block merges the logout
                // status into statusInfo.
                return statusInfo;
            }
            finally
            {
                // Closes only a session opened by this call. Logout with a null key does nothing.
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(authKey), ref statusInfo);
                }
            }
		}

		/// <summary>
		/// アプリケーションマネージャに装置情報の取得を要求する。
		/// </summary>
		/// <param name="reqGetDeviceSetting">装置情報の取得要求</param>
		/// <param name="resGetDeviceSetting">装置情報の取得応答 (out)</param>
		/// <returns>StatusInfoクラスのインスタンス</returns>
		public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo
			GetDeviceSetting(
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS.ReqGetDeviceSetting reqGetDeviceSetting,
			ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting resGetDeviceSetting)
		{
            // Reading device settings still goes through login, unlike the other getters in this
            // class that send no key.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    // Login failure is merged, and the read below runs only if the status stays
                    // "1".
                    AddErrorInfo(Login(ref authKey), ref statusInfo);
                }
                if (statusInfo.TotalStatus.Equals("1"))
                {
                    // アプリケーションマネージャに装置情報の取得を要求する。
                    AppReqExtGetDeviceSetting appReqExtGetDeviceSetting = null;
                    // The converter builds the request. Version and operator info are added
                    // afterwards.
                    appReqExtGetDeviceSetting = GetDeviceSettingParameter.ToReqMessage(reqGetDeviceSetting);
                    appReqExtGetDeviceSetting.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtGetDeviceSetting.OperatorInfo = new MessageSetup4_6Library.IF.AppReqExtGetDeviceSettingNS.OperatorInfo();
                    // Uses m_Authkey for a persistent session, or else the key from the temporary
                    // login.
                    if (IsLogin)
                    {
                        appReqExtGetDeviceSetting.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtGetDeviceSetting.OperatorInfo.AuthKey = authKey;
                    }
                    AppResExtGetDeviceSetting appResExtGetDeviceSetting = new AppResExtGetDeviceSetting();

                    // The manager fills appResExtGetDeviceSetting. Its status decides whether the
                    // converter runs.
                    AddErrorInfo(m_Main.AppReqExtGetDeviceSetting(appReqExtGetDeviceSetting, ref appResExtGetDeviceSetting), ref statusInfo);
                    if (statusInfo.TotalStatus.Equals("1"))
                    {
                        // resGetDeviceSetting is replaced only on success. Otherwise the caller's
                        // value is kept.
                        resGetDeviceSetting = GetDeviceSettingParameter.ToResSdkIF(appResExtGetDeviceSetting);
                    }
                }

                // The return value is captured here, and the finally block then adds the logout
                // status to statusInfo.
                return statusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    // Logout is sent only for a temporary session with a non-empty key.
                    AddErrorInfo(Logout(authKey), ref statusInfo);
                }
            }		
		}

		/// <summary>
		/// アプリケーションマネージャに装置の再起動を要求する。
		/// </summary>
		/// <param name="reqReboot">再起動要求</param>
		/// <returns>StatusInfoクラスのインスタンス</returns>
		public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo
			Reboot(
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS.ReqReboot reqReboot)
		{
            // Reboot logs in like the other keyed methods, but its finally block logs out only
            // when the merged status is "2". A successful reboot therefore sends no logout.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            // Null unless a temporary login succeeds. The finally condition also requires a status
            // of "2" before this key is used.
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    // A failed temporary login with error entries sets the status, and the reboot
                    // is then skipped.
                    AddErrorInfo(Login(ref authKey), ref statusInfo);
                }
                if (statusInfo.TotalStatus.Equals("1"))
                {
                    // アプリケーションマネージャに装置の再起動を要求する。
                    AppReqExtReboot appReqExtReboot = null;
                    // The converter builds the reboot message, and version and operator info are
                    // set afterwards.
                    appReqExtReboot = RebootParameter.ToReqMessage(reqReboot);
                    appReqExtReboot.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtReboot.OperatorInfo = new MessageSetup4_6Library.IF.AppReqExtRebootNS.OperatorInfo();
                    // The reboot is authorised with the persistent key, or else with the temporary
                    // one.
                    if (IsLogin)
                    {
                        appReqExtReboot.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtReboot.OperatorInfo.AuthKey = authKey;
                    }
                    AppResExtReboot appResExtReboot = new AppResExtReboot();

                    // Only the reboot status is merged. The response object is not returned.
                    AddErrorInfo(m_Main.AppReqExtReboot(appReqExtReboot, ref appResExtReboot), ref statusInfo);
                }
                // The returned value is fixed before the finally block runs.
                return statusInfo;
            }
            finally
            {
                // The temporary session is closed only when the status is "2". For example, a
                // reboot returning "1" sends no logout, while a failed reboot with status "2" and
                // errors does send one. A failed login leaves authKey null, so no logout goes out
                // in that case either.
                if ((statusInfo.TotalStatus == "2") && (!IsLogin))
                {
                    AddErrorInfo(Logout(authKey), ref statusInfo);
                }
            }		
		}

		/// <summary>
		/// 認証プリセットマネージャに認証プリセットの追加・変更を要求する。
		/// </summary>
		/// <param name="reqSetAccountMapConfiguration">認証プリセットの追加・変更要求</param>
		/// <returns>StatusInfoクラスのインスタンス</returns>
		public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo			SetAccountMapConfiguration(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration reqSetAccountMapConfiguration)
		{
            // Writing an account map configuration needs a key, so the temporary-session pattern
            // is used.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    // A login failure with error entries stops the configuration write below.
                    AddErrorInfo(Login(ref authKey), ref statusInfo);
                }
                if (statusInfo.TotalStatus.Equals("1"))
                {
                    // 認証プリセットマネージャに認証プリセットの追加・変更を要求する。
                    AppReqExtSetAccountMapConfiguration appReqExtSetAccountMapConfiguration = null;
                    // The converter builds the request, and version and operator info are set on
                    // it afterwards.
                    appReqExtSetAccountMapConfiguration = SetAccountMapConfigurationParameter.ToReqMessage(reqSetAccountMapConfiguration);
                    appReqExtSetAccountMapConfiguration.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetAccountMapConfiguration.OperatorInfo = new MessageSetup4_6Library.IF.AppReqExtSetAccountMapConfigurationNS.OperatorInfo();
                    // Persistent key when available, otherwise the temporary key.
                    if (IsLogin)
                    {
                        appReqExtSetAccountMapConfiguration.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetAccountMapConfiguration.OperatorInfo.AuthKey = authKey;
                    }
                    AppResExtSetAccountMapConfiguration appResExtSetAccountMapConfiguration = new AppResExtSetAccountMapConfiguration();

                    // Only the status is merged. The response is not returned to the caller.
                    AddErrorInfo(m_Main.AppReqExtSetAccountMapConfiguration(appReqExtSetAccountMapConfiguration, ref appResExtSetAccountMapConfiguration), ref statusInfo);
                }

                // Returns from inside try, so the logout status is merged into statusInfo after
                // this value is fixed.
                return statusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    // Closes a temporary session only. Logout with a null key sends nothing.
                    AddErrorInfo(Logout(authKey), ref statusInfo);
                }
            }		
		}

		/// <summary>
		/// 認証プリセットマネージャに認証プリセットの設定の取得を要求する。
		/// </summary>
		/// <param name="reqGetAccountMapConfiguration">認証プリセットの設定の取得要求</param>
		/// <param name="resGetAccountMapConfiguration">認証プリセットの設定の取得応答 (out)</param>
		/// <returns>StatusInfoクラスのインスタンス</returns>
		public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo
			GetAccountMapConfiguration(
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration reqGetAccountMapConfiguration,
			ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration resGetAccountMapConfiguration)
		{
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            // Reading the account map configuration sends no key and needs no login.
            AppReqExtGetAccountMapConfiguration appReqExtGetAccountMapConfiguration = null;
            appReqExtGetAccountMapConfiguration = GetAccountMapConfigurationParameter.ToReqMessage(reqGetAccountMapConfiguration);
            // The version is set after conversion, overriding whatever the converter wrote.
            appReqExtGetAccountMapConfiguration.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtGetAccountMapConfiguration appResExtGetAccountMapConfiguration = new AppResExtGetAccountMapConfiguration();

            // The status is merged immediately, and the response is converted only if the merged
            // status stays "1".
            AddErrorInfo(m_Main.AppReqExtGetAccountMapConfiguration(appReqExtGetAccountMapConfiguration, ref appResExtGetAccountMapConfiguration), ref statusInfo);
            if (statusInfo.TotalStatus.Equals("1"))
            {
                // The caller's reference is replaced on success and left unchanged on failure.
                resGetAccountMapConfiguration = GetAccountMapConfigurationParameter.ToResSdkIF(appResExtGetAccountMapConfiguration);
            }

            return statusInfo;
		}

		/// <summary>
		/// 認証プリセットマネージャに認証プリセットの追加・変更を要求する。
		/// </summary>
		/// <param name="reqSetAccountMap">認証プリセットの追加・変更要求</param>
		/// <returns>StatusInfoクラスのインスタンス</returns>
		public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo			SetAccountMap(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS.ReqSetAccountMap reqSetAccountMap)
		{
            // Writing an account map needs a key, so this method logs in and out around the
            // request when no persistent session exists.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    // A failed temporary login with errors stops the write below.
                    AddErrorInfo(Login(ref authKey), ref statusInfo);
                }
                if (statusInfo.TotalStatus.Equals("1"))
                {
                    // 認証プリセットマネージャに認証プリセットの追加・変更を要求する。
                    AppReqExtSetAccountMap appReqExtSetAccountMap = null;
                    // The converter produces the request. FunctionVersion and OperatorInfo are
                    // then set on it directly.
                    appReqExtSetAccountMap = SetAccountMapParameter.ToReqMessage(reqSetAccountMap);
                    appReqExtSetAccountMap.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetAccountMap.OperatorInfo = new MessageSetup4_6Library.IF.AppReqExtSetAccountMapNS.OperatorInfo();
                    // Selects the persistent key or the temporary key from this call.
                    if (IsLogin)
                    {
                        appReqExtSetAccountMap.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetAccountMap.OperatorInfo.AuthKey = authKey;
                    }
                    AppResExtSetAccountMap appResExtSetAccountMap = new AppResExtSetAccountMap();

                    // The status of the write is merged. The response content is not passed back.
                    AddErrorInfo(m_Main.AppReqExtSetAccountMap(appReqExtSetAccountMap, ref appResExtSetAccountMap), ref statusInfo);
                }

                // The return value is fixed here, and the finally block then merges the logout
                // status.
                return statusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    // Only a session opened by this method is closed.
                    AddErrorInfo(Logout(authKey), ref statusInfo);
                }
            }		
		}

		/// <summary>
		/// 認証プリセットマネージャに認証プリセットの設定の取得を要求する。
		/// </summary>
		/// <param name="reqGetAccountMap">認証プリセットの設定の取得要求</param>
		/// <param name="resGetAccountMap">認証プリセットの設定の取得応答 (out)</param>
		/// <returns>StatusInfoクラスのインスタンス</returns>
		public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo			GetAccountMap(
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap reqGetAccountMap,
			ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap resGetAccountMap)
		{
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            AppReqExtGetAccountMap appReqExtGetAccountMap = null;
            // Reading the account map sends no key and does not depend on IsLogin.
            appReqExtGetAccountMap = GetAccountMapParameter.ToReqMessage(reqGetAccountMap);
            appReqExtGetAccountMap.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtGetAccountMap appResExtGetAccountMap = new AppResExtGetAccountMap();

            // The status is merged right away, and the response is used only if the merged status
            // is still "1".
            AddErrorInfo(m_Main.AppReqExtGetAccountMap(appReqExtGetAccountMap, ref appResExtGetAccountMap), ref statusInfo);
            // 結果格納
            if (statusInfo.TotalStatus.Equals("1"))
            {
                // resGetAccountMap is replaced by the converted response on success.
                resGetAccountMap = GetAccountMapParameter.ToResSdkIF(appResExtGetAccountMap);
            }
            return statusInfo;
		}

        /// <summary>
        /// ログイン
        /// </summary>
        /// <returns>StatusInfoクラスのインスタンス</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo Login()
        {
            // The public Login replaces any existing persistent session with a new one and stores
            // the new key in m_Authkey.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            // An already open session is closed first, so the old key is not left active on the
            // device when a new one is obtained.
            if (IsLogin)
            {
                // The old key is sent in a logout message. Its status is merged, and a null return
                // from Logout changes nothing.
                AddErrorInfo(Logout(m_Authkey), ref statusInfo);
                // If the logout returned "2", the method returns without logging in again.
                // m_Authkey still holds the old key, so IsLogin stays true.
                if (statusInfo.TotalStatus == "2")
                {
                    return statusInfo;
                }
                // The old key is cleared before the new login, so a failed login leaves IsLogin
                // false.
                m_Authkey = string.Empty;
            }
            // The private Login writes straight into m_Authkey, but only when its status is "1".
            // On failure the field stays empty. Incomplete login settings throw from here.
            AddErrorInfo(Login(ref m_Authkey), ref statusInfo);
            return statusInfo;
        }

        /// <summary>
        /// ログアウト
        /// </summary>
        /// <returns>StatusInfoクラスのインスタンス</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo Logout()
        {
            // The public Logout closes the persistent session and clears m_Authkey only when the
            // device accepts the logout.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            // With no session open there is nothing to send, and success is reported.
            if (!IsLogin)
            {
                statusInfo.TotalStatus = "1";
                return statusInfo;
            }
            // The persistent key is sent. The merged status reflects the logout result when it
            // carries errors.
            AddErrorInfo(Logout(m_Authkey), ref statusInfo);
            // The key is cleared only on "1". After a failed logout IsLogin stays true, and the
            // next operation keeps using the same key.
            if (statusInfo.TotalStatus == "1")
            {
                m_Authkey = string.Empty;
            }
            return statusInfo;
        }

        /// <summary>
        /// アプリケーションマネージャにアイコンの削除を要求する。
        /// </summary>
        /// <param name="reqDeleteIcon">アイコン削除要求</param>
        /// <returns>StatusInfoクラスのインスタンス</returns>
		public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo
			DeleteIcon(
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS.ReqDeleteIcon reqDeleteIcon)
		{
            // DeleteIcon uses the keyed pattern: a temporary login if needed, one delete message,
            // and logout in the finally block.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            // Null unless this call opens a temporary session. A null key makes the finally logout
            // a no-op.
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    // A login failure is merged immediately, and a settings exception propagates
                    // after the finally block.
                    messageStatusInfo = Login(ref authKey);
                    AddErrorInfo(messageStatusInfo, ref statusInfo);
                }
                if (statusInfo.TotalStatus == "1")
                {
                    // The converter builds the delete message, and version and operator info are
                    // set afterwards.
                    AppReqExtDeleteIcon appReqExtDeleteIcon = DeleteIconParameter.ToReqMessage(
                        reqDeleteIcon);
                    AppResExtDeleteIcon appResExtDeleteIcon = new AppResExtDeleteIcon();
                    appReqExtDeleteIcon.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtDeleteIcon.OperatorInfo = new MessageSetup4_6Library.IF.AppReqExtDeleteIconNS.OperatorInfo();
                    // Persistent key if present, otherwise the temporary key.
                    if (IsLogin)
                    {
                        appReqExtDeleteIcon.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtDeleteIcon.OperatorInfo.AuthKey = authKey;
                    }
                    // The delete response is not returned. Only its status is merged.
                    messageStatusInfo = m_Main.AppReqExtDeleteIcon(appReqExtDeleteIcon, ref appResExtDeleteIcon);
                    AddErrorInfo(messageStatusInfo, ref statusInfo);
                }
            }
            finally
            {
                // Closes a temporary session regardless of how the delete went.
                if (!IsLogin)
                {
                    messageStatusInfo = Logout(authKey);
                    AddErrorInfo(messageStatusInfo, ref statusInfo);
                }
            }

			// The result includes the logout status, because the return comes after the finally
			// block.
			return statusInfo;

		}

		/// <summary>
		/// アプリケーションマネージャに認証局証明書の追加要求を送信する。
		/// </summary>
		/// <param name="reqSetBrowserCertificate">認証局証明書の追加要求</param>
		/// <param name="resSetBrowserCertificate">認証局証明書の追加応答</param>
		/// <returns>StatusInfoクラスのインスタンス</returns>
		public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo
			SetBrowserCertificate(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate reqSetBrowserCertificate,
			ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate resSetBrowserCertificate)
		{
            // Adding a certificate needs a key, and the request carries a file stream as well as
            // the certificate fields.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    // A failed temporary login with error entries skips the upload.
                    messageStatusInfo = Login(ref authKey);
                    AddErrorInfo(messageStatusInfo, ref statusInfo);
                }
                if (statusInfo.TotalStatus == "1")
                {
                    // The converter builds the message, and several fields are then copied over
                    // directly from the SDK request.
                    AppReqExtSetBrowserCertificate appReqExtSetBrowserCertificate = SetBrowserCertificateParameter.ToReqMessage(
                        reqSetBrowserCertificate);
                    AppResExtSetBrowserCertificate appResExtSetBrowserCertificate = new AppResExtSetBrowserCertificate();
                    // The type, password, file name and signed-form value are copied directly from
                    // the SDK request, so they match the caller's values whatever the converter
                    // set.
                    appReqExtSetBrowserCertificate.CertificateType = reqSetBrowserCertificate.CertificateType;
                    appReqExtSetBrowserCertificate.Password = reqSetBrowserCertificate.Password;
                    appReqExtSetBrowserCertificate.FileName = reqSetBrowserCertificate.FileName;
                    appReqExtSetBrowserCertificate.theSignedForm = reqSetBrowserCertificate.theSignedForm;
                    appReqExtSetBrowserCertificate.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetBrowserCertificate.OperatorInfo = new MessageSetup4_6Library.IF.AppReqExtSetBrowserCertificateNS.OperatorInfo();
                    // The caller's stream reference is handed to the message without being opened
                    // or rewound here.
                    appReqExtSetBrowserCertificate.FileStream = reqSetBrowserCertificate.FileStream;
                    // Chooses the persistent key or the temporary key for this upload.
                    if (IsLogin)
                    {
                        appReqExtSetBrowserCertificate.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetBrowserCertificate.OperatorInfo.AuthKey = authKey;
                    }
                    messageStatusInfo = m_Main.AppReqExtSetBrowserCertificate(appReqExtSetBrowserCertificate, ref appResExtSetBrowserCertificate);
                    AddErrorInfo(messageStatusInfo, ref statusInfo);
                    // The response object was created above and is passed by ref, so it is
                    // non-null unless the manager sets it to null.
                    if (statusInfo.TotalStatus == "1" && appResExtSetBrowserCertificate != null)
                    {
                        // resSetBrowserCertificate is replaced with the converted response on
                        // success only.
                        resSetBrowserCertificate = SetBrowserCertificateParameter.ToResSdkIF(appResExtSetBrowserCertificate);
                    }
                }
            }
            finally
            {
                // Temporary session cleanup, the same as in the other keyed methods.
                if (!IsLogin)
                {
                    messageStatusInfo = Logout(authKey);
                    AddErrorInfo(messageStatusInfo, ref statusInfo);
                }
            }

            // The merged status includes the logout result.
            return statusInfo;

		}

		/// <summary>
		/// アプリケーションマネージャに認証局証明書リスト取得要求を送信する。
		/// </summary>
		/// <param name="reqGetBrowserCertificateList">認証局証明書リスト取得要求</param>
		/// <param name="resGetBrowserCertificateList">認証局証明書リスト取得応答</param>
		/// <returns>StatusInfoクラスのインスタンス</returns>
		public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo
			GetBrowserCertificateList(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList reqGetBrowserCertificateList,
			ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList resGetBrowserCertificateList)
		{
            // Listing certificates requires a key here, so the temporary-session pattern is used
            // even though nothing is written.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    // A login failure with errors prevents the list request.
                    messageStatusInfo = Login(ref authKey);
                    AddErrorInfo(messageStatusInfo, ref statusInfo);
                }
                if (statusInfo.TotalStatus == "1")
                {
                    // The converter builds the request, and the certificate type is then copied
                    // directly from the SDK request.
                    AppReqExtGetBrowserCertificateList appReqExtGetBrowserCertificateList = GetBrowserCertificateListParameter.ToReqMessage(
                        reqGetBrowserCertificateList);
                    AppResExtGetBrowserCertificateList appResExtGetBrowserCertificateList = new AppResExtGetBrowserCertificateList();
                    appReqExtGetBrowserCertificateList.CertificateType = reqGetBrowserCertificateList.CertificateType;
                    appReqExtGetBrowserCertificateList.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtGetBrowserCertificateList.OperatorInfo = new MessageSetup4_6Library.IF.AppReqExtGetBrowserCertificateListNS.OperatorInfo();
                    // Persistent key when available, otherwise the temporary one.
                    if (IsLogin)
                    {
                        appReqExtGetBrowserCertificateList.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtGetBrowserCertificateList.OperatorInfo.AuthKey = authKey;
                    }
                    // The manager fills the list response through ref.
                    messageStatusInfo = m_Main.AppReqExtGetBrowserCertificateList(appReqExtGetBrowserCertificateList, ref appResExtGetBrowserCertificateList);
                    AddErrorInfo(messageStatusInfo, ref statusInfo);
                    // Converted only when the merged status is "1" and the response is non-null.
                    // Otherwise the caller's value stays.
                    if (statusInfo.TotalStatus == "1" && appResExtGetBrowserCertificateList != null)
                    {
                        resGetBrowserCertificateList = GetBrowserCertificateListParameter.ToResSdkIF(appResExtGetBrowserCertificateList);
                    }
                }
            }
            finally
            {
                // Closes a temporary session only.
                if (!IsLogin)
                {
                    messageStatusInfo = Logout(authKey);
                    AddErrorInfo(messageStatusInfo, ref statusInfo);
                }
            }

            // Returns the combined login, list and logout status.
            return statusInfo;

		}

		/// <summary>
		/// アプリケーションマネージャに認証局証明書削除要求を送信する。
		/// </summary>
		/// <param name="reqDeleteBrowserCertificate">認証局証明書削除要求</param>
		/// <returns>StatusInfoクラスのインスタンス</returns>
		public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo
			DeleteBrowserCertificate(
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate reqDeleteBrowserCertificate)
		{
            // Deleting a certificate requires a key, using the temporary-session pattern.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    // A login failure with errors skips the delete.
                    messageStatusInfo = Login(ref authKey);
                    AddErrorInfo(messageStatusInfo, ref statusInfo);
                }
                if (statusInfo.TotalStatus == "1")
                {
                    // The converter creates the message, and the certificate ID is then copied
                    // directly from the SDK request.
                    AppReqExtDeleteBrowserCertificate appReqExtDeleteBrowserCertificate = DeleteBrowserCertificateParameter.ToReqMessage(
                        reqDeleteBrowserCertificate);
                    AppResExtDeleteBrowserCertificate appResExtDeleteBrowserCertificate = new AppResExtDeleteBrowserCertificate();
                    appReqExtDeleteBrowserCertificate.CertificateID = reqDeleteBrowserCertificate.CertificateID;
                    appReqExtDeleteBrowserCertificate.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtDeleteBrowserCertificate.OperatorInfo = new MessageSetup4_6Library.IF.AppReqExtDeleteBrowserCertificateNS.OperatorInfo();
                    // Selects which key authorises the delete.
                    if (IsLogin)
                    {
                        appReqExtDeleteBrowserCertificate.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtDeleteBrowserCertificate.OperatorInfo.AuthKey = authKey;
                    }
                    // The delete response is not passed back. Only its status is merged.
                    messageStatusInfo = m_Main.AppReqExtDeleteBrowserCertificate(appReqExtDeleteBrowserCertificate, ref appResExtDeleteBrowserCertificate);
                    AddErrorInfo(messageStatusInfo, ref statusInfo);
                }
            }
            finally
            {
                // Temporary sessions are always closed here, whatever the delete outcome.
                if (!IsLogin)
                {
                    messageStatusInfo = Logout(authKey);
                    AddErrorInfo(messageStatusInfo, ref statusInfo);
                }
            }
            // The returned status reflects the login, delete and logout calls.
            return statusInfo;
		}

		/// <summary>
		/// アプリケーションマネージャにアプリケーション認証設定の追加要求を送信する。
		/// </summary>
		/// <param name="reqSetBrowserApplicationCertificate">アプリケーション認証設定の追加要求</param>
		/// <returns>StatusInfoクラスのインスタンス</returns>
		public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo
			SetBrowserApplicationCertificate(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate reqSetBrowserApplicationCertificate)
		{
            // Setting an application certificate needs a key, and it sends a file stream along
            // with registration and certificate fields.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    // A login failure with error entries skips the request.
                    messageStatusInfo = Login(ref authKey);
                    AddErrorInfo(messageStatusInfo, ref statusInfo);
                }
                if (statusInfo.TotalStatus == "1")
                {
                    // The converter builds the message. The fields below are then written onto it,
                    // including onto its ApplicationRegistration.
                    AppReqExtSetBrowserApplicationCertificate appReqExtSetBrowserApplicationCertificate = SetBrowserApplicationCertificateParameter.ToReqMessage(
                        reqSetBrowserApplicationCertificate);
                    AppResExtSetBrowserApplicationCertificate appResExtSetBrowserApplicationCertificate = new AppResExtSetBrowserApplicationCertificate();
                    // This writes into the ApplicationRegistration the converter created, without
                    // creating one. The converter must supply that object, and the SDK request's
                    // ApplicationRegistration must be non-null.
                    appReqExtSetBrowserApplicationCertificate.ApplicationRegistration.ID = reqSetBrowserApplicationCertificate.ApplicationRegistration.ID;
                    appReqExtSetBrowserApplicationCertificate.ApplicationRegistration.No = reqSetBrowserApplicationCertificate.ApplicationRegistration.No;
                    // The password, file name and signed-form value come directly from the SDK
                    // request.
                    appReqExtSetBrowserApplicationCertificate.Password = reqSetBrowserApplicationCertificate.Password;
                    appReqExtSetBrowserApplicationCertificate.FileName = reqSetBrowserApplicationCertificate.FileName;
                    appReqExtSetBrowserApplicationCertificate.theSignedForm = reqSetBrowserApplicationCertificate.theSignedForm;
                    appReqExtSetBrowserApplicationCertificate.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetBrowserApplicationCertificate.OperatorInfo = new MessageSetup4_6Library.IF.AppReqExtSetBrowserApplicationCertificateNS.OperatorInfo();
                    // The caller's stream is passed through as is. This method does not dispose of
                    // it.
                    appReqExtSetBrowserApplicationCertificate.FileStream = reqSetBrowserApplicationCertificate.FileStream;
                    // Persistent key if a session is open, otherwise the temporary key.
                    if (IsLogin)
                    {
                        appReqExtSetBrowserApplicationCertificate.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetBrowserApplicationCertificate.OperatorInfo.AuthKey = authKey;
                    }
                    // Only the status is merged. The response is not returned.
                    messageStatusInfo = m_Main.AppReqExtSetBrowserApplicationCertificate(appReqExtSetBrowserApplicationCertificate, ref appResExtSetBrowserApplicationCertificate);
                    AddErrorInfo(messageStatusInfo, ref statusInfo);
                }
            }
            finally
            {
                // Closes a temporary session only.
                if (!IsLogin)
                {
                    messageStatusInfo = Logout(authKey);
                    AddErrorInfo(messageStatusInfo, ref statusInfo);
                }
            }

            // The result includes the temporary logout status.
            return statusInfo;

		}

		/// <summary>
		/// アプリケーションマネージャにアプリケーション認証設定取得要求を送信する。
		/// </summary>
		/// <param name="reqGetBrowserApplicationCertificate">アプリケーション認証設定取得要求</param>
		/// <param name="resGetBrowserApplicationCertificate">アプリケーション認証設定取得応答</param>
		/// <returns>StatusInfoクラスのインスタンス</returns>
		public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetBrowserApplicationCertificate(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate reqGetBrowserApplicationCertificate, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate resGetBrowserApplicationCertificate)
		{
            // Reading an application certificate requires a key, and it returns both converted
            // fields and a stream.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    // A login failure with errors skips the request below.
                    messageStatusInfo = Login(ref authKey);
                    AddErrorInfo(messageStatusInfo, ref statusInfo);
                }
                if (statusInfo.TotalStatus == "1")
                {
                    // The converter builds the message, and its ApplicationRegistration is then
                    // replaced with a new object.
                    AppReqExtGetBrowserApplicationCertificate appReqExtGetBrowserApplicationCertificate = GetBrowserApplicationCertificateParameter.ToReqMessage(
                        reqGetBrowserApplicationCertificate);
                    AppResExtGetBrowserApplicationCertificate appResExtGetBrowserApplicationCertificate = new AppResExtGetBrowserApplicationCertificate();
                    // Unlike SetBrowserApplicationCertificate, a new registration object is
                    // created here, so anything the converter set on it is discarded.
                    appReqExtGetBrowserApplicationCertificate.ApplicationRegistration = new MessageSetup4_6Library.IF.AppReqExtGetBrowserApplicationCertificateNS.ApplicationRegistration();
                    // The ID and No come from the SDK request, whose ApplicationRegistration must
                    // be non-null.
                    appReqExtGetBrowserApplicationCertificate.ApplicationRegistration.ID = reqGetBrowserApplicationCertificate.ApplicationRegistration.ID;
                    appReqExtGetBrowserApplicationCertificate.ApplicationRegistration.No = reqGetBrowserApplicationCertificate.ApplicationRegistration.No;
                    appReqExtGetBrowserApplicationCertificate.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtGetBrowserApplicationCertificate.OperatorInfo = new MessageSetup4_6Library.IF.AppReqExtGetBrowserApplicationCertificateNS.OperatorInfo();
                    // The key is chosen the same way as in the other keyed methods.
                    if (IsLogin)
                    {
                        appReqExtGetBrowserApplicationCertificate.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtGetBrowserApplicationCertificate.OperatorInfo.AuthKey = authKey;
                    }
                    // The manager fills the response, including its FileStream, through ref.
                    messageStatusInfo = m_Main.AppReqExtGetBrowserApplicationCertificate(appReqExtGetBrowserApplicationCertificate, ref appResExtGetBrowserApplicationCertificate);
                    AddErrorInfo(messageStatusInfo, ref statusInfo);
                    // The response is converted only on success and only when it is non-null.
                    if (statusInfo.TotalStatus == "1" && appResExtGetBrowserApplicationCertificate != null)
                    {
                        resGetBrowserApplicationCertificate = GetBrowserApplicationCertificateParameter.ToResSdkIF(appResExtGetBrowserApplicationCertificate);
                        // The stream is copied by reference after conversion, so the caller
                        // receives the manager's stream object.
                        resGetBrowserApplicationCertificate.FileStream = appResExtGetBrowserApplicationCertificate.FileStream;
                    }
                }
            }
            finally
            {
                // Closes a temporary session only.
                if (!IsLogin)
                {
                    messageStatusInfo = Logout(authKey);
                    AddErrorInfo(messageStatusInfo, ref statusInfo);
                }
            }

            // The merged status covers the login, the request and the logout.
            return statusInfo;

		}

        /// <summary>
        /// 認証マネージャに装置ロックログインを発行し、装置ロックにログインする。
        /// </summary>
        /// <param name="authKey">認証キー(out)</param>
        /// <returns>認証マネージャからの送信結果</returns>
        private DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.StatusInfoNS.StatusInfo
            Login(ref string authKey)
        {
            // 装置ログイン設定がない場合
            if (m_AppReqExtLogin == null)
            {
                // These checks run on every login attempt, because the constructor stores the
                // settings without validating them. The exceptions are not caught in this class,
                // so they reach the callers of public methods.
                throw new SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOGIN_SETTING);
            }
            // 操作者情報が未設定の場合
            if (m_AppReqExtLogin.OperatorInfo == null)
            {
                // Raised when the constructor was given a setting with no OperatorInfo, or when
                // the message object has none.
                throw new SDKLibraryInvalidOperationException(NOT_SET_OPERATOR_INFO);
            }
            // ユーザ名が未設定の場合
            if (m_AppReqExtLogin.OperatorInfo.UserName == null)
            {
                // Only null is rejected. An empty user name passes this check and is sent to the
                // device.
                throw new SDKLibraryInvalidOperationException(NOT_SET_USER_NAME);
            }
            // ユーザパスワードが未設定の場合
            if (m_AppReqExtLogin.OperatorInfo.UserPassword == null)
            {
                // Only null is rejected, so an empty password is sent as it is.
                throw new SDKLibraryInvalidOperationException(NOT_SET_USER_PASSWORD);
            }
            // デバイスロック設定が未設定の場合
            if (m_AppReqExtLogin.DeviceLock == null)
            {
                // Checked last, so a setting with several missing values reports only the first
                // one in this order.
                throw new SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOCK);
            }
            // The shared login message is updated with the current version on each call, so every
            // login reflects the manager's present setting.
            m_AppReqExtLogin.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // A new response object is used for each login, so no key from an earlier attempt can
            // carry over.
            AppResExtLogin appResExtLogin = new AppResExtLogin();
            // The same login request object is reused for every login. The device lock and
            // credentials sent are those captured in the constructor.
            DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.StatusInfoNS.StatusInfo statusInfo = m_Main.AppReqExtLogin(m_AppReqExtLogin, ref appResExtLogin);
            // 結果OKの場合は認証キーを出力に設定する。
            if (statusInfo.TotalStatus == "1")
            {
                // The key is written only on "1". On any other status, the caller's variable keeps
                // its previous value: null for a temporary session, or the empty string for
                // m_Authkey.
                authKey = appResExtLogin.OperatorInfo.AuthKey;
            }

            // Returns the raw message-library status. Callers merge it themselves with
            // AddErrorInfo.
            return statusInfo;
        }

        /// <summary>
        /// 認証マネージャに装置ロックログアウトを発行し、装置ロックからログアウトする。
        /// </summary>
        /// <param name="authKey">認証キー</param>
        /// <returns>認証マネージャからの送信結果</returns>
        private DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.StatusInfoNS.StatusInfo
            Logout(string authKey)
        {
            // 認証キーが設定されていない場合は認証マネージャに送信しない。
            if (authKey == null || authKey.Equals(string.Empty))
            {
                // Returning null instead of a status lets callers pass the result straight to
                // AddErrorInfo, which ignores null. Cleanup after a failed or skipped login
                // therefore adds nothing.
                return null;
            }
            // アプリケーションマネージャにログアウト要求を送信します．
            AppReqExtLogout appReqExtLogout = new AppReqExtLogout();
            // A new request and response pair is built for each logout, carrying only the version
            // and the key.
            AppResExtLogout appResExtLogout = new AppResExtLogout();
            appReqExtLogout.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            appReqExtLogout.OperatorInfo = new MessageSetup4_6Library.IF.AppReqExtLogoutNS.OperatorInfo();
            // The key sent is the one passed in, so the same method closes both temporary sessions
            // and the persistent session.
            appReqExtLogout.OperatorInfo.AuthKey = authKey;
            // The manager's status is returned unmerged, and the caller decides how to fold it in.
            return m_Main.AppReqExtLogout(appReqExtLogout, ref appResExtLogout);
        }

        /// <summary>
        /// エラー情報設定
        /// </summary>
        /// <param name="messageStatusInfo">メッセージセットアップから返却されたステータス情報</param>
        /// <param name="sequenceStatusInfo">シーケンスセットアップで返却するステータス情報</param>
        private void AddErrorInfo(MessageSetup4_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // A message status is merged only when it is non-null, not "1", and carries a non-null
            // error list with entries. A failing status with no error list leaves the sequence
            // status unchanged.
            if (messageStatusInfo != null && !messageStatusInfo.TotalStatus.Equals("1") && messageStatusInfo.ErrorInfoList != null
                && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
            {
                // The sequence status takes the latest failing message status. For example, a
                // login that returns "2" followed by a logout that returns another failing code
                // leaves the logout's code in TotalStatus.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // The error list is created on the first merged failure, so a fully successful
                // call returns a status with no error list.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new IF.StatusInfoNS.ErrorInfoList();
                }
                // Every error entry of the message is appended, so errors from several calls build
                // up in call order.
                foreach (MessageSetup4_6Library.IF.StatusInfoNS.StatusErrorInfo errorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // CopyValue.AToB works on object references, so both sides are typed as object
                    // and the target is passed by ref.
                    object valueA = errorInfo;
                    object valueB = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo();

                    // An entry is added only if the copy reports success. Entries that cannot be
                    // copied are dropped without changing the status.
                    if (new CopyValue().AToB(valueA, ref valueB))
                    {
                        // The copied entry is cloned before it is added, so the list holds its own
                        // instance and not the object used for the copy.
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo error = ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)valueB).Clone();

                        // Appended after any earlier errors, keeping the order in which the calls
                        // failed.
                        sequenceStatusInfo.ErrorInfoList.Add(error);
                    }
                }
            }
        }

        /// <summary>
        /// ログインの状態を取得します。
        /// </summary>
        /// <returns>true:ログイン中　false:ログアウト中</returns>
        public override bool IsLogin
        {
            get
            {
                // A non-empty m_Authkey means a persistent session opened by the public Login.
                // Temporary sessions use a local key and never change this result.
                if (!m_Authkey.Equals(string.Empty))
                {
                    return true;
                }
                return false;
            }
        }
	}
}
