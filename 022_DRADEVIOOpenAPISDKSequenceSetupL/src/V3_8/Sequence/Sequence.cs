/*
 * Provides the device setup operations as a sequence layer over a message-level main control
 * object. Each public method converts the caller's request into a message request, stamps it with
 * the function version from the shared communication setting, calls the matching method on m_Main,
 * merges the returned message status into a sequence-level status and, while that status is still
 * "1", converts the reply back for the caller. Plain queries go out without operator info, while
 * changing operations and a few reads carry an auth key. That key comes from a session opened by
 * the public Login and held in m_Authkey, or, when IsLogin is false, from a temporary login made
 * inside the method and usually closed again in a finally block. AddErrorInfo is where failures
 * from login, API call and logout collect into one status object, and it never sets the total
 * status back to "1".
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetApplicationListNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetCustomControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtRebootNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtLoginNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtLogoutNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtDeleteBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetApplicationListNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetCustomControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtSetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtRebootNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtSetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtLoginNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtLogoutNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtDeleteBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtSetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResRebootNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Sequence
{
    /// <summary>
    /// Sequenceクラス
    /// </summary>
    internal class Sequence : SequenceManager
    {
        #region 定数
        /// <summary>
        /// ログイン設定の設定がされていない場合
        /// </summary>
        private const string NOT_SET_DEVICE_LOGIN_SETTING = "DeviceCommunicationSetting.DeviceLoginSetting is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        /// 操作者情報の設定がされていない場合
        /// </summary>
        private const string NOT_SET_OPERATOR_INFO = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        /// ユーザ名の設定がされていない場合
        /// </summary>
        private const string NOT_SET_USER_NAME = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        /// ユーザパスワードの設定がされていない場合
        /// </summary>
        private const string NOT_SET_USER_PASSWORD = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        /// 装置操作ロック情報の設定がされていない場合
        /// </summary>
        private const string NOT_SET_DEVICE_LOCK = "DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock parameter and call InitDeviceCommunicationSetting method.";
        #endregion

        #region メンバ変数
        //DRADEVIO.OpenAPISDK.MessageSetup3_8Library.MainControlクラスのインスタンス
        private MessageSetup3_8Library.MainControlManager m_Main;

        //ログイン情報
        private AppReqExtLogin m_AppReqExtLogin;

        //接続中セッションの認証キー
        private string m_Authkey;
        #endregion

        #region SequenceSetupLibraryコンストラクタ
        /// <summary>
        /// SequenceSetupLibraryコンストラクタです。<para/>
        /// MainControlクラスのインスタンスの設定、ログイン情報を作成を行います。
        /// </summary>
        public Sequence(MessageSetup3_8Library.MainControlManager mainControlManager, DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting deviceLoginSetting)
        {
            // m_Authkey starts as the empty string, which IsLogin reads as no held session; it
            // must not be left null, because IsLogin calls Equals on it. A non-empty value appears
            // only after the public Login succeeds, and the public Logout empties it again on
            // success. Methods that make a temporary login keep that key in a local variable and
            // never write it here, so IsLogin gives the same answer from the start of such a
            // method to its finally block.
            m_Authkey = string.Empty;

            //MainControlクラスのインスタンスの設定
            m_Main = mainControlManager;

            //リクエストログイン情報オブジェクトを生成し、デバイスログイン情報のデータを設定をする
            m_AppReqExtLogin = new AppReqExtLogin();
            // The login request is built once here and reused by every call to the private Login;
            // only its FunctionVersion is refreshed per call. DeviceLock is read unconditionally,
            // so deviceLoginSetting itself must not be null, while a null DeviceLock is accepted
            // here and rejected only when a login is first attempted.
            m_AppReqExtLogin.DeviceLock = deviceLoginSetting.DeviceLock;
            // Without operator info, OperatorInfo stays unset, and the private Login throws the
            // NOT_SET_OPERATOR_INFO error at the first operation that needs a session, not at
            // construction. Queries that send no auth key, such as GetDeviceInfo or
            // GetApplicationList, still work in that state.
            if (deviceLoginSetting.OperatorInfo != null)
            {
                // A message-layer OperatorInfo is created rather than assigning the SDK object,
                // because the two types come from different namespaces; only the user name and
                // password are carried across.
                m_AppReqExtLogin.OperatorInfo = new MessageSetup3_8Library.IF.AppReqExtLoginNS.OperatorInfo();
                // UserName and UserPassword are copied even when null. A null value is not
                // rejected here but by the private Login, which throws NOT_SET_USER_NAME or
                // NOT_SET_USER_PASSWORD when the first session is needed.
                m_AppReqExtLogin.OperatorInfo.UserName = deviceLoginSetting.OperatorInfo.UserName;
                // The password stays in m_AppReqExtLogin for as long as this object exists, since
                // each temporary login and each public Login sends this same request object.
                m_AppReqExtLogin.OperatorInfo.UserPassword = deviceLoginSetting.OperatorInfo.UserPassword;
            }
        }
        #endregion

        #region GetDeviceInfo

        /// <summary>
        /// [機器情報取得]機能の要求データを設定し、機器情報取得APIを発行を行う。
        /// </summary>
        /// <param name="deviceInfo">[機器情報取得]機能の返答データ(装置が返す返答そのもの)</param>
        /// <returns>HTTPレスポンスステータスコードを内包したHTTP送受信層のステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            //HTTP送受信層の要求データクラスのインスタンスを生成
            AppReqExtGetDeviceInfo appReqExtGetDeviceInfo = new AppReqExtGetDeviceInfo();

            //HTTP送受信層の返答データクラスのインスタンスを生成
            AppResExtGetDeviceInfo appResExtGetDeviceInfo = new AppResExtGetDeviceInfo();

            //SequenceSetupLibraryの返答ステータス情報クラスのインスタンスを生成
            StatusInfo resStatus = new StatusInfo();

            //HTTPリクエストファンクションバージョン
            appReqExtGetDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //全体ステータスを正常に設定する
            resStatus.TotalStatus = "1";

            //[機器情報取得]MFP_WebAPI3.8以降共通仕様書を参照
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(appReqExtGetDeviceInfo, ref appResExtGetDeviceInfo), ref resStatus);

            //[機器情報取得]MFP_WebAPI3.8以降共通仕様書を参照
            if (resStatus.TotalStatus.Equals("1"))
            {
                // Convert here names the library's own converters, not System.Convert, which has
                // no such members. The reply is converted only when the merged status is still
                // "1"; otherwise the caller's deviceInfo is left exactly as passed in, so callers
                // should test the returned TotalStatus before reading it. No login is made and no
                // operator info is sent for this query.
                deviceInfo = Convert.DeviceInfoParameter.ToResSdkIF(appResExtGetDeviceInfo);
            }
            // The returned status carries the total status and any error entries that AddErrorInfo
            // copied from the single message call.
            return resStatus;
        }

        #endregion

        #region Confirm

        /// <summary>
        /// [操作確認]機能の要求データを設定し、操作確認APIを発行を行う。
        /// </summary>
        /// <param name="reqConfirm">[操作確認]機能の要求データ(ユーザが操作する要求データ)</param>
        /// <param name="resConfirm">[操作確認]機能の返答データ(ユーザが受け取る返答データ)</param>
        /// <returns>HTTPレスポンスステータスコードを内包したHTTP送受信層のステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo Confirm(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            //HTTP送受信層の要求データクラスのインスタンスを生成  
            AppReqExtConfirm messageConfirm = Convert.ConfirmParameter.ToReqMessage(reqConfirm);

            //HTTP送受信層の返答データクラスのインスタンスを生成 
            AppResExtConfirm appResExtConfirm = new AppResExtConfirm();

            //SequenceSetupLibraryの返答ステータス情報クラスのインスタンスを生成
            StatusInfo resStatus = new StatusInfo();

            //HTTPリクエストファンクションバージョン
            messageConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //全体ステータスを正常に設定する
            resStatus.TotalStatus = "1";

            //操作確認APIを発行する
            AddErrorInfo(m_Main.AppReqExtConfirm(messageConfirm, ref appResExtConfirm), ref resStatus);

            //[操作確認]MFP_WebAPI3.8以降共通仕様書を参照
            if (resStatus.TotalStatus.Equals("1"))
            {
                // The request was converted from reqConfirm before FunctionVersion was set, so any
                // function version the converter produced is overwritten by the one in the shared
                // communication setting. As with the other queries, resConfirm is replaced by a
                // new converted object only on success and is otherwise left unchanged.
                resConfirm = Convert.ConfirmParameter.ToResSdkIF(appResExtConfirm);
            }
            return resStatus;
        }

        #endregion

        #region GetApplicationList

        /// <summary>
        /// [指定したアプリケーション登録情報の一覧を取得]機能の要求データを設定し、アプリケーション情報一覧を取得APIを発行を行う。
        /// </summary>
        /// <param name="resGetApplicationList">[指定したアプリケーション登録情報の一覧を取得]機能の返答データ(ユーザが受け取る返答データ)</param>
        /// <returns>HTTPレスポンスステータスコードを内包したHTTP送受信層のステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetApplicationList(ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList resGetApplicationList)
        {
            // Takes no input from the caller: the request object is empty apart from the function
            // version set below, and no auth key is attached, so the list is requested without a
            // session.
            AppReqExtGetApplicationList appReqExtGetApplicationList = new AppReqExtGetApplicationList();
            AppResExtGetApplicationList appResExtGetApplicationList = new AppResExtGetApplicationList();
            StatusInfo resStatus = new StatusInfo();

            // Each message request in this class reads FunctionVersion from
            // m_Main.DeviceCommunicationSetting at call time, so a change to that setting between
            // calls takes effect on the next request without rebuilding this object.
            appReqExtGetApplicationList.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // TotalStatus starts at "1" so that it stays "1" unless AddErrorInfo copies a failure
            // into it; each later check of resStatus relies on this starting value.
            resStatus.TotalStatus = "1";

            // The status object returned by m_Main is not kept; only its failure details, when it
            // has any, are merged into resStatus.
            AddErrorInfo(m_Main.AppReqExtGetApplicationList(appReqExtGetApplicationList, ref appResExtGetApplicationList), ref resStatus);

            if (resStatus.TotalStatus.Equals("1"))
            {
                // Only a status still at "1" leads to conversion, so on failure
                // resGetApplicationList keeps whatever reference the caller passed.
                resGetApplicationList = Convert.GetApplicationListParameter.ToResSdkIF(appResExtGetApplicationList);
            }
            return resStatus;
        }
        #endregion

        #region DeleteApplication

        /// <summary>
        /// [アプリケーション登録情報を削除]機能の要求データを設定し、アプリケーション登録情報を削除APIを発行を行う。
        /// </summary>
        /// <param name="reqDeleteApplication">[アプリケーション登録情報を削除]機能の要求データ(ユーザが操作する要求データ)</param>
        /// <param name="resDeleteApplication">[アプリケーション登録情報を削除]機能の返答データ(ユーザが受け取る返答データ)</param>
        /// <returns>HTTPレスポンスステータスコードを内包したHTTP送受信層のステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo DeleteApplication(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ReqDeleteApplication reqDeleteApplication, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication resDeleteApplication)
        {
            //SequenceSetupLibraryの返答ステータス情報クラスのインスタンスを生成
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo resStatus = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();

            //全体ステータスを正常に設定する
            resStatus.TotalStatus = "1";

            //アプリケーション登録情報の変更制御を操作に対する認証情報のインスタンスを生成
            String authKey = null;

            // The try/finally pairs a temporary login with its logout: if IsLogin is false a key
            // is obtained into the local authKey, and the finally block logs that key out whether
            // the delete succeeded, failed or threw. If the login itself failed, authKey is still
            // null, the private Logout returns null and AddErrorInfo ignores it, so no second
            // error appears. Example: no session, login ok, delete fails with one error entry,
            // logout ok gives the delete's total status and one entry.
            try
            {
                //未ログイン状態の場合
                if (!IsLogin)
                {
                    //ログイン処理を行い認証キーを取得
                    AddErrorInfo(Login(ref authKey), ref resStatus);
                }

                //全体ステータスが正常の場合
                if (resStatus.TotalStatus.Equals("1"))
                {
                    //[アプリケーション登録情報を削除]MFP_WebAPI3.8以降共通仕様書を参照
                    AppReqExtDeleteApplication messageDeleteApplication = null;

                    //HTTPの要求データにSequenceSetupLibraryの要求データを設定する
                    messageDeleteApplication = Convert.DeleteApplicationParameter.ToReqMessage(reqDeleteApplication);

                    //HTTPリクエストファンクションバージョン
                    messageDeleteApplication.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    //HTTPの要求データの操作者情報を生成
                    messageDeleteApplication.OperatorInfo = new MessageSetup3_8Library.IF.AppReqExtDeleteApplicationNS.OperatorInfo();

                    //ログイン中の場合
                    if (IsLogin)
                    {
                        //保持中の認証キーを設定する
                        messageDeleteApplication.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        //取得した認証キーを設定する
                        messageDeleteApplication.OperatorInfo.AuthKey = authKey;
                    }

                    //[アプリケーション登録情報を削除]MFP_WebAPI3.8以降共通仕様書を参照
                    AppResExtDeleteApplication appResExtDeleteApplication = new AppResExtDeleteApplication();

                    //アプリケーション登録情報を削除APIを発行する
                    AddErrorInfo(m_Main.AppReqExtDeleteApplication(messageDeleteApplication, ref appResExtDeleteApplication), ref resStatus);

                    //全体ステータスが正常の場合
                    if (resStatus.TotalStatus.Equals("1"))
                    {
                        // resDeleteApplication is written into rather than replaced, so the caller
                        // must pass a non-null instance. Only the registration number from the
                        // reply is copied back, and only when the delete left the status at "1",
                        // which is also the condition for reading ApplicationRegistration from the
                        // reply.
                        resDeleteApplication.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ApplicationRegistration();
                        resDeleteApplication.ApplicationRegistration.No = appResExtDeleteApplication.ApplicationRegistration.No;
                    }
                }

                //HTTPレスポンスステータスコードを内包したSequneceSetupLibraryのステータス情報を返す
                return resStatus;
            }
            finally
            {
                //未ログイン状態の場合
                if (!IsLogin)
                {
                    //ログアウト処理を行う
                    AddErrorInfo(Logout(authKey), ref resStatus);
                }
            }
        }

        #endregion

        #region SetApplication

        /// <summary>
        /// [アプリケーション登録]機能の要求データを設定し、アプリケーション登録APIを発行を行う。
        /// </summary>
        /// <param name="reqApplicationRegistration">[アプリケーション登録]機能の要求データ(ユーザが操作する要求データ)</param>
        /// <returns>HTTPレスポンスステータスコードを内包したHTTP送受信層のステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo SetApplication(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.ReqApplicationRegistration reqApplicationRegistration, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS.ResApplicationRegistration resApplicationRegistration)
        {
            //DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報クラスのインスタンスを生成
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo resStatus = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();

            //全体ステータスを正常に設定する
            resStatus.TotalStatus = "1";

            //ログインの返答ステータス情報を生成
            MessageSetup3_8Library.IF.StatusInfoNS.StatusInfo logInResStatus = null;

            //アプリケーション登録情報の変更制御を操作に対する認証情報のインスタンスを生成
            String authKey = null;
            // Registration runs up to three API steps under one auth key: the application
            // registration, then its details, then one custom control call per entry, each step
            // starting only if the merged status is still "1". The finally block closes any
            // temporary session once, after all steps, so a failure at any step still ends with a
            // logout. logInResStatus is reused for each message status in turn, including the
            // logout's.
            try
            {
                //未ログイン状態の場合
                if (!IsLogin)
                {
                    //ログインの返答ステータス情報にログインとログアウトの返答ステータス情報を追加
                    logInResStatus = Login(ref authKey);
                    // A failed login with error entries turns resStatus away from "1", which skips
                    // each later step and leaves resApplicationRegistration untouched.
                    AddErrorInfo(logInResStatus, ref resStatus);
                }

                //全体ステータスが正常の場合
                if (resStatus.TotalStatus == "1")
                {
                    //[アプリケーション登録]MFP_WebAPI3.8以降共通仕様書を参照
                    AppReqExtSetApplication appReqExtSetApplication = new AppReqExtSetApplication();

                    //[アプリケーション登録]MFP_WebAPI3.8以降共通仕様書を参照
                    AppResExtSetApplication appResExtSetApplication = new AppResExtSetApplication();

                    //HTTPリクエストファンクションバージョン
                    appReqExtSetApplication.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    //アプリケーション登録のHTTPの要求データ、アプリケーション登録の詳細情報のHTTPの要求データ、カスタムコントロールのHTTPの要求データクラスのインスタンス生成
                    AppReqExtSetApplicationDetails appReqExtSetApplicationDetails = new AppReqExtSetApplicationDetails();
                    // The details request is created before conversion and passed by ref, so the
                    // converter fills it from the same reqApplicationRegistration; it is sent only
                    // later, once the device has returned a registration number.
                    AppResExtSetApplicationDetails appResExtSetApplicationDetails = new AppResExtSetApplicationDetails();
                    // The custom control request array stays null unless the converter supplies
                    // one; a null array later skips the custom control step entirely.
                    AppReqExtSetCustomControl[] appReqExtSetCustomControlList = null;

                    // The reply array is allocated later with the same length as the request
                    // array, so index i in both refers to the same custom control.
                    AppResExtSetCustomControl[] appResExtSetCustomControlList = null;

                    //HTTPの要求データにSequenceSetupLibraryの要求データを設定する
                    Convert.SetApplicationParameter.ToReqMessage(reqApplicationRegistration, ref appReqExtSetApplication, ref appReqExtSetApplicationDetails, ref appReqExtSetCustomControlList);

                    //HTTPの要求データの操作者情報を生成
                    appReqExtSetApplication.OperatorInfo = new MessageSetup3_8Library.IF.AppReqExtSetApplicationNS.OperatorInfo();

                    //ログイン中の場合
                    if (IsLogin)
                    {
                        //保持中の認証キーを設定する
                        appReqExtSetApplication.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        //取得した認証キーを設定する
                        appReqExtSetApplication.OperatorInfo.AuthKey = authKey;
                    }

                    //アプリケーション登録APIを発行する
                    logInResStatus = m_Main.AppReqExtSetApplication(appReqExtSetApplication, ref appResExtSetApplication);

                    // The registration must succeed first, because the number it returns is the
                    // key against which the details and custom control requests below are sent.
                    AddErrorInfo(logInResStatus, ref resStatus);

                    //全体ステータスが正常の場合
                    if (resStatus.TotalStatus == "1")
                    {
                        // resApplicationRegistration is written into rather than replaced, so the
                        // caller must pass an instance. The number is stored here before the
                        // details call, so a caller whose later step fails still receives the
                        // number of the application that the device registered.
                        resApplicationRegistration.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS.ApplicationRegistration();
                        resApplicationRegistration.ApplicationRegistration.No = appResExtSetApplication.ApplicationRegistration.No;

                        //HTTPリクエストファンクションバージョン
                        appReqExtSetApplicationDetails.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                        //HTTPの要求データの操作者情報を生成
                        appReqExtSetApplicationDetails.OperatorInfo = new MessageSetup3_8Library.IF.AppReqExtSetApplicationDetailsNS.OperatorInfo();

                        //ログイン中の場合
                        if (IsLogin)
                        {
                            //保持中の認証キーを設定する
                            appReqExtSetApplicationDetails.OperatorInfo.AuthKey = m_Authkey;
                        }
                        else
                        {
                            //取得した認証キーを設定する
                            appReqExtSetApplicationDetails.OperatorInfo.AuthKey = authKey;
                        }

                        //[アプリケーション登録の詳細情報を設定]MFP_WebAPI3.8以降共通仕様書を参照
                        appReqExtSetApplicationDetails.ApplicationRegistration = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetApplicationDetailsNS.ApplicationRegistration();
                        // The details request is addressed by the number the device just returned,
                        // not by any number in the caller's request, which ties the details to the
                        // application created above.
                        appReqExtSetApplicationDetails.ApplicationRegistration.No = resApplicationRegistration.ApplicationRegistration.No;

                        //[アプリケーション登録の詳細情報を設定]アプリケーション登録の詳細情報を設定APIを発行する
                        logInResStatus = m_Main.AppReqExtSetApplicationDetails(appReqExtSetApplicationDetails, ref appResExtSetApplicationDetails);

                        //ログインの返答ステータス情報にログインとログアウトの返答ステータス情報を追加
                        AddErrorInfo(logInResStatus, ref resStatus);

                        //全体ステータスが正常の場合
                        if (resStatus.TotalStatus == "1")
                        {
                            //変数宣言
                            int customControlCnt;

                            //アプリケーションタイプがカスタムアプリケーションで、アプリケーション登録の要求データのカスタムコントロールがnull以外の場合
                            if (appReqExtSetApplication.ApplicationRegistration.FunctionVersion.ApplicationType == "2" && appReqExtSetCustomControlList != null)
                            {
                                //HTTP送受信層の返答データクラスのインスタンスを生成
                                appResExtSetCustomControlList = new AppResExtSetCustomControl[appReqExtSetCustomControlList.Length];

                                // Runs only when ApplicationType is "2", which the comment above
                                // calls a custom application, and the converter produced control
                                // requests. Index customControlCnt selects both a control request
                                // and CustomSetting at the same index in the details request, so
                                // the converter must return them in the same order and the
                                // CustomSetting array must be at least as long as the control
                                // array.
                                for (customControlCnt = 0; customControlCnt < appReqExtSetCustomControlList.Length; customControlCnt++)
                                {
                                    // A null entry is skipped without a call and leaves a null in
                                    // the reply array, yet it still uses up its index, so the
                                    // pairing with CustomSetting stays aligned for the entries
                                    // after it.
                                    if (appReqExtSetCustomControlList[customControlCnt] != null)
                                    {
                                        //HTTP送受信層の返答データクラスのインスタンスを生成
                                        appResExtSetCustomControlList[customControlCnt] = new AppResExtSetCustomControl();

                                        //HTTPリクエストファンクションバージョン
                                        appReqExtSetCustomControlList[customControlCnt].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                                        //HTTPの要求データの操作者情報を生成
                                        appReqExtSetCustomControlList[customControlCnt].OperatorInfo = new MessageSetup3_8Library.IF.AppReqExtSetCustomControlNS.OperatorInfo();

                                        //ログイン中の場合
                                        if (IsLogin)
                                        {
                                            //保持中の認証キーを設定する
                                            appReqExtSetCustomControlList[customControlCnt].OperatorInfo.AuthKey = m_Authkey;
                                        }
                                        else
                                        {
                                            //取得した認証キーを設定する
                                            appReqExtSetCustomControlList[customControlCnt].OperatorInfo.AuthKey = authKey;
                                        }

                                        //アプリケーション登録の要求データのカスタムコントロールを設定
                                        appReqExtSetCustomControlList[customControlCnt].ApplicationRegistration = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetCustomControlNS.ApplicationRegistration();
                                        // Each control is addressed by the registration number the
                                        // device returned for this application.
                                        appReqExtSetCustomControlList[customControlCnt].ApplicationRegistration.No = resApplicationRegistration.ApplicationRegistration.No;
                                        // The ID comes from the converted registration request,
                                        // not from the device reply.
                                        appReqExtSetCustomControlList[customControlCnt].ApplicationRegistration.ID = appReqExtSetApplication.ApplicationRegistration.ID;

                                        //アプリケーション登録情報の詳細情報のカスタムコントロールを設定
                                        appReqExtSetCustomControlList[customControlCnt].CustomSetting = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetCustomControlNS.CustomSetting();
                                        // The control's CustomSetting.ID is taken from the details
                                        // request at the same index; for example, the control at
                                        // index 2 is sent with the ID of CustomSetting[2].
                                        appReqExtSetCustomControlList[customControlCnt].CustomSetting.ID = appReqExtSetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[customControlCnt].ID;

                                        //[カスタムコントロール登録情報の設定]カスタムコントロール登録情報の設定APIを発行する
                                        logInResStatus = m_Main.AppReqExtSetCustomControl(appReqExtSetCustomControlList[customControlCnt], ref appResExtSetCustomControlList[customControlCnt]);

                                        //ログインの返答ステータス情報にログインとログアウトの返答ステータス情報を追加
                                        AddErrorInfo(logInResStatus, ref resStatus);

                                        // The loop stops at the first control whose call leaves a
                                        // failure in resStatus; controls after it are not sent,
                                        // and the finally block then logs out. Example: with three
                                        // controls and the second failing, only the controls at
                                        // indices 0 and 1 are sent.
                                        if (resStatus.TotalStatus != "1")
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
                //未ログイン状態の場合
                if (!IsLogin)
                {
                    //ログアウトの返答ステータス情報をログインの返答ステータス情報に設定する
                    logInResStatus = Logout(authKey);

                    //ログインの返答ステータス情報にログインとログアウトの返答ステータス情報を追加
                    AddErrorInfo(logInResStatus, ref resStatus);
                }
            }

            //DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報を返す
            return resStatus;
        }

        #endregion

        #region ChangeApplicationDetails

        /// <summary>
        /// [アプリケーション登録情報の詳細情報を変更]機能の要求データを設定し、アプリケーション登録の詳細情報を設定APIを発行を行う。
        /// </summary>
        /// <param name="reqSetApplicationDetails">[アプリケーション登録情報の詳細情報を変更]機能の要求データ(ユーザが操作する要求データ)</param>
        /// <returns>HTTPレスポンスステータスコードを内包したHTTP送受信層のステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo ChangeApplicationDetails(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails reqSetApplicationDetails)
        {
            //DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報クラスのインスタンスを生成
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo resStatus = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();

            //全体ステータスを正常に設定する
            resStatus.TotalStatus = "1";

            //ログインの返答ステータス情報を生成
            MessageSetup3_8Library.IF.StatusInfoNS.StatusInfo logInResStatus = null;

            //アプリケーション登録情報の変更制御を操作をログインした時点の認証キーのインスタンスを生成
            String authKey = null;
            // Works like the later steps of SetApplication but for an existing application: the
            // details go first, and custom controls follow only if that call leaves the status at
            // "1" and the converter produced control requests. No application type is checked
            // here, and the number and ID come from the caller's reqSetApplicationDetails rather
            // than from a device reply. A temporary session, if one is needed, is opened here and
            // closed in the finally block.
            try
            {
                //未ログイン状態の場合
                if (!IsLogin)
                {
                    //ログインの返答ステータス情報にログインとログアウトの返答ステータス情報を追加
                    logInResStatus = Login(ref authKey);
                    // If the login fails with error entries, nothing is converted or sent, and
                    // only the failed login status plus the no-op logout reach the caller.
                    AddErrorInfo(logInResStatus, ref resStatus);
                }

                //全体ステータスが正常の場合
                if (resStatus.TotalStatus == "1")
                {
                    //[アプリケーション登録の詳細情報を設定]MFP_WebAPI3.8以降共通仕様書を参照
                    AppReqExtSetApplicationDetails appReqExtSetApplicationDetails = new AppReqExtSetApplicationDetails();

                    //[アプリケーション登録の詳細情報を設定]MFP_WebAPI3.8以降共通仕様書を参照
                    AppResExtSetApplicationDetails appResExtSetApplicationDetails = new AppResExtSetApplicationDetails();

                    //[カスタムコントロール情報の設定]MFP_WebAPI3.8以降共通仕様書を参照
                    AppReqExtSetCustomControl[] appReqExtSetCustomControlList = null;

                    //[カスタムコントロール情報の設定]MFP_WebAPI3.8以降共通仕様書を参照
                    AppResExtSetCustomControl[] appResExtSetCustomControlList = null;

                    //HTTPの要求データにSequenceSetupLibraryの要求データを設定する
                    Convert.ChangeApplicationDetailsParameter.ToReqMessage(reqSetApplicationDetails, ref appReqExtSetApplicationDetails, ref appReqExtSetCustomControlList);

                    //HTTPリクエストファンクションバージョン
                    appReqExtSetApplicationDetails.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    //HTTP送受信層の要求データの操作者情報を生成
                    appReqExtSetApplicationDetails.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetApplicationDetailsNS.OperatorInfo();

                    //ログイン中の場合
                    if (IsLogin)
                    {
                        //保持中の認証キーを設定する
                        appReqExtSetApplicationDetails.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        //取得した認証キーを設定する
                        appReqExtSetApplicationDetails.OperatorInfo.AuthKey = authKey;
                    }

                    //[アプリケーション登録の詳細情報を設定]アプリケーション登録の詳細情報を設定APIを発行する
                    logInResStatus = m_Main.AppReqExtSetApplicationDetails(appReqExtSetApplicationDetails, ref appResExtSetApplicationDetails);

                    //ログインの返答ステータス情報にログインとログアウトの返答ステータス情報を追加
                    AddErrorInfo(logInResStatus, ref resStatus);

                    //全体ステータスが正常で[カスタムコントロール情報の設定]の要求データがnull以外の場合
                    if (resStatus.TotalStatus == "1" && appReqExtSetCustomControlList != null)
                    {
                        //HTTP送受信層の返答データクラスのインスタンスを生成
                        appResExtSetCustomControlList = new AppResExtSetCustomControl[appReqExtSetCustomControlList.Length];

                        //カスタムコントロールの数分ループ
                        for (int i = 0; i < appReqExtSetCustomControlList.Length; i++)
                        {
                            // A null slot is skipped and leaves its reply slot null, but index i
                            // still selects CustomSetting[i] for each later non-null control, so
                            // the converter must produce both arrays in the same order.
                            if (appReqExtSetCustomControlList[i] != null)
                            {
                                //MFP_WebAPI3.8以降共通仕様書を参照
                                appResExtSetCustomControlList[i] = new AppResExtSetCustomControl();

                                //HTTPリクエストファンクションバージョン
                                appReqExtSetCustomControlList[i].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                                //HTTPの要求データの操作者情報を生成
                                appReqExtSetCustomControlList[i].OperatorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetCustomControlNS.OperatorInfo();

                                //ログイン中の場合
                                if (IsLogin)
                                {
                                    //保持中の認証キーを設定する
                                    appReqExtSetCustomControlList[i].OperatorInfo.AuthKey = m_Authkey;
                                }
                                else
                                {
                                    //取得した認証キーを設定する
                                    appReqExtSetCustomControlList[i].OperatorInfo.AuthKey = authKey;
                                }

                                //アプリケーション登録情報を生成
                                appReqExtSetCustomControlList[i].ApplicationRegistration = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetCustomControlNS.ApplicationRegistration();

                                //アプリケーション登録情報を設定
                                if (reqSetApplicationDetails.ApplicationRegistration != null)
                                {
                                    // When the caller's request has no ApplicationRegistration,
                                    // the control request carries an empty registration object
                                    // with default No and ID instead of failing here.
                                    appReqExtSetCustomControlList[i].ApplicationRegistration.No = reqSetApplicationDetails.ApplicationRegistration.No;
                                    appReqExtSetCustomControlList[i].ApplicationRegistration.ID = reqSetApplicationDetails.ApplicationRegistration.ID;
                                }

                                //カスタム設定を生成
                                appReqExtSetCustomControlList[i].CustomSetting = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetCustomControlNS.CustomSetting();

                                //カスタム設定情報を設定
                                appReqExtSetCustomControlList[i].CustomSetting.ID = appReqExtSetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;

                                //[カスタムコントロール情報を設定]カスタムコントロール情報を設定APIを発行する
                                logInResStatus = m_Main.AppReqExtSetCustomControl(appReqExtSetCustomControlList[i], ref appResExtSetCustomControlList[i]);

                                //ログインの返答ステータス情報にログインとログアウトの返答ステータス情報を追加
                                AddErrorInfo(logInResStatus, ref resStatus);

                                // The break tests the status of this control call itself, not the
                                // merged resStatus, so the loop ends at the first control whose
                                // call returned a total status other than "1", even one without
                                // error entries that AddErrorInfo would not merge.
                                if (logInResStatus.TotalStatus != "1")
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
                //未ログイン状態の場合
                if (!IsLogin)
                {
                    //ログアウトの返答ステータス情報をログインの返答ステータス情報に設定する
                    logInResStatus = Logout(authKey);

                    //ログインの返答ステータス情報にログインとログアウトの返答ステータス情報を追加
                    AddErrorInfo(logInResStatus, ref resStatus);
                }
            }

            //DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報を返す
            return resStatus;
        }

        #endregion

        #region GetApplicationDetails

        /// <summary>
        /// [アプリケーション登録情報の詳細情報を取得]機能の要求データを設定し、アプリケーション登録の詳細情報を取得APIを発行を行う。
        /// </summary>
        /// <param name="reqGetApplicationDetails">[アプリケーション登録情報の詳細情報を取得]機能の要求データ(ユーザが操作する要求データ)</param>
        /// <param name="resGetApplicationDetails">[アプリケーション登録情報の詳細情報を取得]機能の返答データ(ユーザが受け取る返答データ)</param>
        /// <returns>HTTPレスポンスステータスコードを内包したHTTP送受信層のステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetApplicationDetails(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails reqGetApplicationDetails, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails resGetApplicationDetails)
        {
            //DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報クラスのインスタンスを生成
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo resStatus = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();

            //全体ステータスを正常に設定する
            resStatus.TotalStatus = "1";

            //HTTPのステータス情報のインスタンスを生成
            MessageSetup3_8Library.IF.StatusInfoNS.StatusInfo messageStatus = null;

            //アプリケーション登録情報の詳細情報を取得APIの要求データの生成
            AppReqExtGetApplicationDetails messageGetApplicationDetails = Convert.GetApplicationDetailsParameter.ToReqMessage(reqGetApplicationDetails);

            //[アプリケーション登録情報の詳細情報を取得]MFP_WebAPI3.8以降共通仕様書を参照
            AppResExtGetApplicationDetails messageApplicationDetails = new AppResExtGetApplicationDetails();

            //[カスタムコントロール情報の取得API]MFP_WebAPI3.8以降共通仕様書を参照
            AppReqExtGetCustomControl[] messageReqGetCustomControlList = null;

            //[カスタムコントロール情報の取得API]MFP_WebAPI3.8以降共通仕様書を参照
            AppResExtGetCustomControl[] messageResGetCustomControlList = null;

            //HTTPリクエストファンクションバージョン
            messageGetApplicationDetails.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //アプリケーション登録情報の詳細情報を取得APIを発行する
            messageStatus = m_Main.AppReqExtGetApplicationDetails(messageGetApplicationDetails, ref messageApplicationDetails);
            // No session is opened here: the details and each custom control are read without
            // operator info. Both the merged status and the raw message status are checked below,
            // because AddErrorInfo leaves resStatus at "1" when a failed message status carries no
            // error list.
            AddErrorInfo(messageStatus, ref resStatus);

            //全体ステータスが正常かつ、HTTPのステータス情報が正常の場合
            if (resStatus.TotalStatus == "1" && messageStatus.TotalStatus == "1")
            {
                //カスタムコントロール格納配列を生成
                if (messageApplicationDetails.DetailSetting != null && messageApplicationDetails.DetailSetting.Scan != null && messageApplicationDetails.DetailSetting.Scan.TypeS != null && messageApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList != null && messageApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
                {
                    // One request slot and one reply slot are created per custom setting in the
                    // details reply, so index customControlCnt relates all three arrays. When the
                    // reply has no custom setting list, the arrays stay null and are passed to the
                    // converter as null.
                    messageReqGetCustomControlList = new AppReqExtGetCustomControl[messageApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                    // The reply slots start as null and are filled only for settings that lead to
                    // a call.
                    messageResGetCustomControlList = new AppResExtGetCustomControl[messageApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];

                    //カスタムコントロール情報の取得API
                    for (int customControlCnt = 0; customControlCnt < messageReqGetCustomControlList.Length; customControlCnt++)
                    {
                        // Each slot gets a request object, even when the custom setting at that
                        // index is null, but only non-null settings produce a call and a reply
                        // object.
                        messageReqGetCustomControlList[customControlCnt] = new AppReqExtGetCustomControl();

                        //アプリケーション登録情報を生成
                        messageReqGetCustomControlList[customControlCnt].ApplicationRegistration = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetCustomControlNS.ApplicationRegistration();

                        //アプリケーション登録情報を設定
                        messageReqGetCustomControlList[customControlCnt].ApplicationRegistration.ID = reqGetApplicationDetails.ApplicationRegistration.ID;
                        // Each control request reuses the ID and No from the caller's request, so
                        // reqGetApplicationDetails.ApplicationRegistration must not be null
                        // whenever the details reply lists custom settings.
                        messageReqGetCustomControlList[customControlCnt].ApplicationRegistration.No = reqGetApplicationDetails.ApplicationRegistration.No;

                        //HTTP送受信層のリクエストファンクションバージョンを設定
                        messageReqGetCustomControlList[customControlCnt].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                        //カスタム設定を生成
                        messageReqGetCustomControlList[customControlCnt].CustomSetting = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetCustomControlNS.CustomSetting();

                        //カスタム設定が存在する場合
                        if (messageApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[customControlCnt] != null)
                        {
                            // The setting ID comes from the device's own details reply, so the
                            // controls requested are exactly those the details call reported.
                            messageReqGetCustomControlList[customControlCnt].CustomSetting.ID = messageApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[customControlCnt].ID;

                            messageResGetCustomControlList[customControlCnt] = new AppResExtGetCustomControl();

                            //カスタムコントロールAPIを発行
                            messageStatus = m_Main.AppReqExtGetCustomControl(messageReqGetCustomControlList[customControlCnt], ref messageResGetCustomControlList[customControlCnt]);
                            // Failures of individual control reads are merged but do not stop the
                            // loop: each listed control is requested, and the error list can grow
                            // by one set of entries per failed control.
                            AddErrorInfo(messageStatus, ref resStatus);
                        }
                    }
                }

                // Conversion runs once the details call succeeded, regardless of how the control
                // reads went; a failed read leaves its reply object as constructed, and a null
                // setting leaves a null slot, both of which the converter receives.
                resGetApplicationDetails = Convert.GetApplicationDetailsParameter.ToResSdkIF(messageApplicationDetails, messageResGetCustomControlList);
            }

            //DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報を返す
            return resStatus;
        }

        #endregion

        #region SetIcon

        /// <summary>
        /// [アイコン登録]機能の要求データを設定し、アイコン登録を行う。
        /// </summary>
        /// <param name="reqSetIcon">[アイコン登録]機能の要求データ(ユーザが操作する要求データ)</param>
        /// <param name="resSetIcon">[アイコン登録]機能の返答データ(ユーザが受け取る返答データ)</param>
        /// <returns>DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo SetIcon(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.ReqSetIcon reqSetIcon, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS.ResSetIcon resSetIcon)
        {
            //DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報クラスのインスタンスを生成
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo resStatus = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();

            //全体ステータスを正常に設定する
            resStatus.TotalStatus = "1";

            //ログインの返答ステータス情報を生成
            MessageSetup3_8Library.IF.StatusInfoNS.StatusInfo logInResStatus = null;

            //アプリケーション登録情報の変更制御を操作に対する認証情報のインスタンスを生成
            String authKey = null;
            // Registers an icon under an auth key: a temporary login when no session is held, the
            // upload, then a logout in the finally block. resSetIcon is filled only when the
            // upload succeeds and the reply carries an Icon.
            try
            {
                //未ログイン状態の場合
                if (!IsLogin)
                {
                    //ログインの返答ステータス情報にログインとログアウトの返答ステータス情報を追加
                    logInResStatus = Login(ref authKey);
                    // A login failure skips the upload; the finally block still runs, but with no
                    // key the private Logout sends nothing.
                    AddErrorInfo(logInResStatus, ref resStatus);
                }

                //全体ステータスが正常の場合
                if (resStatus.TotalStatus == "1")
                {
                    //アイコン登録APIの要求データ、返答データクラスのインスタンスを生成
                    AppReqExtSetIcon appReqExtSetIcon = Convert.SetIconParameter.ToReqMessage(reqSetIcon);
                    // The stream is set on the message request directly from reqSetIcon after
                    // conversion; this method does not close it, so it stays with the caller.
                    AppResExtSetIcon appResExtSetIcon = new AppResExtSetIcon();

                    //FileStreamを代入
                    appReqExtSetIcon.FileStream = reqSetIcon.FileStream;
                    
                    //HTTPリクエストファンクションバージョン
                    appReqExtSetIcon.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    //HTTPの要求データの操作者情報を生成
                    appReqExtSetIcon.OperatorInfo = new MessageSetup3_8Library.IF.AppReqExtSetIconNS.OperatorInfo();

                    //ログイン中の場合
                    if (IsLogin)
                    {
                        //保持中の認証キーを設定する
                        appReqExtSetIcon.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        //取得した認証キーを設定する
                        appReqExtSetIcon.OperatorInfo.AuthKey = authKey;
                    }

                    //アイコン登録APIを発行する
                    logInResStatus = m_Main.AppReqExtSetIcon(appReqExtSetIcon, ref appResExtSetIcon);
                    // The upload status is merged before the reply is inspected, so a failed
                    // upload leaves resSetIcon unchanged.
                    AddErrorInfo(logInResStatus, ref resStatus);

                    //全体ステータスが正常でアイコンがnullでない場合
                    if (resStatus.TotalStatus == "1" && appResExtSetIcon.Icon != null)
                    {
                        // Only the icon number is copied back, into a new Icon object on the
                        // caller's instance, so resSetIcon must not be null when the upload
                        // succeeds and returns an Icon.
                        resSetIcon.Icon = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS.Icon();
                        resSetIcon.Icon.No = appResExtSetIcon.Icon.No;
                    }
                }
            }
            finally
            {
                //未ログイン状態の場合
                if (!IsLogin)
                {
                    //ログインの返答ステータス情報にログインとログアウトの返答ステータス情報を追加
                    logInResStatus = Logout(authKey);
                    // When no temporary key was obtained, the private Logout returns null and this
                    // merge adds nothing.
                    AddErrorInfo(logInResStatus, ref resStatus);
                }
            }

            //DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報を返す
            return resStatus;
        }

        #endregion

        #region GetIcon

        /// <summary>
        /// [アイコン情報取得]機能の要求データを設定し、アイコン情報取得を行う。
        /// </summary>
        /// <param name="reqGetIcon">[アイコン情報取得]機能の要求データ(ユーザが操作する要求データ)</param>
        /// <param name="resGetIcon">[アイコン情報取得]機能の返答データ(ユーザが受け取る返答データ)</param>
        /// <returns>DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetIcon(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS.ReqGetIcon reqGetIcon, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon resGetIcon)
        {
            //DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報クラスのインスタンスを生成
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo resStatus = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();

            //全体ステータスを正常に設定する
            resStatus.TotalStatus = "1";

            //ログインの返答ステータス情報を生成
            MessageSetup3_8Library.IF.StatusInfoNS.StatusInfo logInResStatus = null;

            //アイコン情報取得APIの要求データ、返答データクラスのインスタンスを生成
            AppReqExtGetIcon appReqExtGetIcon = Convert.GetIconParameter.ToReqMessage(reqGetIcon);
            // Icon retrieval uses no session and no operator info; the request is converted from
            // reqGetIcon and only stamped with the function version.
            AppResExtGetIcon appResExtGetIcon = new AppResExtGetIcon();

            //HTTPリクエストファンクションバージョン
            appReqExtGetIcon.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //アイコン情報を取得APIを発行する
            logInResStatus = m_Main.AppReqExtGetIcon(appReqExtGetIcon, ref appResExtGetIcon);
            // A failed read leaves resGetIcon as the caller passed it; the returned status alone
            // reports the failure.
            AddErrorInfo(logInResStatus, ref resStatus);

            //全体ステータスが正常の場合
            if (resStatus.TotalStatus == "1")
            {
                // On success resGetIcon is replaced by the converted object, and the reply's
                // stream is then assigned explicitly, so the caller receives the same stream
                // object the message layer returned.
                resGetIcon = Convert.GetIconParameter.ToResSdkIF(appResExtGetIcon);
                resGetIcon.FileStream = appResExtGetIcon.FileStream;
            }

            //DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報を返す
            return resStatus;
        }

        #endregion

        #region SetLanguageData

        /// <summary>
        /// [言語データ登録]機能の要求データを設定し、言語データ登録を行う。
        /// </summary>
        /// <param name="reqSetLanguageData">[言語データ登録]機能の要求データ(ユーザが操作する要求データ)</param>
        /// <returns>DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo SetLanguageData(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ReqSetLanguageData reqSetLanguageData)
        {
            //DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報クラスのインスタンスを生成
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo resStatus = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();

            //全体ステータスを正常に設定する
            resStatus.TotalStatus = "1";

            //ログインの返答ステータス情報を生成
            MessageSetup3_8Library.IF.StatusInfoNS.StatusInfo logInResStatus = null;

            //アプリケーション登録情報の変更制御を操作に対する認証情報のインスタンスを生成
            String authKey = null;
            // Language data registration has no reply parameter, so the merged status of login,
            // upload and logout is the whole result of this method.
            try
            {
                //未ログイン状態の場合
                if (!IsLogin)
                {
                    //ログインの返答ステータス情報にログインとログアウトの返答ステータス情報を追加
                    logInResStatus = Login(ref authKey);
                    // A failed login skips the upload; the finally block still runs but finds no
                    // key to log out.
                    AddErrorInfo(logInResStatus, ref resStatus);
                }

                //全体ステータスが正常の場合
                if (resStatus.TotalStatus == "1")
                {
                    //言語データ登録APIの要求データ、返答データクラスのインスタンスを生成
                    AppReqExtSetLanguageData appReqExtSetLanguageData = Convert.SetLanguageDataParameter.ToReqMessage(reqSetLanguageData);
                    // The reply object is handed by ref to the message layer but is not read
                    // afterwards.
                    AppResExtSetLanguageData appResExtSetLanguageData = new AppResExtSetLanguageData();

                    //HTTPリクエストファンクションバージョン
                    appReqExtSetLanguageData.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    //HTTPの要求データの操作者情報を生成
                    appReqExtSetLanguageData.OperatorInfo = new MessageSetup3_8Library.IF.AppReqExtSetLanguageDataNS.OperatorInfo();

                    //ログイン中の場合
                    if (IsLogin)
                    {
                        //保持中の認証キーを設定する
                        appReqExtSetLanguageData.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        //取得した認証キーを設定する
                        appReqExtSetLanguageData.OperatorInfo.AuthKey = authKey;
                    }

                    //言語データ登録APIを発行する
                    logInResStatus = m_Main.AppReqExtSetLanguageData(appReqExtSetLanguageData, ref appResExtSetLanguageData);
                    AddErrorInfo(logInResStatus, ref resStatus);
                }
            }
            finally
            {
                //未ログイン状態の場合
                if (!IsLogin)
                {
                    //ログインの返答ステータス情報にログインとログアウトの返答ステータス情報を追加
                    logInResStatus = Logout(authKey);
                    // A failure while logging out a temporary key is added to the same status, so
                    // a successful upload can still return a failing total status.
                    AddErrorInfo(logInResStatus, ref resStatus);
                }
            }

            //DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報を返す
            return resStatus;
        }

        #endregion

        #region GetLanguageData

        /// <summary>
        /// [言語データ取得]機能の要求データを設定し、言語データ取得などAPIを発行を行う。
        /// </summary>
        /// <param name="reqGetLanguageData">[言語データ取得]機能の要求データ(ユーザが操作する要求データ)</param>
        /// <param name="resGetLanguageData">[言語データ取得]機能の返答データ(ユーザが受け取る返答データ)</param>
        /// <returns>DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetLanguageData(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS.ReqGetLanguageData reqGetLanguageData, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData resGetLanguageData)
        {
            //DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報クラスのインスタンスを生成
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo resStatus = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();

            //全体ステータスを正常に設定する
            resStatus.TotalStatus = "1";

            //ログインの返答ステータス情報を生成
            MessageSetup3_8Library.IF.StatusInfoNS.StatusInfo logInResStatus = null;

            //言語データ取得APIの要求データ、返答データのインスタンスを生成
            AppReqExtGetLanguageData appReqExtGetLanguageData = Convert.GetLanguageDataParameter.ToReqMessage(reqGetLanguageData);
            // Read without a session: the converted request goes out without operator info, and
            // the caller's resGetLanguageData is replaced only on success.
            AppResExtGetLanguageData appResExtGetLanguageData = new AppResExtGetLanguageData();

            //HTTPリクエストファンクションバージョン
            appReqExtGetLanguageData.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            
            //言語データ取得APIを発行する
            logInResStatus = m_Main.AppReqExtGetLanguageData(appReqExtGetLanguageData, ref appResExtGetLanguageData);
            AddErrorInfo(logInResStatus, ref resStatus);

            if (resStatus.TotalStatus == "1")
            {
                //返答データSDKライブラリ層の返答データに代入
                resGetLanguageData = Convert.GetLanguageDataParameter.ToResSdkIF(appResExtGetLanguageData);
            }

            //DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報を返す
            return resStatus;
        }

        #endregion

        #region DeleteLanguageData

        /// <summary>
        /// [言語データ削除]機能の要求データを設定し、言語データ削除APIを発行を行う。
        /// </summary>
        /// <param name="reqDeleteLanguageData">[言語データ削除]機能の要求データ(ユーザが操作する要求データ)</param>
        /// <returns>DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo DeleteLanguageData(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData reqDeleteLanguageData)
        {
            //DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報クラスのインスタンスを生成
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo resStatus = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();

            //全体ステータスを正常に設定する
            resStatus.TotalStatus = "1";

            //ログインの返答ステータス情報を生成
            MessageSetup3_8Library.IF.StatusInfoNS.StatusInfo logInResStatus = null;

            //アプリケーション登録情報の変更制御を操作に対する認証情報のインスタンスを生成
            String authKey = null;
            // Follows the same login, call, logout pattern as SetLanguageData. The delete request
            // is built from reqDeleteLanguageData only after a successful login and inside the
            // try, so an exception during conversion still reaches the finally block and its
            // logout.
            try
            {
                //未ログイン状態の場合
                if (!IsLogin)
                {
                    //ログインの返答ステータス情報にログインとログアウトの返答ステータス情報を追加
                    logInResStatus = Login(ref authKey);
                    AddErrorInfo(logInResStatus, ref resStatus);
                }

                //全体ステータスが正常の場合
                if (resStatus.TotalStatus == "1")
                {
                    //言語データ削除APIの要求データ、返答データクラスのインスタンスを生成
                    AppReqExtDeleteLanguageData appReqExtDeleteLanguageData = Convert.DeleteLanguageDataParameter.ToReqMessage(reqDeleteLanguageData);
                    // The reply is not converted; only the status tells the caller whether the
                    // delete worked.
                    AppResExtDeleteLanguageData appResExtDeleteLanguageData = new AppResExtDeleteLanguageData();

                    //HTTPリクエストファンクションバージョン
                    appReqExtDeleteLanguageData.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    //HTTPの要求データの操作者情報を生成
                    appReqExtDeleteLanguageData.OperatorInfo = new MessageSetup3_8Library.IF.AppReqExtDeleteLanguageDataNS.OperatorInfo();

                    //ログイン中の場合
                    if (IsLogin)
                    {
                        //保持中の認証キーを設定する
                        appReqExtDeleteLanguageData.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        //取得した認証キーを設定する
                        appReqExtDeleteLanguageData.OperatorInfo.AuthKey = authKey;
                    }

                    //言語データ削除APIを発行する
                    logInResStatus = m_Main.AppReqExtDeleteLanguageData(appReqExtDeleteLanguageData, ref appResExtDeleteLanguageData);
                    AddErrorInfo(logInResStatus, ref resStatus);
                }
            }
            finally
            {
                //未ログイン状態の場合
                if (!IsLogin)
                {
                    //ログインの返答ステータス情報にログインとログアウトの返答ステータス情報を追加
                    logInResStatus = Logout(authKey);
                    // Any logout failure joins the delete's status, so the caller sees both in one
                    // error list.
                    AddErrorInfo(logInResStatus, ref resStatus);
                }
            }

            //DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報を返す
            return resStatus;
        }

        #endregion

        #region SetCustomApplicationSetting

        /// <summary>
        /// [カスタムアプリケーション登録可能数設定]機能の要求データを設定し、カスタムアプリケーション登録可能数設定APIを発行を行う。
        /// </summary>
        /// <param name="reqSetCustomApplicationSetting">[カスタムアプリケーション登録可能数設定]機能の要求データ(ユーザが操作する要求データ)</param>
        /// <returns>DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo SetCustomApplicationSetting(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting reqSetCustomApplicationSetting)
        {
            //DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報クラスのインスタンスを生成
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo resStatus = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();

            //全体ステータスを正常に設定する
            resStatus.TotalStatus = "1";

            //ログインの返答ステータス情報を生成
            MessageSetup3_8Library.IF.StatusInfoNS.StatusInfo logInResStatus = null;

            //アプリケーション登録情報の変更制御を操作に対する認証情報のインスタンスを生成
            String authKey = null;
            // Sets the custom application limit under either the held session key or a temporary
            // one; the merged status is the only output.
            try
            {
                //未ログイン状態の場合
                if (!IsLogin)
                {
                    //ログインの返答ステータス情報にログインとログアウトの返答ステータス情報を追加
                    logInResStatus = Login(ref authKey);
                    AddErrorInfo(logInResStatus, ref resStatus);
                }

                //全体ステータスが正常の場合
                if (resStatus.TotalStatus == "1")
                {
                    //カスタムアプリケーション登録可能数設定APIの要求データ、返答データクラスのインスタンスを生成
                    AppReqExtSetCustomApplicationSetting appReqExtSetCustomApplicationSetting = Convert.SetCustomApplicationSettingParameter.ToReqMessage(reqSetCustomApplicationSetting);
                    // The reply object is created only to receive the message layer's reply and is
                    // not read afterwards.
                    AppResExtSetCustomApplicationSetting appResExtSetCustomApplicationSetting = new AppResExtSetCustomApplicationSetting();

                    //HTTPリクエストファンクションバージョン
                    appReqExtSetCustomApplicationSetting.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    //HTTPの要求データの操作者情報を生成
                    appReqExtSetCustomApplicationSetting.OperatorInfo = new MessageSetup3_8Library.IF.AppReqExtSetCustomApplicationSettingNS.OperatorInfo();

                    //ログイン中の場合
                    if (IsLogin)
                    {
                        //保持中の認証キーを設定する
                        appReqExtSetCustomApplicationSetting.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        //取得した認証キーを設定する
                        appReqExtSetCustomApplicationSetting.OperatorInfo.AuthKey = authKey;
                    }

                    //カスタムアプリケーション登録可能数設定APIを発行する
                    logInResStatus = m_Main.AppReqExtSetCustomApplicationSetting(appReqExtSetCustomApplicationSetting, ref appResExtSetCustomApplicationSetting);
                    AddErrorInfo(logInResStatus, ref resStatus);
                }
            }
            finally
            {
                //未ログイン状態の場合
                if (!IsLogin)
                {
                    //ログインの返答ステータス情報にログインとログアウトの返答ステータス情報を追加
                    logInResStatus = Logout(authKey);
                    // Closes a temporary session after the setting call, including when that call
                    // threw.
                    AddErrorInfo(logInResStatus, ref resStatus);
                }
            }

            //DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報を返す
            return resStatus;
        }

        #endregion

        #region GetCustomApplicationSetting

        /// <summary>
        /// [カスタムアプリケーション登録可能数取得]機能の要求データを設定し、カスタムアプリケーション登録可能数取得APIを発行を行う。
        /// </summary>
        /// <param name="resGetCustomApplicationSetting">[カスタムアプリケーション登録可能数取得]機能の返答データ(ユーザが受け取る返答データ)</param>
        /// <returns>DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetCustomApplicationSetting(ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting resGetCustomApplicationSetting)
        {
            //DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報クラスのインスタンスを生成
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo resStatus = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();

            //全体ステータスを正常に設定する
            resStatus.TotalStatus = "1";

            //ログインの返答ステータス情報を生成
            MessageSetup3_8Library.IF.StatusInfoNS.StatusInfo logInResStatus = null;

            //カスタムアプリケーション登録可能数取得APIの要求データ、返答データクラスのインスタンスを生成
            AppReqExtGetCustomApplicationSetting appReqExtGetCustomApplicationSetting = new AppReqExtGetCustomApplicationSetting();
            // The request carries nothing but the function version: no caller data and no operator
            // info.
            AppResExtGetCustomApplicationSetting appResExtGetCustomApplicationSetting = new AppResExtGetCustomApplicationSetting();

            //HTTPリクエストファンクションバージョン
            appReqExtGetCustomApplicationSetting.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            
            //カスタムアプリケーション登録可能数取得APIを発行する
            logInResStatus = m_Main.AppReqExtGetCustomApplicationSetting(appReqExtGetCustomApplicationSetting, ref appResExtGetCustomApplicationSetting);
            AddErrorInfo(logInResStatus, ref resStatus);

            //返答データSDKライブラリ層の返答データに代入
            if (resStatus.TotalStatus == "1")
            {
                // Conversion happens only on success; otherwise resGetCustomApplicationSetting
                // stays as the caller passed it.
                resGetCustomApplicationSetting = Convert.GetCustomApplicationSettingParameter.ToResSdkIF(appResExtGetCustomApplicationSetting);
            }

            //DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報を返す
            return resStatus;
        }

        #endregion

        #region SetDeviceSetting

        /// <summary>
        /// [HTTP Web API利用時のHTTP通信設定]機能の要求データを設定し、HTTP Web API利用時のHTTP通信設定APIを発行を行う。
        /// </summary>
        /// <param name="reqSetDeviceSetting">[HTTP Web API利用時のHTTP通信設定]機能の要求データ(ユーザが操作する要求データ)</param>
        /// <returns>DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo SetDeviceSetting(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting reqSetDeviceSetting)
        {
            //DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報クラスのインスタンスを生成
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo resStatus = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();

            //全体ステータスを正常に設定する
            resStatus.TotalStatus = "1";

            //アプリケーション登録情報の変更制御を操作に対する認証情報のインスタンスを生成
            String authKey = null;
            // The return sits inside the try, so the finally block still runs its logout and
            // merges into resStatus after the return statement is reached. The reply of the
            // setting call is not converted; the status is the only result.
            try
            {
                //未ログイン状態の場合
                if (!IsLogin)
                {
                    //ログイン処理を行い認証キーを取得
                    AddErrorInfo(Login(ref authKey), ref resStatus);
                }
                //全体ステータスが正常の場合
                if (resStatus.TotalStatus.Equals("1"))
                {
                    //HTTPの要求データ、返答データのインスタンスを作成
                    //[HTTP Web API利用時のHTTP通信設定]MFP_WebAPI3.8以降共通仕様書を参照
                    AppReqExtSetDeviceSetting appReqExtSetDeviceSetting = null;

                    //[HTTP Web API利用時のHTTP通信設定]MFP_WebAPI3.8以降共通仕様書を参照
                    AppResExtSetDeviceSetting appResExtSetDeviceSetting = new AppResExtSetDeviceSetting();

                    //HTTPの要求データにSequenceSetupLibraryの要求データを設定する
                    appReqExtSetDeviceSetting = Convert.SetDeviceSettingParameter.ToReqMessage(reqSetDeviceSetting);

                    //HTTPリクエストファンクションバージョン
                    appReqExtSetDeviceSetting.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    //HTTPの要求データの操作者情報を生成
                    appReqExtSetDeviceSetting.OperatorInfo = new MessageSetup3_8Library.IF.AppReqExtSetDeviceSettingNS.OperatorInfo();

                    //ログイン中の場合
                    if (IsLogin)
                    {
                        //保持中の認証キーを設定する
                        appReqExtSetDeviceSetting.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        //取得した認証キーを設定する
                        appReqExtSetDeviceSetting.OperatorInfo.AuthKey = authKey;
                    }

                    //HTTP Web API利用時のHTTP通信設定APIを発行する
                    AddErrorInfo(m_Main.AppReqExtSetDeviceSetting(appReqExtSetDeviceSetting, ref appResExtSetDeviceSetting), ref resStatus);
                }

                //DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報を返す
                return resStatus;
            }
            finally
            {
                //未ログイン状態の場合
                if (!IsLogin)
                {
                    //ログアウト処理を行う
                    AddErrorInfo(Logout(authKey), ref resStatus);
                }
            }
        }

        #endregion

        #region GetDeviceSetting

        /// <summary>
        /// [HTTP Web API利用時のHTTP通信設定]機能の要求データを設定し、HTTP Web API利用時のHTTP通信設定APIを発行を行う。
        /// </summary>
        /// <param name="reqGetDeviceSetting">[HTTP Web API利用時のHTTP通信設定]機能の要求データ(ユーザが操作する要求データ)</param>
        /// <param name="resGetDeviceSetting">[HTTP Web API利用時のHTTP通信設定]機能の返答データ(ユーザが受け取る返答データ)</param>
        /// <returns>DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetDeviceSetting(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS.ReqGetDeviceSetting reqGetDeviceSetting, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting resGetDeviceSetting)
        {
            //DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報クラスのインスタンスを生成
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo resStatus = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();

            //全体ステータスを正常に設定する
            resStatus.TotalStatus = "1";

            //アプリケーション登録情報の変更制御を操作に対する認証情報のインスタンスを生成
            String authKey = null;
            // Unlike reads such as GetAccountMap or GetIcon, the device setting read sends an auth
            // key, so it follows the login, call, logout pattern of the changing operations.
            try
            {
                // 未ログイン状態の場合
                if (!IsLogin)
                {
                    // ログイン処理を行い認証キーを取得
                    AddErrorInfo(Login(ref authKey), ref resStatus);
                }
                // 全体ステータスが正常の場合
                if (resStatus.TotalStatus.Equals("1"))
                {
                    //HTTPの要求データ、返答データのインスタンスを作成
                    //[HTTP Web API利用時のHTTP通信設定]MFP_WebAPI3.8以降共通仕様書を参照
                    AppReqExtGetDeviceSetting appReqExtGetDeviceSetting = null;

                    //[HTTP Web API利用時のHTTP通信設定]MFP_WebAPI3.8以降共通仕様書を参照
                    AppResExtGetDeviceSetting appResExtGetDeviceSetting = new AppResExtGetDeviceSetting();

                    //HTTPの要求データにSequenceSetupLibraryの要求データを設定する
                    appReqExtGetDeviceSetting = Convert.GetDeviceSettingParameter.ToReqMessage(reqGetDeviceSetting);

                    //HTTPリクエストファンクションバージョン
                    appReqExtGetDeviceSetting.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    //HTTPの要求データの操作者情報を生成
                    appReqExtGetDeviceSetting.OperatorInfo = new MessageSetup3_8Library.IF.AppReqExtGetDeviceSettingNS.OperatorInfo();

                    //ログイン中の場合
                    if (IsLogin)
                    {
                        //保持中の認証キーを設定する
                        appReqExtGetDeviceSetting.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        //取得した認証キーを設定する
                        appReqExtGetDeviceSetting.OperatorInfo.AuthKey = authKey;
                    }

                    //HTTP Web API利用時のHTTP通信設定APIを発行する
                    AddErrorInfo(m_Main.AppReqExtGetDeviceSetting(appReqExtGetDeviceSetting, ref appResExtGetDeviceSetting), ref resStatus);
                    // resGetDeviceSetting is replaced only if both the optional login and the read
                    // left the status at "1".
                    if (resStatus.TotalStatus.Equals("1"))
                    {
                        //返答データSDKライブラリ層の返答データに代入
                        resGetDeviceSetting = Convert.GetDeviceSettingParameter.ToResSdkIF(appResExtGetDeviceSetting);
                    }
                }

                //DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報を返す
                return resStatus;
            }
            finally
            {
                //未ログイン状態の場合
                if (!IsLogin)
                {
                    //ログアウト処理を行う
                    AddErrorInfo(Logout(authKey), ref resStatus);
                }
            }
        }

        #endregion

        #region Reboot

        /// <summary>
        /// [装置再起動]機能の要求データを設定し、装置再起動APIを発行を行う。
        /// </summary>
        /// <param name="reqReboot">[装置再起動]機能の要求データ(ユーザが操作する要求データ)</param>
        /// <returns>DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo Reboot(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS.ReqReboot reqReboot)
        {
            //DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報クラスのインスタンスを生成
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo resStatus = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();

            //全体ステータスを正常に設定する
            resStatus.TotalStatus = "1";

            //アプリケーション登録情報の変更制御を操作に対する認証情報のインスタンスを生成
            String authKey = null;

            //未ログイン状態の場合
            if (!IsLogin)
            {
                //ログイン処理を行い認証キーを取得
                AddErrorInfo(Login(ref authKey), ref resStatus);
            }

            //全体ステータスが正常の場合
            if (resStatus.TotalStatus.Equals("1"))
            {
                //HTTPの要求データ、返答データのインスタンスを作成
                //[装置再起動]MFP_WebAPI3.8以降共通仕様書を参照
                AppReqExtReboot appReqExtReboot = null;

                //[装置再起動]MFP_WebAPI3.8以降共通仕様書を参照
                AppResExtReboot appResExtReboot = new AppResExtReboot();

                //HTTPの要求データにSequenceSetupLibraryの要求データを設定する
                appReqExtReboot = Convert.RebootParameter.ToReqMessage(reqReboot);

                //HTTPリクエストファンクションバージョン
                appReqExtReboot.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                //HTTPの要求データの操作者情報を生成
                appReqExtReboot.OperatorInfo = new MessageSetup3_8Library.IF.AppReqExtRebootNS.OperatorInfo();

                //ログイン中の場合
                if (IsLogin)
                {
                    //保持中の認証キーを設定する
                    appReqExtReboot.OperatorInfo.AuthKey = m_Authkey;
                }
                else
                {
                    //取得した認証キーを設定する
                    appReqExtReboot.OperatorInfo.AuthKey = authKey;
                }

                //装置再起動APIを発行する
                AddErrorInfo(m_Main.AppReqExtReboot(appReqExtReboot, ref appResExtReboot), ref resStatus);
            }
            // Returns the status merged from the optional login and the reboot call. The reboot
            // request is sent only when the status is still "1" after that login. This method has
            // no try block, so an exception from the private Login reaches the caller directly.
            return resStatus;
        }

        #endregion

        #region SetAccountMapConfiguration

        /// <summary>
        /// [アカウントマップ機能 設定登録]機能の要求データを設定し、アカウントマップ機能 設定登録APIを発行を行う。
        /// </summary>
        /// <param name="reqSetAccountMapConfiguration">[アカウントマップ機能 設定登録]機能の要求データ(ユーザが操作する要求データ)</param>
        /// <returns>DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo SetAccountMapConfiguration(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration reqSetAccountMapConfiguration)
        {
            //DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報クラスのインスタンスを生成
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo resStatus = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();

            //全体ステータスを正常に設定する
            resStatus.TotalStatus = "1";

            //アプリケーション登録情報の変更制御を操作に対する認証情報のインスタンスを生成
            String authKey = null;
            // The converted request is sent under the session key or a temporary one; its reply is
            // not converted, so the merged status is the only output.
            try
            {
                // 未ログイン状態の場合
                if (!IsLogin)
                {
                    // ログイン処理を行い認証キーを取得
                    AddErrorInfo(Login(ref authKey), ref resStatus);
                }

                //全体ステータスが正常の場合
                if (resStatus.TotalStatus.Equals("1"))
                {
                    //HTTPの要求データ、返答データのインスタンスを作成
                    //[アカウントマップ機能 設定登録]MFP_WebAPI3.8以降共通仕様書を参照
                    AppReqExtSetAccountMapConfiguration appReqExtSetAccountMapConfiguration = null;

                    //[アカウントマップ機能 設定登録]MFP_WebAPI3.8以降共通仕様書を参照
                    AppResExtSetAccountMapConfiguration appResExtSetAccountMapConfiguration = new AppResExtSetAccountMapConfiguration();

                    //HTTPの要求データにSequenceSetupLibraryの要求データを設定する
                    appReqExtSetAccountMapConfiguration = Convert.SetAccountMapConfigurationParameter.ToReqMessage(reqSetAccountMapConfiguration);

                    //HTTPリクエストファンクションバージョン
                    appReqExtSetAccountMapConfiguration.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    //HTTPの要求データの操作者情報を生成
                    appReqExtSetAccountMapConfiguration.OperatorInfo = new MessageSetup3_8Library.IF.AppReqExtSetAccountMapConfigurationNS.OperatorInfo();

                    //ログイン中の場合
                    if (IsLogin)
                    {
                        //保持中の認証キーを設定する
                        appReqExtSetAccountMapConfiguration.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        //取得した認証キーを設定する
                        appReqExtSetAccountMapConfiguration.OperatorInfo.AuthKey = authKey;
                    }

                    //アカウントマップ機能 設定登録APIを発行する
                    AddErrorInfo(m_Main.AppReqExtSetAccountMapConfiguration(appReqExtSetAccountMapConfiguration, ref appResExtSetAccountMapConfiguration), ref resStatus);
                }

                //DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報を返す
                return resStatus;
            }
            finally
            {
                //未ログイン状態の場合
                if (!IsLogin)
                {
                    //ログアウト処理を行う
                    AddErrorInfo(Logout(authKey), ref resStatus);
                }
            }
        }

        #endregion

        #region GetAccountMapConfiguration

        /// <summary>
        /// [アカウントマップ機能 状態取得]機能の要求データを設定し、アカウントマップ機能 状態取得APIを発行を行う。
        /// </summary>
        /// <param name="reqGetAccountMapConfiguration">[アカウントマップ機能 状態取得]機能の要求データ(ユーザが操作する要求データ)</param>
        /// <param name="resGetAccountMapConfiguration">[アカウントマップ機能 状態取得]機能の返答データ(ユーザが受け取る返答データ)</param>
        /// <returns>DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetAccountMapConfiguration(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration reqGetAccountMapConfiguration, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration resGetAccountMapConfiguration)
        {
            //DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報クラスのインスタンスを生成
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo resStatus = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();

            //全体ステータスを正常に設定する
            resStatus.TotalStatus = "1";

            //HTTPの要求データ、返答データのインスタンスを作成
            //[アカウントマップ機能 状態取得]MFP_WebAPI3.8以降共通仕様書を参照
            AppReqExtGetAccountMapConfiguration appReqExtGetAccountMapConfiguration = null;

            //[アカウントマップ機能 状態取得]MFP_WebAPI3.8以降共通仕様書を参照
            AppResExtGetAccountMapConfiguration appResExtGetAccountMapConfiguration = new AppResExtGetAccountMapConfiguration();

            //HTTPの要求データにSequenceSetupLibraryの要求データを設定する
            appReqExtGetAccountMapConfiguration = Convert.GetAccountMapConfigurationParameter.ToReqMessage(reqGetAccountMapConfiguration);

            //HTTPリクエストファンクションバージョン
            appReqExtGetAccountMapConfiguration.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //アカウントマップ機能 状態取得APIを発行する
            AddErrorInfo(m_Main.AppReqExtGetAccountMapConfiguration(appReqExtGetAccountMapConfiguration, ref appResExtGetAccountMapConfiguration), ref resStatus);

            //返答データのSDKライブラリ層の返答データに代入
            if (resStatus.TotalStatus.Equals("1"))
            {
                // Account map configuration is read without a session; the caller's object is
                // replaced by the converted reply only on success.
                resGetAccountMapConfiguration = Convert.GetAccountMapConfigurationParameter.ToResSdkIF(appResExtGetAccountMapConfiguration);
            }

            //DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報を返す
            return resStatus;
        }

        #endregion

        #region SetAccountMap

        /// <summary>
        /// [アカウントマップ登録]機能の要求データを設定し、アカウントマップ登録APIを発行を行う。
        /// </summary>
        /// <param name="reqSetAccountMap">[アカウントマップ登録]機能の要求データ(ユーザが操作する要求データ)</param>
        /// <returns>DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo SetAccountMap(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS.ReqSetAccountMap reqSetAccountMap)
        {
            //DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報クラスのインスタンスを生成
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo resStatus = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();

            //全体ステータスを正常に設定する
            resStatus.TotalStatus = "1";

            //アプリケーション登録情報の変更制御を操作に対する認証情報のインスタンスを生成
            String authKey = null;
            // Account map registration takes one call between an optional login and its logout in
            // finally. A failing login skips the call, and the login's error entries alone make up
            // the returned status.
            try
            {
                // 未ログイン状態の場合
                if (!IsLogin)
                {
                    // ログイン処理を行い認証キーを取得
                    AddErrorInfo(Login(ref authKey), ref resStatus);
                }

                //全体ステータスが正常の場合
                if (resStatus.TotalStatus.Equals("1"))
                {
                    //HTTPの要求データ、返答データのインスタンスを作成
                    //[アカウントマップ登録]MFP_WebAPI3.8以降共通仕様書を参照
                    AppReqExtSetAccountMap appReqExtSetAccountMap = null;

                    //[アカウントマップ登録]MFP_WebAPI3.8以降共通仕様書を参照
                    AppResExtSetAccountMap appResExtSetAccountMap = new AppResExtSetAccountMap();

                    //HTTPの要求データにSequenceSetupLibraryの要求データを設定する
                    appReqExtSetAccountMap = Convert.SetAccountMapParameter.ToReqMessage(reqSetAccountMap);

                    //HTTPリクエストファンクションバージョン
                    appReqExtSetAccountMap.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    //HTTPの要求データの操作者情報を生成
                    appReqExtSetAccountMap.OperatorInfo = new MessageSetup3_8Library.IF.AppReqExtSetAccountMapNS.OperatorInfo();

                    //ログイン中の場合
                    if (IsLogin)
                    {
                        //保持中の認証キーを設定する
                        appReqExtSetAccountMap.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        //取得した認証キーを設定する
                        appReqExtSetAccountMap.OperatorInfo.AuthKey = authKey;
                    }

                    //アカウントマップ登録APIを発行する
                    AddErrorInfo(m_Main.AppReqExtSetAccountMap(appReqExtSetAccountMap, ref appResExtSetAccountMap), ref resStatus);
                }

                //DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報を返す
                return resStatus;
            }
            finally
            {
                //未ログイン状態の場合
                if (!IsLogin)
                {
                    //ログアウト処理を行う
                    AddErrorInfo(Logout(authKey), ref resStatus);
                }
            }
        }

        #endregion

        #region GetAccountMap

        /// <summary>
        /// [アカウントマップ情報取得]機能の要求データを設定し、アカウントマップ情報取得APIを発行を行う。
        /// </summary>
        /// <param name="reqGetAccountMap">[アカウントマップ情報取得]機能の要求データ(ユーザが操作する要求データ)</param>
        /// <param name="resGetAccountMap">[アカウントマップ情報取得]機能の返答データ(ユーザが受け取る返答データ)</param>
        /// <returns>DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetAccountMap(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap reqGetAccountMap, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap resGetAccountMap)
        {
            //DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報クラスのインスタンスを生成
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo resStatus = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();

            //全体ステータスを正常に設定する
            resStatus.TotalStatus = "1";

            //HTTPの要求データ、返答データのインスタンスを作成
            //[アカウントマップ情報取得]MFP_WebAPI3.8以降共通仕様書を参照
            AppReqExtGetAccountMap appReqExtGetAccountMap = null;

            //[アカウントマップ情報取得]MFP_WebAPI3.8以降共通仕様書を参照
            AppResExtGetAccountMap appResExtGetAccountMap = new AppResExtGetAccountMap();

            //HTTPの要求データにSequenceSetupLibraryの要求データを設定する
            appReqExtGetAccountMap = Convert.GetAccountMapParameter.ToReqMessage(reqGetAccountMap);

            //HTTPリクエストファンクションバージョン
            appReqExtGetAccountMap.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            
            //アカウントマップ情報取得APIを発行する
            AddErrorInfo(m_Main.AppReqExtGetAccountMap(appReqExtGetAccountMap, ref appResExtGetAccountMap), ref resStatus);

            //返答データのSDKライブラリ層の返答データに代入
            if (resStatus.TotalStatus.Equals("1"))
            {
                // Replaced only on success; a failure leaves resGetAccountMap as the caller passed
                // it.
                resGetAccountMap = Convert.GetAccountMapParameter.ToResSdkIF(appResExtGetAccountMap);
            }

            //DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報を返す
            return resStatus;
        }

        #endregion

        #region Login

        //ログインメソッド
        /// <summary>
        /// ログインの要求データを設定し、ログインAPIを発行を行う。
        /// </summary>
        /// <returns>DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo Login()
        {
            //DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報クラスのインスタンスを生成
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo resStatus = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();

            //全体ステータスを正常に設定する
            resStatus.TotalStatus = "1";

            //ログイン中の場合
            if (IsLogin)
            {
                //認証キーに対してログアウトを行う
                AddErrorInfo(Logout(m_Authkey), ref resStatus);

                //ログアウト失敗の場合
                if (resStatus.TotalStatus == "2")
                {
                    // Logging in while a session is held first logs out the old key. Only a merged
                    // status of "2" ends the method here, keeping the old key in m_Authkey so
                    // IsLogin stays true; any other value continues to a fresh login.
                    return resStatus;
                }

                //認証キーを空文字に設定
                m_Authkey = string.Empty;
            }

            // ログイン処理を行い認証キーを取得
            AddErrorInfo(Login(ref m_Authkey), ref resStatus);
            // Passing m_Authkey by ref lets the private Login store the new key directly on
            // success. On failure it stays empty, either cleared above or never set, so IsLogin
            // reports false. Example: a held key, a successful logout and a successful login end
            // with a new non-empty key and TotalStatus "1".
            return resStatus;
        }

        #endregion

        #region Logout

        //ログアウトメソッド
        /// <summary>
        /// ログアウトの要求データを設定し、ログアウトAPIを発行を行う。
        /// </summary>
        /// <returns>DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo Logout()
        {
            // Closes the session held in m_Authkey, if there is one; temporary sessions are closed
            // by the methods that opened them.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo resStatus = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            resStatus.TotalStatus = "1";

            //未ログイン状態の場合
            if (!IsLogin)
            {
                // With no held session, "1" is returned without contacting the device, so a second
                // call in a row sends no request.
                resStatus.TotalStatus = "1";
                return resStatus;
            }

            //認証キーに対してログアウトを行う
            AddErrorInfo(Logout(m_Authkey), ref resStatus);

            //ログアウト成功の場合
            if (resStatus.TotalStatus == "1")
            {
                //認証キーを空文字に設定
                m_Authkey = string.Empty;
            }

            // The key is emptied only on success; after a failed logout IsLogin stays true and
            // later operations keep sending the old key.
            return resStatus;
        }

        #endregion

        #region SetBrowserCertificate

        /// <summary>
        /// [ブラウザ用証明書機能 認証局証明書アップロード]機能の要求データを設定し、ブラウザ用証明書機能 認証局証明書アップロードAPIを発行を行う。
        /// </summary>
        /// <param name="reqSetBrowserCertificate">[ブラウザ用証明書機能 認証局証明書アップロード]機能の要求データ(ユーザが操作する要求データ)</param>
        /// <param name="resSetBrowserCertificate">[ブラウザ用証明書機能 認証局証明書アップロード]機能の返答データ(ユーザが受け取る返答データ)</param>
        /// <returns>DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo SetBrowserCertificate(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate reqSetBrowserCertificate, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate resSetBrowserCertificate)
        {
            //SequenceSetupLibraryの返答ステータス情報クラスのインスタンスを生成
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo resStatus = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();

            //全体ステータスを正常に設定する
            resStatus.TotalStatus = "1";

            //アプリケーション登録情報の変更制御を操作に対する認証情報のインスタンスを生成
            String authKey = null;

            //ログインの返答ステータス情報を生成
            DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            
            // Uploads a CA certificate under an auth key. Certificate type, password, file name,
            // signed form and stream are copied straight from the caller's request onto the
            // converted message, so the caller's values are the ones sent for these fields.
            try
            {
                // 未ログイン状態の場合
                if (!IsLogin)
                {
                    // ログイン処理を行い認証キーを取得
                    messageStatusInfo = Login(ref authKey);
                    // A failed login skips building and sending the upload; the finally block then
                    // finds no key to log out.
                    AddErrorInfo(messageStatusInfo, ref resStatus);
                }

                //全体ステータスが正常の場合
                if (resStatus.TotalStatus.Equals("1"))
                {
                    //HTTPの要求データ、返答データのインスタンスを作成
                    //[ブラウザ用証明書機能 認証局証明書アップロード]MFP_WebAPI3.8以降共通仕様書を参照
                    AppReqExtSetBrowserCertificate appReqExtSetBrowserCertificate = Convert.SetBrowserCertificateParameter.ToReqMessage(reqSetBrowserCertificate);

                    //[ブラウザ用証明書機能 認証局証明書アップロード]MFP_WebAPI3.8以降共通仕様書を参照
                    AppResExtSetBrowserCertificate appResExtSetBrowserCertificate = new AppResExtSetBrowserCertificate();

                    //証明書の種類
                    appReqExtSetBrowserCertificate.CertificateType = reqSetBrowserCertificate.CertificateType;

                    //パスワード
                    appReqExtSetBrowserCertificate.Password = reqSetBrowserCertificate.Password;

                    //ファイル名
                    appReqExtSetBrowserCertificate.FileName = reqSetBrowserCertificate.FileName;

                    //署名の有無
                    appReqExtSetBrowserCertificate.theSignedForm = reqSetBrowserCertificate.theSignedForm;

                    //HTTPリクエストファンクションバージョン
                    appReqExtSetBrowserCertificate.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    
                    //HTTPの要求データの操作者情報を生成
                    appReqExtSetBrowserCertificate.OperatorInfo = new MessageSetup3_8Library.IF.AppReqExtSetBrowserCertificateNS.OperatorInfo();

                    //ファイルストリーム
                    appReqExtSetBrowserCertificate.FileStream = reqSetBrowserCertificate.FileStream;

                    //ログイン中の場合
                    if (IsLogin)
                    {
                        //操作者情報に認証キーを設定
                        appReqExtSetBrowserCertificate.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        //操作者情報ログイン処理時取得した認証キーを設定
                        appReqExtSetBrowserCertificate.OperatorInfo.AuthKey = authKey;
                    }

                    //ブラウザ用証明書機能 認証局証明書アップロードAPIを発行する
                    messageStatusInfo = m_Main.AppReqExtSetBrowserCertificate(appReqExtSetBrowserCertificate, ref appResExtSetBrowserCertificate);

                    //HTTPのステータス情報にSequenceSetupLibraryのステータス情報を追加
                    AddErrorInfo(messageStatusInfo, ref resStatus);

                    //全体ステータスが正常の場合
                    if (resStatus.TotalStatus == "1")
                    {
                        // The reply object was created above and passed by ref, so this test only
                        // matters if the message layer set it to null; the caller's object is
                        // replaced only on success.
                        if (appResExtSetBrowserCertificate != null)
                        {
                            resSetBrowserCertificate = Convert.SetBrowserCertificateParameter.ToResSdkIF(appResExtSetBrowserCertificate);
                        }
                    }
                }
            }
            finally
            {
                //未ログイン状態の場合
                if (!IsLogin)
                {
                    // Logs out the temporary key; with a held session IsLogin is true and this
                    // block does nothing.
                    messageStatusInfo = Logout(authKey);
                    AddErrorInfo(messageStatusInfo, ref resStatus);
                }
            }

            //SequenceSetupLibraryの返答ステータス情報を返す
            return resStatus;
        }

        #endregion

        #region GetBrowserCertificateList

        /// <summary>
        /// [ブラウザ用証明書機能 認証局証明書リスト一覧表示]機能の要求データを設定し、ブラウザ用証明書機能 認証局証明書リスト一覧取得APIを発行を行う。
        /// </summary>
        /// <param name="reqGetBrowserCertificateList">[ブラウザ用証明書機能 認証局証明書リスト一覧表示]機能の要求データ(ユーザが操作する要求データ)</param>
        /// <param name="resGetBrowserCertificateList">[ブラウザ用証明書機能 認証局証明書リスト一覧表示]機能の返答データ(ユーザが受け取る返答データ)</param>
        /// <returns>DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetBrowserCertificateList(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList reqGetBrowserCertificateList, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList resGetBrowserCertificateList)
        {
            //DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報クラスのインスタンスを生成
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo resStatus = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();

            //全体ステータスを正常に設定する
            resStatus.TotalStatus = "1";

            //ログインの返答ステータス情報を作成
            DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.StatusInfo logInResStatus = null;

            //アプリケーション登録情報の変更制御を操作に対する認証情報のインスタンスを生成
            String authKey = null;
            // Although it is a read, the certificate list is requested with an auth key, so a
            // temporary session is opened and closed when none is held. The certificate type is
            // copied from the caller onto the converted request.
            try
            {
                // 未ログイン状態の場合
                if (!IsLogin)
                {
                    // ログイン処理を行い認証キーを取得
                    logInResStatus = Login(ref authKey);
                    AddErrorInfo(logInResStatus, ref resStatus);
                }

                //全体ステータスが正常の場合
                if (resStatus.TotalStatus.Equals("1"))
                {
                    //ブラウザ用証明書機能 認証局証明書リスト一覧取得APIの要求データ、返答データのインスタンスを作成
                    AppReqExtGetBrowserCertificateList appReqExtGetBrowserCertificateList = Convert.GetBrowserCertificateListParameter.ToReqMessage(reqGetBrowserCertificateList);
                    // The reply object is created here and filled by the message layer through its
                    // ref parameter.
                    AppResExtGetBrowserCertificateList appResExtGetBrowserCertificateList = new AppResExtGetBrowserCertificateList();

                    //証明書の種類
                    appReqExtGetBrowserCertificateList.CertificateType = reqGetBrowserCertificateList.CertificateType;

                    //HTTPリクエストファンクションバージョン
                    appReqExtGetBrowserCertificateList.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    //HTTPの要求データの操作者情報を生成
                    appReqExtGetBrowserCertificateList.OperatorInfo = new MessageSetup3_8Library.IF.AppReqExtGetBrowserCertificateListNS.OperatorInfo();

                    //ログイン中の場合
                    if (IsLogin)
                    {
                        //操作者情報に認証キーを設定
                        appReqExtGetBrowserCertificateList.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        //操作者情報ログイン処理時取得した認証キーを設定
                        appReqExtGetBrowserCertificateList.OperatorInfo.AuthKey = authKey;
                    }

                    //ブラウザ用証明書機能 認証局証明書リスト一覧取得APIを発行する
                    logInResStatus = m_Main.AppReqExtGetBrowserCertificateList(appReqExtGetBrowserCertificateList, ref appResExtGetBrowserCertificateList);

                    //HTTPのステータス情報にSequenceSetupLibraryのステータス情報を追加
                    AddErrorInfo(logInResStatus, ref resStatus);

                    //全体ステータスが正常の場合
                    if (resStatus.TotalStatus == "1")
                    {
                        if (appResExtGetBrowserCertificateList != null)
                        {
                            // Replaced by the converted reply only when the login and the list
                            // call both left the status at "1".
                            resGetBrowserCertificateList = Convert.GetBrowserCertificateListParameter.ToResSdkIF(appResExtGetBrowserCertificateList);
                        }
                    }
                }
            }
            finally
            {
                //未ログイン状態の場合
                if (!IsLogin)
                {
                    logInResStatus = Logout(authKey);
                    AddErrorInfo(logInResStatus, ref resStatus);
                }
            }

            //SequenceSetupLibraryの返答ステータス情報を返す
            return resStatus;
        }

        #endregion

        #region DeleteBrowserCertificate

        /// <summary>
        /// [ブラウザ用証明書機能 認証局証明書削除]機能の要求データを設定し、ブラウザ用証明書機能 認証局証明書削除API発行を行う。
        /// </summary>
        /// <param name="reqDeleteBrowserCertificate">[ブラウザ用証明書機能 認証局証明書削除]機能の要求データ(ユーザが操作する要求データ)</param>
        /// <returns>DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo DeleteBrowserCertificate(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate reqDeleteBrowserCertificate)
        {
            //DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報クラスのインスタンスを生成
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo resStatus = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();

            //全体ステータスを正常に設定する
            resStatus.TotalStatus = "1";

            //ログインの返答ステータス情報を生成
            DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.StatusInfo logInResStatus = null;

            //アプリケーション登録情報の変更制御を操作に対する認証情報のインスタンスを生成
            String authKey = null;
            // Deletes one CA certificate, identified by the CertificateID copied from the caller
            // after conversion; the merged status is the only result.
            try
            {
                // 未ログイン状態の場合
                if (!IsLogin)
                {
                    // ログイン処理を行い認証キーを取得
                    logInResStatus = Login(ref authKey);
                    AddErrorInfo(logInResStatus, ref resStatus);
                }

                //全体ステータスが正常の場合
                if (resStatus.TotalStatus.Equals("1"))
                {
                    //ブラウザ用証明書機能 認証局証明書削除APIの要求データ、返答データのインスタンスを作成
                    AppReqExtDeleteBrowserCertificate appReqExtDeleteBrowserCertificate = Convert.DeleteBrowserCertificateParameter.ToReqMessage(reqDeleteBrowserCertificate);
                    // The reply object is filled by the message layer but not converted for the
                    // caller.
                    AppResExtDeleteBrowserCertificate appResExtDeleteBrowserCertificate = new AppResExtDeleteBrowserCertificate();

                    appReqExtDeleteBrowserCertificate.CertificateID = reqDeleteBrowserCertificate.CertificateID;

                    //HTTPリクエストファンクションバージョン
                    appReqExtDeleteBrowserCertificate.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    //HTTPの要求データの操作者情報を生成
                    appReqExtDeleteBrowserCertificate.OperatorInfo = new MessageSetup3_8Library.IF.AppReqExtDeleteBrowserCertificateNS.OperatorInfo();

                    //ログイン中の場合
                    if (IsLogin)
                    {
                        //操作者情報に認証キーを設定
                        appReqExtDeleteBrowserCertificate.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        //操作者情報ログイン処理時取得した認証キーを設定
                        appReqExtDeleteBrowserCertificate.OperatorInfo.AuthKey = authKey;
                    }

                    //ブラウザ用証明書機能 認証局証明書削除APIを発行する
                    logInResStatus = m_Main.AppReqExtDeleteBrowserCertificate(appReqExtDeleteBrowserCertificate, ref appResExtDeleteBrowserCertificate);

                    //HTTPのステータス情報にSequenceSetupLibraryのステータス情報を追加
                    AddErrorInfo(logInResStatus, ref resStatus);
                }
            }
            finally
            {
                //未ログイン状態の場合
                if (!IsLogin)
                {
                    // Runs even if the delete call threw, closing a temporary session.
                    logInResStatus = Logout(authKey);
                    AddErrorInfo(logInResStatus, ref resStatus);
                }
            }

            //SequenceSetupLibraryの返答ステータス情報を返す
            return resStatus;
        }

        #endregion

        #region SetBrowserApplicationCertificate

        /// <summary>
        /// [ブラウザ用証明書機能 アプリケーション証明書アップロード]機能の要求データを設定し、ブラウザ用証明書機能 アプリケーション証明書アップロードAPI発行を行う。
        /// </summary>
        /// <param name="reqSetBrowserApplicationCertificate">[ブラウザ用証明書機能 アプリケーション証明書アップロード]機能の要求データ(ユーザが操作する要求データ)</param>
        /// <returns>DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo SetBrowserApplicationCertificate(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate reqSetBrowserApplicationCertificate)
        {
            //DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報クラスのインスタンスを生成
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo resStatus = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();

            //全体ステータスを正常に設定する
            resStatus.TotalStatus = "1";

            //ログインの返答ステータス情報を生成
            DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.StatusInfo logInResStatus = null;

            //アプリケーション登録情報の変更制御を操作に対する認証情報のインスタンスを生成
            String authKey = null;
            // Uploads an application certificate for the registration given by the caller's ID and
            // No, under the held session key or a temporary one.
            try
            {
                // 未ログイン状態の場合
                if (!IsLogin)
                {
                    // ログイン処理を行い認証キーを取得
                    logInResStatus = Login(ref authKey);
                    AddErrorInfo(logInResStatus, ref resStatus);
                }

                //全体ステータスが正常の場合
                if (resStatus.TotalStatus.Equals("1"))
                {
                    //ブラウザ用証明書機能 アプリケーション証明書アップロードAPIの要求データ、返答データのインスタンスを作成
                    AppReqExtSetBrowserApplicationCertificate appReqExtSetBrowserApplicationCertificate = Convert.SetBrowserApplicationCertificateParameter.ToReqMessage(reqSetBrowserApplicationCertificate);
                    AppResExtSetBrowserApplicationCertificate appResExtSetBrowserApplicationCertificate = new AppResExtSetBrowserApplicationCertificate();

                    // ApplicationRegistration on the converted request is written into, not
                    // created, so this relies on the converter having created it, and the caller's
                    // ApplicationRegistration must also be non-null.
                    appReqExtSetBrowserApplicationCertificate.ApplicationRegistration.ID = reqSetBrowserApplicationCertificate.ApplicationRegistration.ID;
                    appReqExtSetBrowserApplicationCertificate.ApplicationRegistration.No = reqSetBrowserApplicationCertificate.ApplicationRegistration.No;

                    // Password, file name and signed form are copied from the caller after
                    // conversion, so the values sent are the caller's own.
                    appReqExtSetBrowserApplicationCertificate.Password = reqSetBrowserApplicationCertificate.Password;

                    appReqExtSetBrowserApplicationCertificate.FileName = reqSetBrowserApplicationCertificate.FileName;

                    appReqExtSetBrowserApplicationCertificate.theSignedForm = reqSetBrowserApplicationCertificate.theSignedForm;

                    //HTTPリクエストファンクションバージョン
                    appReqExtSetBrowserApplicationCertificate.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    
                    //HTTPの要求データの操作者情報を生成
                    appReqExtSetBrowserApplicationCertificate.OperatorInfo = new MessageSetup3_8Library.IF.AppReqExtSetBrowserApplicationCertificateNS.OperatorInfo();

                    //ファイルストリーム
                    appReqExtSetBrowserApplicationCertificate.FileStream = reqSetBrowserApplicationCertificate.FileStream;

                    //ログイン中の場合
                    if (IsLogin)
                    {
                        //操作者情報に認証キーを設定
                        appReqExtSetBrowserApplicationCertificate.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        //操作者情報ログイン処理時取得した認証キーを設定
                        appReqExtSetBrowserApplicationCertificate.OperatorInfo.AuthKey = authKey;
                    }

                    //ブラウザ用証明書機能 アプリケーション証明書アップロードAPIを発行する
                    logInResStatus = m_Main.AppReqExtSetBrowserApplicationCertificate(appReqExtSetBrowserApplicationCertificate, ref appResExtSetBrowserApplicationCertificate);

                    //HTTPのステータス情報にSequenceSetupLibraryのステータス情報を追加
                    AddErrorInfo(logInResStatus, ref resStatus);
                }
            }
            finally
            {
                //未ログイン状態の場合
                if (!IsLogin)
                {
                    // Closes a temporary session; errors from this logout join the upload's
                    // status.
                    logInResStatus = Logout(authKey);
                    AddErrorInfo(logInResStatus, ref resStatus);
                }
            }

            //SequenceSetupLibraryの返答ステータス情報を返す
            return resStatus;
        }

        #endregion

        #region GetBrowserApplicationCertificate

        /// <summary>
        /// [ブラウザ用証明書機能 アプリケーション証明書ダウンロード]機能の要求データを設定し、ブラウザ用証明書機能 アプリケーション証明書ダウンロードAPI発行を行う。
        /// </summary>
        /// <param name="reqGetBrowserApplicationCertificate">[ブラウザ用証明書機能 アプリケーション証明書ダウンロード]機能の要求データ(ユーザが操作する要求データ)</param>
        /// <param name="resGetBrowserApplicationCertificate">[ブラウザ用証明書機能 アプリケーション証明書ダウンロード]機能の返答データ(ユーザが受け取る返答データ)</param>
        /// <returns>DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetBrowserApplicationCertificate(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate reqGetBrowserApplicationCertificate, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate resGetBrowserApplicationCertificate)
        {
            //DRADEVIO.OpenAPISDK.SequenceSetupLibraryの返答ステータス情報クラスのインスタンスを生成
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo resStatus = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();

            //全体ステータスを正常に設定する
            resStatus.TotalStatus = "1";

            //ログインの返答ステータス情報を生成
            DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.StatusInfo logInResStatus = null;

            //アプリケーション登録情報の変更制御を操作に対する認証情報のインスタンスを生成
            String authKey = null;

            // Downloads an application certificate under an auth key; on success the caller gets a
            // converted reply together with the reply's stream.
            try
            {
                // 未ログイン状態の場合
                if (!IsLogin)
                {
                    // ログイン処理を行い認証キーを取得
                    logInResStatus = Login(ref authKey);
                    AddErrorInfo(logInResStatus, ref resStatus);
                }

                //全体ステータスが正常の場合
                if (resStatus.TotalStatus.Equals("1"))
                {
                    //ブラウザ用証明書機能 アプリケーション証明書ダウンロードAPIの要求データ、返答データのインスタンスを作成
                    AppReqExtGetBrowserApplicationCertificate appReqExtGetBrowserApplicationCertificate = Convert.GetBrowserApplicationCertificateParameter.ToReqMessage(reqGetBrowserApplicationCertificate);
                    AppResExtGetBrowserApplicationCertificate appResExtGetBrowserApplicationCertificate = new AppResExtGetBrowserApplicationCertificate();

                    // A fresh ApplicationRegistration replaces whatever the converter built, and
                    // only ID and No from the caller are set on it, so any other registration
                    // field produced by conversion is not sent.
                    appReqExtGetBrowserApplicationCertificate.ApplicationRegistration = new MessageSetup3_8Library.IF.AppReqExtGetBrowserApplicationCertificateNS.ApplicationRegistration();
                    appReqExtGetBrowserApplicationCertificate.ApplicationRegistration.ID = reqGetBrowserApplicationCertificate.ApplicationRegistration.ID;
                    appReqExtGetBrowserApplicationCertificate.ApplicationRegistration.No = reqGetBrowserApplicationCertificate.ApplicationRegistration.No;

                    //HTTPリクエストファンクションバージョン
                    appReqExtGetBrowserApplicationCertificate.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    
                    //HTTPの要求データの操作者情報を生成
                    appReqExtGetBrowserApplicationCertificate.OperatorInfo = new MessageSetup3_8Library.IF.AppReqExtGetBrowserApplicationCertificateNS.OperatorInfo();

                    //ログイン中の場合
                    if (IsLogin)
                    {
                        //操作者情報に認証キーを設定
                        appReqExtGetBrowserApplicationCertificate.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        //操作者情報ログイン処理時取得した認証キーを設定
                        appReqExtGetBrowserApplicationCertificate.OperatorInfo.AuthKey = authKey;
                    }

                    //ブラウザ用証明書機能 アプリケーション証明書ダウンロードAPIを発行する
                    logInResStatus = m_Main.AppReqExtGetBrowserApplicationCertificate(appReqExtGetBrowserApplicationCertificate, ref appResExtGetBrowserApplicationCertificate);

                    //HTTPのステータス情報にSequenceSetupLibraryのステータス情報を追加
                    AddErrorInfo(logInResStatus, ref resStatus);

                    //全体ステータスが正常の場合
                    if (resStatus.TotalStatus == "1")
                    {
                        if (appResExtGetBrowserApplicationCertificate != null)
                        {
                            // The stream is assigned after conversion, so
                            // resGetBrowserApplicationCertificate holds the message layer's stream
                            // object itself.
                            resGetBrowserApplicationCertificate = Convert.GetBrowserApplicationCertificateParameter.ToResSdkIF(appResExtGetBrowserApplicationCertificate);
                            resGetBrowserApplicationCertificate.FileStream = appResExtGetBrowserApplicationCertificate.FileStream;
                        }
                    }
                }
            }
            finally
            {
                //未ログイン状態の場合
                if (!IsLogin)
                {
                    // Runs even if the download threw, so a temporary session is closed in every
                    // outcome that reaches this block.
                    logInResStatus = Logout(authKey);
                    AddErrorInfo(logInResStatus, ref resStatus);
                }
            }

            //SequenceSetupLibraryの返答ステータス情報を返す
            return resStatus;
        }

        #endregion

        #region private メソッド

        #region Login

        /// <summary>
        /// ログインAPIリクエストを発行を行う。
        /// </summary>
        /// <param name="authKey">認証鍵</param>
        /// <returns>HTTPレスポンスステータスコードを内包したHTTP送受信層のステータス情報</returns>
        private MessageSetup3_8Library.IF.StatusInfoNS.StatusInfo Login(ref string authKey)
        {
            // 認証情報オブジェクトがnullで有るか
            if (m_AppReqExtLogin == null)
            {
                // The stored login request is checked field by field before any request is sent,
                // and a missing value throws rather than returning a status, so callers see an
                // exception, not an error entry. Each message names the setting path to fill and
                // the InitDeviceCommunicationSetting call to make.
                throw new SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOGIN_SETTING);
            }
            // 操作者情報がnullであるか
            if (m_AppReqExtLogin.OperatorInfo == null)
            {
                // Reached when the constructor received no OperatorInfo.
                throw new SDKLibraryInvalidOperationException(NOT_SET_OPERATOR_INFO);
            }
            // ユーザ名がnullで有るか
            if (m_AppReqExtLogin.OperatorInfo.UserName == null)
            {
                // Only null is rejected; an empty user name passes this check and is sent.
                throw new SDKLibraryInvalidOperationException(NOT_SET_USER_NAME);
            }
            // ユーザパスワードがnullで有るか
            if (m_AppReqExtLogin.OperatorInfo.UserPassword == null)
            {
                // Likewise, only a null password is rejected here.
                throw new SDKLibraryInvalidOperationException(NOT_SET_USER_PASSWORD);
            }
            // 装置操作ロック情報がnullで有るか
            if (m_AppReqExtLogin.DeviceLock == null)
            {
                // DeviceLock is checked last, so a request missing several values reports only the
                // first failing check in this order.
                throw new SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOCK);
            }

            // ログインメソッドを呼び出す際のファンクションバージョンをセットする
            m_AppReqExtLogin.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // ログインを行う
            AppResExtLogin appResExtLogin = new AppResExtLogin();
            // The shared request object is sent; its FunctionVersion was refreshed just above, so
            // a version change in the communication setting applies to the next login.
            MessageSetup3_8Library.IF.StatusInfoNS.StatusInfo logInStatus = m_Main.AppReqExtLogin(m_AppReqExtLogin, ref appResExtLogin);

            // 認証キーを出力用変数に設定を行う
            if (logInStatus.TotalStatus == "1")
            {
                // authKey is written only on success; on failure the caller's variable keeps its
                // previous value, which is null for the temporary logins and empty for the public
                // Login.
                authKey = appResExtLogin.OperatorInfo.AuthKey;
            }
            // The message-layer status is returned unchanged, and the caller merges it with
            // AddErrorInfo.
            return logInStatus;
        }
        #endregion

        #region Logout

        /// <summary>
        /// ログアウトAPIリクエストを発行を行う。
        /// </summary>
        /// <param name="authKey">認証鍵</param>
        /// <returns>HTTPレスポンスステータスコードを内包したHTTP送受信層のステータス情報</returns>
        private MessageSetup3_8Library.IF.StatusInfoNS.StatusInfo Logout(string authKey)
        {
            //おかしな値が入っていた場合
            if (authKey == null || authKey.Equals(string.Empty))
            {
                // A null or empty key means no login took place, so null is returned and no
                // request is sent; AddErrorInfo treats a null status as nothing to merge. This
                // lets the finally blocks run after a failed login without adding errors.
                return null;
            }

            //ログアウト処理を行う
            AppReqExtLogout appReqExtLogout = new AppReqExtLogout();
            AppResExtLogout appResExtLogout = new AppResExtLogout();

            //ログアウトメソッドを呼び出す際のファンクションバージョンをセットする
            appReqExtLogout.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // The logout request identifies the session only by the key passed in, not by
            // m_Authkey, so the same method closes both temporary keys and the held session.
            appReqExtLogout.OperatorInfo = new MessageSetup3_8Library.IF.AppReqExtLogoutNS.OperatorInfo();
            appReqExtLogout.OperatorInfo.AuthKey = authKey;

            //DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNSクラスの戻り値を返す
            return m_Main.AppReqExtLogout(appReqExtLogout, ref appResExtLogout);
        }

        #endregion

        #region AddErrorInfo

        /// <summary>
        /// MessageSetupLibraryの返答ステータス情報のエラー情報をSequenceSetupLibraryの返答ステータス情報のエラー情報に代入する。<para/>
        /// MessageSetupLibraryの返答ステータス情報の全体ステータスが1以外でErrorが存在しているエラー情報の場合、SequenceSetupLibraryの返答ステータス情報に代入する。
        /// </summary>
        /// <param name="messageStatusInfo">DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.StatusInfoクラス</param>
        /// <param name="sequenceStatusInfo">DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfoクラス</param>
        private void AddErrorInfo(DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            //DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNSクラスの値がnullでない、かつ、全体ステータスが1以外の場合
            //DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.ErrorInfoListクラスの値がnullでない、かつ、DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.ErrorInfoList.StatusErrorInfoがnullでない場合
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1" && messageStatusInfo.ErrorInfoList != null && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
            {
                // The merge happens only when the message status is non-null, is not "1" and
                // carries a StatusErrorInfo collection; otherwise the sequence status is left as
                // it was. When it happens, the failing total status overwrites the current one, so
                // a later successful step never restores "1".
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;

                // The error list is created on first use and then kept, so failures from several
                // steps pile up. Example: a failed API call with one error followed by a failed
                // logout with one error leaves two entries and the logout's total status.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.ErrorInfoList();
                }

                //DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.ErrorInfoList.StatusErrorInfoをDRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.ErrorInfoListクラスのエラー情報分代入
                foreach (DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.StatusErrorInfo statusErrorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // Each message-layer error is copied by CopyValue.AToB into a new SDK
                    // StatusErrorInfo, so the list holds only SDK-type entries.
                    object source = statusErrorInfo;
                    object destination = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo();
                    // An entry for which AToB returns false is dropped without notice; the total
                    // status has already been copied, so the result can show a failure with fewer
                    // entries than the message layer reported.
                    if (new Convert.CopyValue().AToB(source, ref destination))
                    {
                        // The filled object is cloned before it is stored, so the stored entry is
                        // a separate object from the one AToB wrote into.
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo setupLibraryStatusErrorInfo = ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)destination).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(setupLibraryStatusErrorInfo);
                    }
                }
            }
        }

        #endregion

        #endregion

        #region メンバ変数プロパティ
        /// <summary>
        /// ログイン中か判断する値を取得して返す。
        /// </summary>
        public override bool IsLogin
        {
            // IsLogin depends on m_Authkey alone: a non-empty key means a held session. Temporary
            // keys never reach m_Authkey, so within one method call IsLogin gives the same answer
            // at the login, at the choice of auth key and at the logout, which keeps each
            // temporary login paired with its logout.
            get
            {
                // m_Authkey must not be null here; the constructor sets it to empty, and the
                // public Login and Logout reset it to empty.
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
