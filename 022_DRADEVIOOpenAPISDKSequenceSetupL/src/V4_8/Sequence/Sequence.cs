/*
 * Implements the device setup operations for one message-library version. Each operation turns an
 * SDK request into a MessageSetup4_8Library message, sends it through the shared m_Main, and
 * merges the returned message status into an SDK StatusInfo through AddErrorInfo. A persistent
 * session key is kept in m_Authkey: the public Login and Logout set and clear it, and IsLogin
 * reports whether it is non-empty. Operations that put an OperatorInfo.AuthKey on their message
 * reuse that key when a session is open. Otherwise they log in with the credentials captured by
 * the constructor, use the temporary key for the one call, and log out again in a finally block.
 * Every outgoing message is stamped with the FunctionVersion from m_Main's communication settings,
 * and output ref parameters are filled only after the main call reports success.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Sequence
{

    /// <summary>
    /// <para>機　能　 : シーケンス(MFP)</para>
    /// <para>補　足　 : なし</para>
    /// <para>作　成　 : 2012-06-16</para>
    /// <para>更　新　 : 2013-11-11 [ST1-20130820-002]</para>
    /// </summary>
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// Shared transport used for every send. Each operation calls one of its AppReqExt methods,
        /// and every FunctionVersion is read from its
        /// DeviceCommunicationSetting.FunctionVersionSetting at call time, so a settings change on
        /// it affects the next call without rebuilding this object.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup4_8Library.MainControlManager m_Main;
        /// <summary>
        /// Persistent session key. The constructor sets it to string.Empty, the public Login writes
        /// it through the private Login's ref parameter, and the public Logout clears it. IsLogin
        /// compares it with string.Empty, so it must never become null while the object is in use.
        /// </summary>
        private string m_Authkey;
        /// <summary>
        /// This message and the four below are the exception texts the private Login throws when a
        /// required part of the captured login settings is missing. They are checked in declaration
        /// order, so only the first gap found is reported.
        /// </summary>
        private static readonly string NOT_SET_DEVICE_LOGIN_SETTING =
            "DeviceCommunicationSetting.DeviceLoginSetting is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting parameter and call InitDeviceCommunicationSetting method.";
        private static readonly string NOT_SET_OPERATOR_INFO =
            "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo parameter and call InitDeviceCommunicationSetting method.";
        private static readonly string NOT_SET_USER_NAME =
            "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName parameter and call InitDeviceCommunicationSetting method.";
        private static readonly string NOT_SET_USER_PASSWORD =
           "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword parameter and call InitDeviceCommunicationSetting method.";
        /// <summary>
        /// DeviceLock is checked last of the five, after the user name and password.
        /// </summary>
        private static readonly string NOT_SET_DEVICE_LOCK =
            "DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock parameter and call InitDeviceCommunicationSetting method.";
        /// <summary>
        /// The single login request message. It is built once in the constructor from the login
        /// settings and reused for every login; only its FunctionVersion is rewritten per call.
        /// Because it is never replaced, every temporary login and the persistent login send the
        /// same credentials.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtLoginNS.AppReqExtLogin m_AppReqExtLogin;
        /// <summary>
        /// ログイン状態
        /// </summary>
        public override bool IsLogin
        {
            get
            {
                // Any non-empty key counts as logged in. The key is not validated with the device,
                // so a key the device has already expired still makes IsLogin true until the
                // public Logout succeeds or the public Login replaces it. Equals is called on the
                // field, which therefore has to be non-null.
                if (false == this.m_Authkey.Equals(string.Empty))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="mainControlManager">本体アクセス処理メインクラスインスタンス</param>
        /// <param name="deviceLoginSetting">デバイスログイン設定クラスインスタンス</param>
        public Sequence(
            DRADEVIO.OpenAPISDK.MessageSetup4_8Library.MainControlManager mainControlManager,
            SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting deviceLoginSetting)
        {
            // Starts with no persistent session, so every operation that needs authentication logs
            // in and out per call until the public Login is used.
            this.m_Authkey = string.Empty;
            m_Main = mainControlManager;
            // The credentials are read from deviceLoginSetting only here. Reassigning that
            // object's properties afterwards does not reach m_AppReqExtLogin, so new credentials
            // require a new Sequence instance. deviceLoginSetting itself must be non-null, because
            // its DeviceLock is read on the next line without a check.
            this.m_AppReqExtLogin = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtLoginNS.AppReqExtLogin();
            // DeviceLock is copied even when it is null. The private Login rejects a null value at
            // the first login attempt, not here, so construction succeeds with incomplete
            // settings.
            this.m_AppReqExtLogin.DeviceLock = deviceLoginSetting.DeviceLock;
            // If the setting has no OperatorInfo, none is created on the login message. The
            // private Login then throws NOT_SET_OPERATOR_INFO, provided the message's OperatorInfo
            // is still null when a session is first needed. Null user names or passwords are also
            // copied as they are and rejected only at login time.
            if (null != deviceLoginSetting.OperatorInfo)
            {
                this.m_AppReqExtLogin.OperatorInfo = new MessageSetup4_8Library.IF.AppReqExtLoginNS.OperatorInfo();
                this.m_AppReqExtLogin.OperatorInfo.UserName = deviceLoginSetting.OperatorInfo.UserName;
                this.m_AppReqExtLogin.OperatorInfo.UserPassword = deviceLoginSetting.OperatorInfo.UserPassword;
            }

        }
        #region 機能組み合わせ

        /// <summary>
        /// 機能組み合わせ取得
        /// </summary>
        /// <param name="deviceInfo">機能組み合わせレスポンス情報</param>
        /// <returns>ステータス情報</returns>
        /// <remarks>
        /// 取得項目は、各情報により異なります。<br/>
        /// 主なエラーコード有無は引数のステータスで示す
        /// <list type="bullet">
        /// <item>"000100 | 200": 認証エラー 原因不明</item>
        /// <item>"050100 | 14": ユーザー名またはパスワードが正しくありません。</item>
        /// <item>"050100 | 15": もう少し待ってから、ログインしてください。</item>
        /// <item>"050100 | 16": ユーザー名またはパスワードが正しくありません。<br/>　管理者にお問い合わせください。</item>
        /// <item>"050100 | 18": 認証失敗回数が規定に達しました。<br/>機器をロックします。</item>
        /// <item>"050100 | 19": ロック中です。時間経過後ログインしてください。</item>
        /// <item>"070100 | 200": 認証エラー 原因不明</item>
        /// <item>"070100 | 301": ネットワークエラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 402": 認証基盤が正常に起動しませんでした。</item>
        /// <item>"999999 | 200": DB異常</item>
        /// <item>"999999 | 302": 接続エラー</item>
        /// <item>"999999 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 402": サーバへの接続に失敗しました。<br/>パスワードの確認をしてください。</item>
        /// <item>"999999 | 501": エラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 502": LDAP認証に失敗しました。</item>
        /// <item>"999999 | 302001": サーバへのネットワーク接続に問題があります。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 302003": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 302004": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402001": サーバへのネットワーク接続に問題があります。 ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402002": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 402003": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"900502 | 6": 本体アップデート中の為、当接続先機能はご使用いただけません。管理者にお問い合わせください。</item>
        /// <item>"900502 | 7": 本体情報取得中です。 しばらく待ってから再度開始してください。</item>
        /// </list>
        /// </remarks>
        public override IF.StatusInfoNS.StatusInfo GetDeviceInfo(
            ref IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {

            // メッセージ作成
            MessageSetup4_8Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo appReqExtGetDeviceInfo =
                new MessageSetup4_8Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            // This read sends no OperatorInfo and never logs in. It works the same whether or not
            // a persistent session is open, and it does not touch m_Authkey.
            appReqExtGetDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // メッセージ受信インスタンス作成
            MessageSetup4_8Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo appResExtGetDeviceInfo =
                new MessageSetup4_8Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();


            // 返却用情報作成
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            // The status starts as success because AddErrorInfo writes only on failure. It
            // therefore remains success when the call succeeds, and also when a failure comes back
            // without an error list.
            statusInfo.TotalStatus = Consts.SEQUENCE_TOTAL_STATUS_SUCCESS;

            // メッセージ送受信
            AddErrorInfo(
                m_Main.AppReqExtGetDeviceInfo(
                appReqExtGetDeviceInfo,
                ref appResExtGetDeviceInfo),
                ref statusInfo);

            // 成功時、レスポンス情報を設定
            if (statusInfo.TotalStatus.Equals(Consts.SEQUENCE_TOTAL_STATUS_SUCCESS))
            {
                // deviceInfo is replaced only on success. On failure the caller's existing object
                // is left as it was and no partial conversion is made, so callers should check
                // TotalStatus before trusting the ref value.
                deviceInfo = Convert.DeviceInfoParameter.ToResSdkIF(
                    appResExtGetDeviceInfo);
            }

            // A failing call still returns normally. All errors are in the returned status rather
            // than thrown, apart from exceptions raised by m_Main or the converter.
            return statusInfo;
        }

        #endregion

        #region  機能制限取得

        /// <summary>
        /// 機能制限取得
        /// </summary>
        /// <param name="reqConfirm">機能制限取得リクエスト情報</param>
        /// <param name="resConfirm">機能制限取得レスポンス情報</param>
        /// <returns>ステータス情報</returns>
        /// <remarks>
        /// 取得項目は、各情報により異なります。<br/>
        /// 主なエラーコード有無は引数のステータスで示す
        /// <list type="bullet">
        /// <item>"000100 | 200": 認証エラー 原因不明</item>
        /// <item>"050100 | 14": ユーザー名またはパスワードが正しくありません。</item>
        /// <item>"050100 | 15": もう少し待ってから、ログインしてください。</item>
        /// <item>"050100 | 16": ユーザー名またはパスワードが正しくありません。<br/>　管理者にお問い合わせください。</item>
        /// <item>"050100 | 18": 認証失敗回数が規定に達しました。<br/>機器をロックします。</item>
        /// <item>"050100 | 19": ロック中です。時間経過後ログインしてください。</item>
        /// <item>"070100 | 200": 認証エラー 原因不明</item>
        /// <item>"070100 | 301": ネットワークエラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 402": 認証基盤が正常に起動しませんでした。</item>
        /// <item>"999999 | 200": DB異常</item>
        /// <item>"999999 | 302": 接続エラー</item>
        /// <item>"999999 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 402": サーバへの接続に失敗しました。<br/>パスワードの確認をしてください。</item>
        /// <item>"999999 | 501": エラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 502": LDAP認証に失敗しました。</item>
        /// <item>"999999 | 302001": サーバへのネットワーク接続に問題があります。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 302003": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 302004": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402001": サーバへのネットワーク接続に問題があります。 ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402002": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 402003": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"900502 | 6": 本体アップデート中の為、当接続先機能はご使用いただけません。管理者にお問い合わせください。</item>
        /// <item>"900502 | 7": 本体情報取得中です。 しばらく待ってから再度開始してください。</item>
        /// <item>"QA0001 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0002 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0003 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0004 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// </list>
        /// </remarks>
        public override IF.StatusInfoNS.StatusInfo Confirm(
            SequenceSetupLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm,
            ref SequenceSetupLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {

            // メッセージ作成
            MessageSetup4_8Library.IF.AppReqExtConfirmNS.AppReqExtConfirm appReqExtConfirm =
                SequenceSetupLibrary.V4_8.Convert.ConfirmParameter.ToReqMessage(
                reqConfirm);
            // The converter builds the message from reqConfirm, and the FunctionVersion is stamped
            // afterwards. Anything the converter put in FunctionVersion is therefore overwritten
            // by the current setting.
            appReqExtConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // メッセージ受信インスタンス作成
            MessageSetup4_8Library.IF.AppResExtConfirmNS.AppResExtConfirm appResExtConfirm =
                new MessageSetup4_8Library.IF.AppResExtConfirmNS.AppResExtConfirm();

            // 返却用情報作成
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            // As in GetDeviceInfo, this starts as success so that only a recorded failure changes
            // it.
            statusInfo.TotalStatus = Consts.SEQUENCE_TOTAL_STATUS_SUCCESS;

            // メッセージ送受信
            AddErrorInfo(m_Main.AppReqExtConfirm(appReqExtConfirm, ref appResExtConfirm), ref statusInfo);

            // 成功時、レスポンス情報を設定
            if (statusInfo.TotalStatus.Equals(Consts.SEQUENCE_TOTAL_STATUS_SUCCESS))
            {
                // resConfirm is replaced with a new converted object only on success. The caller's
                // instance is not mutated, so a caller holding another reference to the old object
                // does not see the result.
                resConfirm = Convert.ConfirmParameter.ToResSdkIF(appResExtConfirm);
            }

            // No login or logout happens in this method, so the status reflects only the single
            // confirm exchange.
            return statusInfo;
        }

        #endregion

        #region アプリケーション(Page)一覧取得

        /// <summary>
        /// アプリケーション(Page)一覧取得
        /// </summary>
        /// <param name="resGetApplicationList">アプリケーション(Page)一覧取得レスポンス情報</param>
        /// <returns>ステータス情報</returns>
        /// <remarks>
        /// 取得項目は、各情報により異なります。<br/>
        /// 主なエラーコード有無は引数のステータスで示す
        /// <list type="bullet">
        /// <item>"000100 | 200": 認証エラー 原因不明</item>
        /// <item>"050100 | 14": ユーザー名またはパスワードが正しくありません。</item>
        /// <item>"050100 | 15": もう少し待ってから、ログインしてください。</item>
        /// <item>"050100 | 16": ユーザー名またはパスワードが正しくありません。<br/>　管理者にお問い合わせください。</item>
        /// <item>"050100 | 18": 認証失敗回数が規定に達しました。<br/>機器をロックします。</item>
        /// <item>"050100 | 19": ロック中です。時間経過後ログインしてください。</item>
        /// <item>"070100 | 200": 認証エラー 原因不明</item>
        /// <item>"070100 | 301": ネットワークエラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 402": 認証基盤が正常に起動しませんでした。</item>
        /// <item>"999999 | 200": DB異常</item>
        /// <item>"999999 | 302": 接続エラー</item>
        /// <item>"999999 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 402": サーバへの接続に失敗しました。<br/>パスワードの確認をしてください。</item>
        /// <item>"999999 | 501": エラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 502": LDAP認証に失敗しました。</item>
        /// <item>"999999 | 302001": サーバへのネットワーク接続に問題があります。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 302003": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 302004": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402001": サーバへのネットワーク接続に問題があります。 ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402002": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 402003": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"900502 | 6": 本体アップデート中の為、当接続先機能はご使用いただけません。管理者にお問い合わせください。</item>
        /// <item>"900502 | 7": 本体情報取得中です。 しばらく待ってから再度開始してください。</item>
        /// </list>
        /// </remarks>
        public override IF.StatusInfoNS.StatusInfo GetApplicationList(
            ref SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList resGetApplicationList)
        {

            // メッセージ作成
            MessageSetup4_8Library.IF.AppReqExtGetApplicationListNS.AppReqExtGetApplicationList appReqExtGetApplicationList =
                new MessageSetup4_8Library.IF.AppReqExtGetApplicationListNS.AppReqExtGetApplicationList();
            // The list request carries no filter from the caller. It is created empty, and only
            // FunctionVersion is set before sending.
            appReqExtGetApplicationList.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // メッセージ受信インスタンス作成
            MessageSetup4_8Library.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList appResExtGetApplicationList =
                new MessageSetup4_8Library.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList();

            // 返却用情報作成
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            // The initial success is kept unless AddErrorInfo records the list call's failure.
            statusInfo.TotalStatus = Consts.SEQUENCE_TOTAL_STATUS_SUCCESS;

            // メッセージ送受信
            AddErrorInfo(m_Main.AppReqExtGetApplicationList(appReqExtGetApplicationList, ref appResExtGetApplicationList), ref statusInfo);

            // 成功時、レスポンス情報を返却用情報へ設定
            if (statusInfo.TotalStatus.Equals(Consts.SEQUENCE_TOTAL_STATUS_SUCCESS))
            {
                // The application list is converted and assigned only when the exchange succeeded.
                // On failure the caller's previous list object stays in place.
                resGetApplicationList = Convert.GetApplicationListParameter.ToResSdkIF(
                    appResExtGetApplicationList);
            }
            return statusInfo;
        }

        #endregion

        #region アプリケーション(Page)削除


        /// <summary>
        /// アプリケーション(Page)削除
        /// </summary>
        /// <remarks>
        /// 取得項目は、各情報により異なります。<br/>
        /// 主なエラーコード有無は引数のステータスで示す
        /// <list type="bullet">
        /// <item>"000100 | 200": 認証エラー 原因不明</item>
        /// <item>"050100 | 14": ユーザー名またはパスワードが正しくありません。</item>
        /// <item>"050100 | 15": もう少し待ってから、ログインしてください。</item>
        /// <item>"050100 | 16": ユーザー名またはパスワードが正しくありません。<br/>　管理者にお問い合わせください。</item>
        /// <item>"050100 | 18": 認証失敗回数が規定に達しました。<br/>機器をロックします。</item>
        /// <item>"050100 | 19": ロック中です。時間経過後ログインしてください。</item>
        /// <item>"070100 | 200": 認証エラー 原因不明</item>
        /// <item>"070100 | 301": ネットワークエラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 402": 認証基盤が正常に起動しませんでした。</item>
        /// <item>"999999 | 200": DB異常</item>
        /// <item>"999999 | 302": 接続エラー</item>
        /// <item>"999999 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 402": サーバへの接続に失敗しました。<br/>パスワードの確認をしてください。</item>
        /// <item>"999999 | 501": エラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 502": LDAP認証に失敗しました。</item>
        /// <item>"999999 | 302001": サーバへのネットワーク接続に問題があります。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 302003": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 302004": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402001": サーバへのネットワーク接続に問題があります。 ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402002": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 402003": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"900502 | 6": 本体アップデート中の為、当接続先機能はご使用いただけません。管理者にお問い合わせください。</item>
        /// <item>"900502 | 7": 本体情報取得中です。 しばらく待ってから再度開始してください。</item>
        /// <item>"QA0001 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0002 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0003 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0004 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// </list>
        /// </remarks>
        public override IF.StatusInfoNS.StatusInfo DeleteApplication(
            SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ReqDeleteApplication reqDeleteApplication,
            ref SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication resDeleteApplication)
        {

            // DeleteApplication is the first of the authenticated operations. Login, the main call
            // and the logout all merge into this one status object, so errors from each step can
            // appear in its list.
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            // 返却用情報作成
            statusInfo.TotalStatus = Consts.SEQUENCE_TOTAL_STATUS_SUCCESS;
            // The local key starts null and is set only by a successful per-call login. A null key
            // makes the finally block's Logout a no-op, which covers both an open persistent
            // session and a failed login.
            string authkey = null;

            // try/finally guarantees that a temporary session opened here is closed even when the
            // converter or m_Main throws.
            try
            {
                // With no persistent session, a temporary one is opened for this call alone. Its
                // key goes into the local authkey, never into m_Authkey, so IsLogin stays false
                // throughout.
                if (false == IsLogin)
                {
                    // A failed login sets the combined status to the login failure. The check
                    // below then skips the delete request, so no request is sent with a null key.
                    AddErrorInfo(this.Login(ref authkey), ref statusInfo);
                }
                // This is reached with success either when a persistent session is open or when
                // the temporary login worked.
                if (statusInfo.TotalStatus.Equals(Consts.SEQUENCE_TOTAL_STATUS_SUCCESS))
                {

                    // メッセージ作成
                    MessageSetup4_8Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication appReqExtDeleteApplication = null;
                    // The converter creates the message from reqDeleteApplication. FunctionVersion
                    // and OperatorInfo are set afterwards, so they always reflect the current
                    // settings and session rather than the converter's output.
                    appReqExtDeleteApplication =
                        SequenceSetupLibrary.V4_8.Convert.DeleteApplicationParameter.ToReqMessage(
                        reqDeleteApplication);
                    // Stamped after conversion for the same reason as in Confirm: the current
                    // setting wins.
                    appReqExtDeleteApplication.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    // A fresh OperatorInfo replaces anything the converter may have set, so only
                    // the key chosen below is sent.
                    appReqExtDeleteApplication.OperatorInfo = new MessageSetup4_8Library.IF.AppReqExtDeleteApplicationNS.OperatorInfo();

                    // IsLogin cannot change between the login check and here, so this picks
                    // m_Authkey for a persistent session and the just-obtained temporary key
                    // otherwise.
                    if (IsLogin)
                    {
                        appReqExtDeleteApplication.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtDeleteApplication.OperatorInfo.AuthKey = authkey;
                    }
                    // メッセージ受信インスタンス作成
                    MessageSetup4_8Library.IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication appResExtDeleteApplication =
                        new MessageSetup4_8Library.IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication();

                    // メッセージ送受信
                    AddErrorInfo(m_Main.AppReqExtDeleteApplication(
                        appReqExtDeleteApplication,
                        ref appResExtDeleteApplication),
                        ref statusInfo);

                    // 成功時、レスポンス情報
                    if (statusInfo.TotalStatus.Equals(Consts.SEQUENCE_TOTAL_STATUS_SUCCESS))
                    {
                        // resDeleteApplication is mutated, not replaced, so the caller must pass a
                        // non-null object. The response's ApplicationRegistration must also be
                        // present, since its No is read without a check.
                        resDeleteApplication.ApplicationRegistration = new SequenceSetupLibrary.IF.ResDeleteApplicationNS.ApplicationRegistration();
                        resDeleteApplication.ApplicationRegistration.No =
                            appResExtDeleteApplication.ApplicationRegistration.No;
                    }

                }
                // The return value is taken before finally runs. Logout errors added there reach
                // the caller only through the same StatusInfo instance, which holds if StatusInfo
                // is a reference type.
                return statusInfo;
            }
            finally
            {
                // IsLogin is tested again rather than remembering whether a login happened. With a
                // persistent session nothing is logged out; without one, a null authkey after a
                // failed login turns the call into a no-op.
                if (false == IsLogin)
                {
                    AddErrorInfo(this.Logout(authkey), ref statusInfo);
                }
            }
        }

        #endregion

        #region アプリケーション(Page)設定

        /// <summary>
        /// アプリケーション(Page)設定
        /// </summary>
        /// <remarks>
        /// 取得項目は、各情報により異なります。<br/>
        /// 主なエラーコード有無は引数のステータスで示す
        /// <list type="bullet">
        /// <item>"000100 | 200": 認証エラー 原因不明</item>
        /// <item>"050100 | 14": ユーザー名またはパスワードが正しくありません。</item>
        /// <item>"050100 | 15": もう少し待ってから、ログインしてください。</item>
        /// <item>"050100 | 16": ユーザー名またはパスワードが正しくありません。<br/>　管理者にお問い合わせください。</item>
        /// <item>"050100 | 18": 認証失敗回数が規定に達しました。<br/>機器をロックします。</item>
        /// <item>"050100 | 19": ロック中です。時間経過後ログインしてください。</item>
        /// <item>"070100 | 200": 認証エラー 原因不明</item>
        /// <item>"070100 | 301": ネットワークエラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 402": 認証基盤が正常に起動しませんでした。</item>
        /// <item>"999999 | 200": DB異常</item>
        /// <item>"999999 | 302": 接続エラー</item>
        /// <item>"999999 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 402": サーバへの接続に失敗しました。<br/>パスワードの確認をしてください。</item>
        /// <item>"999999 | 501": エラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 502": LDAP認証に失敗しました。</item>
        /// <item>"999999 | 302001": サーバへのネットワーク接続に問題があります。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 302003": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 302004": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402001": サーバへのネットワーク接続に問題があります。 ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402002": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 402003": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"900502 | 6": 本体アップデート中の為、当接続先機能はご使用いただけません。管理者にお問い合わせください。</item>
        /// <item>"900502 | 7": 本体情報取得中です。 しばらく待ってから再度開始してください。</item>
        /// <item>"QA0001 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0002 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0003 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0004 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// </list>
        /// </remarks>
        public override IF.StatusInfoNS.StatusInfo SetApplication(
            SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.ReqApplicationRegistration reqApplicationRegistration,
            ref SequenceSetupLibrary.IF.ResApplicationRegistrationNS.ResApplicationRegistration resApplicationRegistration)
        {
            // 返却用情報作成
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            // SetApplication chains up to three kinds of device calls: register the application,
            // send its detail settings, then send one custom-control message per custom setting.
            // Each step runs only if everything before it succeeded.
            statusInfo.TotalStatus = Consts.SEQUENCE_TOTAL_STATUS_SUCCESS;
            // Holds each step's message status in turn. Despite its name it is reused for the
            // registration, detail, custom-control and logout results.
            MessageSetup4_8Library.IF.StatusInfoNS.StatusInfo loginStatus;
            // The temporary session key. It stays null unless the per-call login below succeeds.
            string authkey = null;

            // The finally block closes the temporary session after all three steps, or after an
            // exception in any of them.
            try
            {
                // セッション開始中でない場合、セッション開始
                if (!IsLogin)
                {
                    // Opens a temporary session only when no persistent one exists. The result is
                    // merged into statusInfo, so a login failure is reported and the steps are
                    // skipped.
                    loginStatus = Login(ref authkey);
                    AddErrorInfo(loginStatus, ref statusInfo);
                }

                // セッション開始取得中の場合、処理実施
                if (statusInfo.TotalStatus == Consts.SEQUENCE_TOTAL_STATUS_SUCCESS)
                {
                    #region 機器登録のXMLGenerateとメッセージ送受信

                    // メッセージ作成
                    MessageSetup4_8Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication appReqExtSetApplication =
                        new MessageSetup4_8Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication();

                    // メッセージ受信インスタンス作成
                    MessageSetup4_8Library.IF.AppResExtSetApplicationNS.AppResExtSetApplication appResExtSetApplication =
                        new MessageSetup4_8Library.IF.AppResExtSetApplicationNS.AppResExtSetApplication();

                    #endregion

                    #region 機器編集設定削除のXMLGenerateとメッセージ送受信

                    // メッセージ作成
                    MessageSetup4_8Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails appReqExtSetApplicationDetails =
                        new MessageSetup4_8Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();

                    // メッセージ受信インスタンス作成
                    MessageSetup4_8Library.IF.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails appResExtSetApplicationDetails =
                        new MessageSetup4_8Library.IF.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails();

                    // The custom-control request array starts null. The converter fills it only
                    // when the request has custom settings, and if it stays null the third step is
                    // skipped.
                    MessageSetup4_8Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] appReqExtSetCustomControl =
                        null;
                    // Response slots are allocated later, sized to the request array. Slots whose
                    // request is null, or that are reached after a failure stops the loop, stay
                    // null.
                    MessageSetup4_8Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl[] appResExtSetCustomControl =
                        null;

                    #endregion

                    #region 機器登録のXMLGenerateとメッセージ送受信

                    // 機器登録のXMLGenerateとメッセージ送受信
                    Convert.SetApplicationParameter.ToReqMessage(
                            reqApplicationRegistration,
                            ref appReqExtSetApplication,
                            ref appReqExtSetApplicationDetails,
                            ref appReqExtSetCustomControl);
                    // FunctionVersion is stamped after the converter has split
                    // reqApplicationRegistration into the three messages, so the converter's value
                    // does not survive.
                    appReqExtSetApplication.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    // The registration message gets its own OperatorInfo. The detail and
                    // custom-control messages each receive a separate one below, all carrying the
                    // same key.
                    appReqExtSetApplication.OperatorInfo = new MessageSetup4_8Library.IF.AppReqExtSetApplicationNS.OperatorInfo();
                    // The same key choice is repeated for each message in this method, because the
                    // message types have distinct OperatorInfo classes.
                    if (IsLogin)
                    {
                        appReqExtSetApplication.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetApplication.OperatorInfo.AuthKey = authkey;
                    }

                    // Step one. The device's answer supplies the registration number that the
                    // later steps target.
                    loginStatus = m_Main.AppReqExtSetApplication(
                            appReqExtSetApplication,
                            ref appResExtSetApplication);
                    // A registration failure is recorded here, and the success check below then
                    // skips both the detail and custom-control steps.
                    AddErrorInfo(loginStatus, ref statusInfo);

                    // 成功時、レスポンス情報を返却用情報へ設定
                    if (statusInfo.TotalStatus == Consts.SEQUENCE_TOTAL_STATUS_SUCCESS)
                    {

                        // The caller's resApplicationRegistration is mutated, so it must be
                        // non-null. The response's ApplicationRegistration is read without a
                        // check, so a success response must include it.
                        resApplicationRegistration.ApplicationRegistration = new SequenceSetupLibrary.IF.ResApplicationRegistrationNS.ApplicationRegistration();
                        resApplicationRegistration.ApplicationRegistration.No =
                            appResExtSetApplication.ApplicationRegistration.No;
                        // RemainingContentAreaSize is copied only when the device returned one.
                        // Otherwise the caller's existing value in that property is left unchanged
                        // rather than cleared.
                        if (null != appResExtSetApplication.RemainingContentAreaSize)
                        {
                            resApplicationRegistration.RemainingContentAreaSize = appResExtSetApplication.RemainingContentAreaSize;
                        }

                    #endregion

                    #region 機器編集設定のXMLGenerateとメッセージ送受信


                        // Step two starts inside the step-one success branch. The detail message
                        // was already filled by the converter, and only version, session and
                        // target registration are added here.
                        appReqExtSetApplicationDetails.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                        // A fresh OperatorInfo is created for the detail message, separate from
                        // the registration message's one.
                        appReqExtSetApplicationDetails.OperatorInfo = new MessageSetup4_8Library.IF.AppReqExtSetApplicationDetailsNS.OperatorInfo();
                        if (IsLogin)
                        {
                            appReqExtSetApplicationDetails.OperatorInfo.AuthKey = m_Authkey;
                        }
                        else
                        {
                            appReqExtSetApplicationDetails.OperatorInfo.AuthKey = authkey;
                        }
                        // A new ApplicationRegistration replaces any the converter set, so the
                        // details are tied to the number returned in step one and not to anything
                        // in the request.
                        appReqExtSetApplicationDetails.ApplicationRegistration = new MessageSetup4_8Library.IF.AppReqExtSetApplicationDetailsNS.ApplicationRegistration();
                        // The number comes from the step-one result copied into the caller's
                        // object. For example, if the device answered No = N, both the detail
                        // request and every custom-control request below target N.
                        appReqExtSetApplicationDetails.ApplicationRegistration.No = resApplicationRegistration.ApplicationRegistration.No;

                        // メッセージ送受信
                        loginStatus = m_Main.AppReqExtSetApplicationDetails(
                            appReqExtSetApplicationDetails,
                            ref appResExtSetApplicationDetails);
                        // A detail failure is recorded here and prevents step three. Step one has
                        // already been applied on the device by then, and its number remains in
                        // resApplicationRegistration.
                        AddErrorInfo(loginStatus, ref statusInfo);

                        // 成功時、レスポンス情報を返却用情報へ設定
                        if (statusInfo.TotalStatus == Consts.SEQUENCE_TOTAL_STATUS_SUCCESS)
                        {
                        #endregion
                            #region カスタム指定のXMLGenerateとメッセージ送受信
                            // Step three runs only when the registration request's ApplicationType
                            // is the string "2" and the converter produced custom-control
                            // requests. Any other type skips it even if custom settings were
                            // supplied. The ApplicationRegistration.FunctionVersion path is read
                            // without null checks, so the converter must have filled it.
                            if (appReqExtSetApplication.ApplicationRegistration.FunctionVersion.ApplicationType
                                == "2"
                                && null != appReqExtSetCustomControl)
                            {
                                // The response array is sized to match the request array, so index
                                // i of one corresponds to index i of the other.
                                appResExtSetCustomControl =
                                    new MessageSetup4_8Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl[appReqExtSetCustomControl.Length];

                                // The loop walks the converter's array in order. For example, with
                                // three entries where entry 1 is null, messages are sent for
                                // indices 0 and 2 only.
                                for (int i = 0; i < appReqExtSetCustomControl.Length; i++)
                                {
                                    // Null entries are skipped silently. They send nothing and
                                    // leave their response slot null.
                                    if (null != appReqExtSetCustomControl[i])
                                    {
                                        appResExtSetCustomControl[i] =
                                            new MessageSetup4_8Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl();


                                        // Each custom-control message is stamped with the same
                                        // FunctionVersion as the other steps.
                                        appReqExtSetCustomControl[i].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                                        appReqExtSetCustomControl[i].OperatorInfo = new MessageSetup4_8Library.IF.AppReqExtSetCustomControlNS.OperatorInfo();
                                        if (IsLogin)
                                        {
                                            appReqExtSetCustomControl[i].OperatorInfo.AuthKey = m_Authkey;
                                        }
                                        else
                                        {
                                            appReqExtSetCustomControl[i].OperatorInfo.AuthKey = authkey;
                                        }
                                        // A new ApplicationRegistration overwrites any from the
                                        // converter, so every custom-control message targets the
                                        // step-one number and the registration request's ID.
                                        appReqExtSetCustomControl[i].ApplicationRegistration =
                                            new MessageSetup4_8Library.IF.AppReqExtSetCustomControlNS.ApplicationRegistration();
                                        appReqExtSetCustomControl[i].ApplicationRegistration.No =
                                            resApplicationRegistration.ApplicationRegistration.No;
                                        appReqExtSetCustomControl[i].ApplicationRegistration.ID =
                                            appReqExtSetApplication.ApplicationRegistration.ID;
                                        appReqExtSetCustomControl[i].CustomSetting =
                                            new MessageSetup4_8Library.IF.AppReqExtSetCustomControlNS.CustomSetting();
                                        // The custom setting ID is taken from the detail message's
                                        // CustomSettingList at the same index i. The converter
                                        // must therefore build the custom-control array parallel
                                        // to that list, and the whole DetailSetting.Scan.TypeS
                                        // path must be non-null whenever step three runs.
                                        appReqExtSetCustomControl[i].CustomSetting.ID =
                                            appReqExtSetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;

                                        // メッセージ送受信
                                        loginStatus = m_Main.AppReqExtSetCustomControl(
                                            appReqExtSetCustomControl[i],
                                            ref appResExtSetCustomControl[i]);
                                        // Each custom-control status is merged as it arrives, so
                                        // the first failing index's errors are added to the
                                        // combined status.
                                        AddErrorInfo(loginStatus, ref statusInfo);
                                        // statusInfo was success on entering the loop, so any
                                        // recorded failure ends it. For example, with four entries
                                        // and a failure at index 1, indices 2 and 3 are not sent.
                                        // Registration and details already applied on the device
                                        // are not rolled back.
                                        if (statusInfo.TotalStatus != Consts.SEQUENCE_TOTAL_STATUS_SUCCESS)
                                        {
                                            break;
                                        }
                                    }
                                }
                                #endregion
                            }
                        }
                    }
                }
                // The status returned covers the login and whichever steps ran. The finally block
                // may still append a logout failure to it.
                return statusInfo;
            }
            finally
            {
                // A temporary session is closed here whether the steps succeeded, failed or threw.
                // With a persistent session open, nothing is sent.
                if (!this.IsLogin)
                {
                    //ログアウト処理
                    loginStatus = Logout(authkey);
                    AddErrorInfo(loginStatus, ref statusInfo);
                }
            }
        }

        #endregion

        #region アプリケーション(Page)編集設定

        /// <summary>
        /// アプリケーション(Page)編集設定
        /// </summary>
        /// <remarks>
        /// 取得項目は、各情報により異なります。<br/>
        /// 主なエラーコード有無は引数のステータスで示す
        /// <list type="bullet">
        /// <item>"000100 | 200": 認証エラー 原因不明</item>
        /// <item>"050100 | 14": ユーザー名またはパスワードが正しくありません。</item>
        /// <item>"050100 | 15": もう少し待ってから、ログインしてください。</item>
        /// <item>"050100 | 16": ユーザー名またはパスワードが正しくありません。<br/>　管理者にお問い合わせください。</item>
        /// <item>"050100 | 18": 認証失敗回数が規定に達しました。<br/>機器をロックします。</item>
        /// <item>"050100 | 19": ロック中です。時間経過後ログインしてください。</item>
        /// <item>"070100 | 200": 認証エラー 原因不明</item>
        /// <item>"070100 | 301": ネットワークエラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 402": 認証基盤が正常に起動しませんでした。</item>
        /// <item>"999999 | 200": DB異常</item>
        /// <item>"999999 | 302": 接続エラー</item>
        /// <item>"999999 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 402": サーバへの接続に失敗しました。<br/>パスワードの確認をしてください。</item>
        /// <item>"999999 | 501": エラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 502": LDAP認証に失敗しました。</item>
        /// <item>"999999 | 302001": サーバへのネットワーク接続に問題があります。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 302003": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 302004": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402001": サーバへのネットワーク接続に問題があります。 ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402002": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 402003": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"900502 | 6": 本体アップデート中の為、当接続先機能はご使用いただけません。管理者にお問い合わせください。</item>
        /// <item>"900502 | 7": 本体情報取得中です。 しばらく待ってから再度開始してください。</item>
        /// <item>"QA0001 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0002 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0003 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0004 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// </list>
        /// </remarks>
        public override IF.StatusInfoNS.StatusInfo ChangeApplicationDetails(
            SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails reqSetApplicationDetails)
        {
            // 返却用情報作成
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            // ChangeApplicationDetails repeats SetApplication's steps two and three for an
            // existing registration, whose number comes from the request instead of from a new
            // registration.
            statusInfo.TotalStatus = Consts.SEQUENCE_TOTAL_STATUS_SUCCESS;
            // Reused for the detail, custom-control and logout results, as in SetApplication.
            MessageSetup4_8Library.IF.StatusInfoNS.StatusInfo loginStatus;
            // Stays null unless the temporary login succeeds, which keeps the finally block's
            // logout a no-op otherwise.
            string authkey = null;

            try
            {
                // As in the other authenticated operations, a temporary session is opened only
                // when IsLogin is false.
                if (!IsLogin)
                {
                    loginStatus = Login(ref authkey);
                    AddErrorInfo(loginStatus, ref statusInfo);
                }

                // A login failure skips both the detail message and the custom controls.
                if (statusInfo.TotalStatus == Consts.SEQUENCE_TOTAL_STATUS_SUCCESS)
                {
                    #region 機器編集設定のXMLGenerateとメッセージ送受信

                    // メッセージ作成
                    MessageSetup4_8Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails appReqExtSetApplicationDetails =
                        new MessageSetup4_8Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();

                    // メッセージ受信インスタンス作成
                    MessageSetup4_8Library.IF.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails appResExtSetApplicationDetails =
                        new MessageSetup4_8Library.IF.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails();

                    // The converter may leave this null, and a null array skips the custom-control
                    // step entirely.
                    MessageSetup4_8Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] appReqExtSetCustomControl =
                        null;
                    MessageSetup4_8Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl[] appResExtSetCustomControl =
                        null;

                    #endregion

                    #region 機器登録のXMLGenerateとメッセージ送受信

                    // 機器編集設定のXMLGenerateとメッセージ送受信
                    Convert.ChangeApplicationDetailsParameter.ToReqMessage(
                        reqSetApplicationDetails,
                        ref appReqExtSetApplicationDetails,
                        ref appReqExtSetCustomControl);
                    // Applied after conversion, so the current setting overrides the converter.
                    appReqExtSetApplicationDetails.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetApplicationDetails.OperatorInfo = new MessageSetup4_8Library.IF.AppReqExtSetApplicationDetailsNS.OperatorInfo();
                    // Chooses between the persistent key and the temporary one, as in
                    // DeleteApplication.
                    if (IsLogin)
                    {
                        appReqExtSetApplicationDetails.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetApplicationDetails.OperatorInfo.AuthKey = authkey;
                    }

                    // メッセージ送受信
                    loginStatus = m_Main.AppReqExtSetApplicationDetails(
                        appReqExtSetApplicationDetails,
                        ref appResExtSetApplicationDetails);
                    // The detail status is merged first, and the custom-control step depends on
                    // the result.
                    AddErrorInfo(loginStatus, ref statusInfo);

                    // 成功時、レスポンス情報を返却用情報へ設定
                    if (statusInfo.TotalStatus == Consts.SEQUENCE_TOTAL_STATUS_SUCCESS
                        && null != appReqExtSetCustomControl)
                    {

                        #endregion

                        #region カスタム指定のXMLGenerateとメッセージ送受信

                        // Unlike SetApplication, no ApplicationType check applies here. Any
                        // non-null custom-control array is sent once the details succeed.
                        appResExtSetCustomControl =
                            new MessageSetup4_8Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl[appReqExtSetCustomControl.Length];

                        // The loop covers the whole converter array, with null entries skipped
                        // below.
                        for (int i = 0; i < appReqExtSetCustomControl.Length; i++)
                        {
                            // A null request entry sends nothing and leaves its response slot
                            // null.
                            if (null != appReqExtSetCustomControl[i])
                            {
                                appResExtSetCustomControl[i] =
                                    new MessageSetup4_8Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl();

                                appReqExtSetCustomControl[i].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                                appReqExtSetCustomControl[i].OperatorInfo = new MessageSetup4_8Library.IF.AppReqExtSetCustomControlNS.OperatorInfo();
                                if (IsLogin)
                                {
                                    appReqExtSetCustomControl[i].OperatorInfo.AuthKey = m_Authkey;
                                }
                                else
                                {
                                    appReqExtSetCustomControl[i].OperatorInfo.AuthKey = authkey;
                                }
                                appReqExtSetCustomControl[i].ApplicationRegistration =
                                    new MessageSetup4_8Library.IF.AppReqExtSetCustomControlNS.ApplicationRegistration();
                                // The registration No and ID are copied only when the caller
                                // supplied an ApplicationRegistration. Without one, the message
                                // keeps the defaults of the newly created ApplicationRegistration
                                // object.
                                if (null != reqSetApplicationDetails.ApplicationRegistration)
                                {
                                    appReqExtSetCustomControl[i].ApplicationRegistration.No =
                                        reqSetApplicationDetails.ApplicationRegistration.No;
                                    appReqExtSetCustomControl[i].ApplicationRegistration.ID =
                                        reqSetApplicationDetails.ApplicationRegistration.ID;
                                }
                                appReqExtSetCustomControl[i].CustomSetting =
                                    new MessageSetup4_8Library.IF.AppReqExtSetCustomControlNS.CustomSetting();
                                // The custom setting at index i of the detail message supplies
                                // this request's ID, so the converter's array must line up with
                                // that list. That list and its parent objects must be non-null
                                // whenever custom controls are sent.
                                appReqExtSetCustomControl[i].CustomSetting.ID =
                                    appReqExtSetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;

                                // メッセージ送受信
                                loginStatus = m_Main.AppReqExtSetCustomControl(
                                    appReqExtSetCustomControl[i],
                                    ref appResExtSetCustomControl[i]);
                                // The custom-control status is merged into the combined status
                                // before the loop decides whether to continue.
                                AddErrorInfo(loginStatus, ref statusInfo);
                                // The loop stops when this call's own status is not success,
                                // checked directly on loginStatus rather than on the combined
                                // status, so a failure stops the loop even if it carried no error
                                // list. loginStatus must therefore be non-null.
                                if (loginStatus.TotalStatus != Consts.SEQUENCE_TOTAL_STATUS_SUCCESS)
                                {
                                    break;
                                }
                                #endregion
                            }
                        }
                    }
                }
                // Details already written before a custom-control failure stay applied, and the
                // status reports only the failure.
                return statusInfo;
            }
            finally
            {
                // Closes the temporary session, if one was opened, after the detail and
                // custom-control calls.
                if (!IsLogin)
                {
                    //ログアウト処理
                    loginStatus = Logout(authkey);
                    AddErrorInfo(loginStatus, ref statusInfo);
                }
            }
        }

        #endregion

        #region アプリケーション(Page)編集設定取得

        /// <summary>
        /// アプリケーション(Page)編集設定取得
        /// </summary>
        /// <remarks>
        /// 取得項目は、各情報により異なります。<br/>
        /// 主なエラーコード有無は引数のステータスで示す
        /// <list type="bullet">
        /// <item>"000100 | 200": 認証エラー 原因不明</item>
        /// <item>"050100 | 14": ユーザー名またはパスワードが正しくありません。</item>
        /// <item>"050100 | 15": もう少し待ってから、ログインしてください。</item>
        /// <item>"050100 | 16": ユーザー名またはパスワードが正しくありません。<br/>　管理者にお問い合わせください。</item>
        /// <item>"050100 | 18": 認証失敗回数が規定に達しました。<br/>機器をロックします。</item>
        /// <item>"050100 | 19": ロック中です。時間経過後ログインしてください。</item>
        /// <item>"070100 | 200": 認証エラー 原因不明</item>
        /// <item>"070100 | 301": ネットワークエラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 402": 認証基盤が正常に起動しませんでした。</item>
        /// <item>"999999 | 200": DB異常</item>
        /// <item>"999999 | 302": 接続エラー</item>
        /// <item>"999999 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 402": サーバへの接続に失敗しました。<br/>パスワードの確認をしてください。</item>
        /// <item>"999999 | 501": エラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 502": LDAP認証に失敗しました。</item>
        /// <item>"999999 | 302001": サーバへのネットワーク接続に問題があります。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 302003": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 302004": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402001": サーバへのネットワーク接続に問題があります。 ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402002": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 402003": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"900502 | 6": 本体アップデート中の為、当接続先機能はご使用いただけません。管理者にお問い合わせください。</item>
        /// <item>"900502 | 7": 本体情報取得中です。 しばらく待ってから再度開始してください。</item>
        /// </list>
        /// </remarks>
        public override IF.StatusInfoNS.StatusInfo GetApplicationDetails(
            SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails reqGetApplicationDetails,
            ref SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails resGetApplicationDetails)
        {
            // 返却用情報作成
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            // GetApplicationDetails needs no session. It reads the details, then for each custom
            // setting listed in them reads that setting's custom control, and converts everything
            // into one result.
            statusInfo.TotalStatus = Consts.SEQUENCE_TOTAL_STATUS_SUCCESS;

            // メッセージ送受信
            MessageSetup4_8Library.IF.StatusInfoNS.StatusInfo statusInfoMessage;



            // The details request is built from the caller's request by the converter.
            // FunctionVersion is stamped only after the custom-control arrays are declared.
            MessageSetup4_8Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails appReqExtGetApplicationDetails =
                Convert.GetApplicationDetailsParameter.ToReqMessage(
                    reqGetApplicationDetails);

            // Filled by m_Main. It also supplies the CustomSettingList that decides how many
            // custom-control reads follow.
            MessageSetup4_8Library.IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails appResExtGetApplicationDetails =
                new MessageSetup4_8Library.IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails();

            // Both arrays stay null when the details contain no custom settings, and the converter
            // below then receives a null custom-control array.
            MessageSetup4_8Library.IF.AppReqExtGetCustomControlNS.AppReqExtGetCustomControl[] appReqExtGetCustomControl =
                null;
            MessageSetup4_8Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl[] appResExtGetCustomControl =
                null;
            // Stamped just before sending, after conversion, so the current setting is used.
            appReqExtGetApplicationDetails.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // The detail read's status is kept in its own variable as well as merged, because the
            // check below reads its TotalStatus directly.
            statusInfoMessage = m_Main.AppReqExtGetApplicationDetails(
                appReqExtGetApplicationDetails,
                ref appResExtGetApplicationDetails);
            AddErrorInfo(statusInfoMessage, ref statusInfo);

            // Both conditions are needed. A failure returned without an error list leaves
            // statusInfo at success, so the direct check on statusInfoMessage stops the method
            // from converting a failed read. The message status must be non-null for this check to
            // run.
            if (statusInfo.TotalStatus == Consts.SEQUENCE_TOTAL_STATUS_SUCCESS
                && statusInfoMessage.TotalStatus  == Consts.SEQUENCE_TOTAL_STATUS_SUCCESS)
            {
                // Each level of the path is checked, so a details response without scan or custom
                // settings skips the custom-control reads and still goes on to the conversion.
                if (null != appResExtGetApplicationDetails.DetailSetting
                        && null != appResExtGetApplicationDetails.DetailSetting.Scan
                        && null != appResExtGetApplicationDetails.DetailSetting.Scan.TypeS
                        && null != appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList
                        && null != appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting)
                {
                    // Both arrays are sized to the number of custom settings the device reported.
                    // For example, a list of three entries produces three request slots and three
                    // response slots.
                    appReqExtGetCustomControl =
                        new MessageSetup4_8Library.IF.AppReqExtGetCustomControlNS.AppReqExtGetCustomControl[
                        appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                    appResExtGetCustomControl =
                        new MessageSetup4_8Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl[
                        appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];

                    // Unlike the set operations, there is no break. Every listed custom setting is
                    // read even after one fails, and each failure is added to the combined status.
                    for (int i = 0; i < appReqExtGetCustomControl.Length; i++)
                    {
                        // A request object is built for every index, including those whose list
                        // entry is null, but only non-null entries are sent below.
                        appReqExtGetCustomControl[i] =
                            new MessageSetup4_8Library.IF.AppReqExtGetCustomControlNS.AppReqExtGetCustomControl();
                        appReqExtGetCustomControl[i].ApplicationRegistration =
                            new MessageSetup4_8Library.IF.AppReqExtGetCustomControlNS.ApplicationRegistration();
                        // The ID and No come from the caller's request, not from the details
                        // response, so reqGetApplicationDetails.ApplicationRegistration must be
                        // non-null whenever custom settings are present.
                        appReqExtGetCustomControl[i].ApplicationRegistration.ID =
                            reqGetApplicationDetails.ApplicationRegistration.ID;
                        appReqExtGetCustomControl[i].ApplicationRegistration.No =
                            reqGetApplicationDetails.ApplicationRegistration.No;
                        appReqExtGetCustomControl[i].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                        appReqExtGetCustomControl[i].CustomSetting =
                            new MessageSetup4_8Library.IF.AppReqExtGetCustomControlNS.CustomSetting();

                        // A null list entry sends nothing and leaves its response slot null, which
                        // the converter then receives as is.
                        if (null != appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i])
                        {
                            // The custom setting ID comes from the same index of the details
                            // response, which ties request i and response i to list entry i.
                            appReqExtGetCustomControl[i].CustomSetting.ID =
                                appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;

                            appResExtGetCustomControl[i] =
                                new MessageSetup4_8Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl();
                            // Each read fills its own response slot through the ref array element.
                            statusInfoMessage = m_Main.AppReqExtGetCustomControl(
                                appReqExtGetCustomControl[i],
                                ref appResExtGetCustomControl[i]);
                            // Read failures accumulate. The last failing read's TotalStatus
                            // becomes the combined one, and all of their error entries are
                            // appended.
                            AddErrorInfo(statusInfoMessage, ref statusInfo);
                        }
                    }
                }

                // This runs whenever the details read succeeded, even if some custom-control reads
                // failed. The status then carries those failures, while the result is built from
                // the partly filled response array, in which unread slots are null.
                resGetApplicationDetails =
                    Convert.GetApplicationDetailsParameter.ToResSdkIF(
                    appResExtGetApplicationDetails,
                    appResExtGetCustomControl);
            }

            return statusInfo;
        }

        #endregion

        #region アイコン設定

        /// <summary>
        /// アイコン設定
        /// </summary>
        /// <remarks>
        /// 取得項目は、各情報により異なります。<br/>
        /// 主なエラーコード有無は引数のステータスで示す
        /// <list type="bullet">
        /// <item>"000100 | 200": 認証エラー 原因不明</item>
        /// <item>"050100 | 14": ユーザー名またはパスワードが正しくありません。</item>
        /// <item>"050100 | 15": もう少し待ってから、ログインしてください。</item>
        /// <item>"050100 | 16": ユーザー名またはパスワードが正しくありません。<br/>　管理者にお問い合わせください。</item>
        /// <item>"050100 | 18": 認証失敗回数が規定に達しました。<br/>機器をロックします。</item>
        /// <item>"050100 | 19": ロック中です。時間経過後ログインしてください。</item>
        /// <item>"070100 | 200": 認証エラー 原因不明</item>
        /// <item>"070100 | 301": ネットワークエラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 402": 認証基盤が正常に起動しませんでした。</item>
        /// <item>"999999 | 200": DB異常</item>
        /// <item>"999999 | 302": 接続エラー</item>
        /// <item>"999999 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 402": サーバへの接続に失敗しました。<br/>パスワードの確認をしてください。</item>
        /// <item>"999999 | 501": エラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 502": LDAP認証に失敗しました。</item>
        /// <item>"999999 | 302001": サーバへのネットワーク接続に問題があります。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 302003": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 302004": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402001": サーバへのネットワーク接続に問題があります。 ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402002": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 402003": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"900502 | 6": 本体アップデート中の為、当接続先機能はご使用いただけません。管理者にお問い合わせください。</item>
        /// <item>"900502 | 7": 本体情報取得中です。 しばらく待ってから再度開始してください。</item>
        /// <item>"QA0001 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0002 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0003 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0004 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// </list>
        /// </remarks>
        public override IF.StatusInfoNS.StatusInfo SetIcon(
            SequenceSetupLibrary.IF.ReqSetIconNS.ReqSetIcon reqSetIcon,
            ref SequenceSetupLibrary.IF.ResSetIconNS.ResSetIcon resSetIcon)
        {
            // 返却用情報作成
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            // SetIcon uploads an icon under the usual temporary-session pattern and returns the
            // icon number the device assigns.
            statusInfo.TotalStatus = Consts.SEQUENCE_TOTAL_STATUS_SUCCESS;
            MessageSetup4_8Library.IF.StatusInfoNS.StatusInfo loginStatus;
            string authkey = null;

            try
            {
                // セッション開始中でない場合、セッション開始
                if (!IsLogin)
                {
                    // Opens a temporary session only when no persistent one exists, with the key
                    // held in the local authKey.
                    loginStatus = Login(ref authkey);
                    AddErrorInfo(loginStatus, ref statusInfo);
                }

                // セッション開始中の場合、送受信処理実施
                if (statusInfo.TotalStatus == Consts.SEQUENCE_TOTAL_STATUS_SUCCESS)
                {
                    // メッセージ作成
                    MessageSetup4_8Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon appReqExtSetIcon =
                        Convert.SetIconParameter.ToReqMessage(
                        reqSetIcon);

                    // メッセージ受信インスタンス作成
                    MessageSetup4_8Library.IF.AppResExtSetIconNS.AppResExtSetIcon appResExtSetIcon =
                        new MessageSetup4_8Library.IF.AppResExtSetIconNS.AppResExtSetIcon();
                    // The caller's FileStream is attached to the message after conversion, so the
                    // icon data sent is always the stream from reqSetIcon. This method does not
                    // open or close it.
                    appReqExtSetIcon.FileStream = reqSetIcon.FileStream;
                    appReqExtSetIcon.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetIcon.OperatorInfo = new MessageSetup4_8Library.IF.AppReqExtSetIconNS.OperatorInfo();
                    // The choice between persistent and temporary key is the same as in
                    // DeleteApplication.
                    if (IsLogin)
                    {
                        appReqExtSetIcon.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetIcon.OperatorInfo.AuthKey = authkey;
                    }
                    // メッセージ送受信
                    loginStatus = m_Main.AppReqExtSetIcon(appReqExtSetIcon, ref appResExtSetIcon);
                    AddErrorInfo(loginStatus, ref statusInfo);

                    // 成功時、レスポンス情報を返却用情報へ設定
                    if (statusInfo.TotalStatus == Consts.SEQUENCE_TOTAL_STATUS_SUCCESS
                        && null != appResExtSetIcon.Icon)
                    {
                        // resSetIcon is mutated, so the caller must pass a non-null object. The
                        // icon number is copied only when the response carries an Icon; a
                        // successful response without one leaves resSetIcon.Icon unchanged.
                        resSetIcon.Icon = new SequenceSetupLibrary.IF.ResSetIconNS.Icon();
                        resSetIcon.Icon.No = appResExtSetIcon.Icon.No;
                    }
                }
                return statusInfo;
            }
            finally
            {
                // Closes the temporary session after the upload, whether it succeeded or threw.
                if (!IsLogin)
                {
                    //ログアウト処理
                    loginStatus = Logout(authkey);
                    AddErrorInfo(loginStatus, ref statusInfo);
                }
            }
        }

        #endregion

        #region アイコン取得

        /// <summary>
        /// アイコン取得
        /// </summary>
        /// <remarks>
        /// 取得項目は、各情報により異なります。<br/>
        /// 主なエラーコード有無は引数のステータスで示す
        /// <list type="bullet">
        /// <item>"000100 | 200": 認証エラー 原因不明</item>
        /// <item>"050100 | 14": ユーザー名またはパスワードが正しくありません。</item>
        /// <item>"050100 | 15": もう少し待ってから、ログインしてください。</item>
        /// <item>"050100 | 16": ユーザー名またはパスワードが正しくありません。<br/>　管理者にお問い合わせください。</item>
        /// <item>"050100 | 18": 認証失敗回数が規定に達しました。<br/>機器をロックします。</item>
        /// <item>"050100 | 19": ロック中です。時間経過後ログインしてください。</item>
        /// <item>"070100 | 200": 認証エラー 原因不明</item>
        /// <item>"070100 | 301": ネットワークエラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 402": 認証基盤が正常に起動しませんでした。</item>
        /// <item>"999999 | 200": DB異常</item>
        /// <item>"999999 | 302": 接続エラー</item>
        /// <item>"999999 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 402": サーバへの接続に失敗しました。<br/>パスワードの確認をしてください。</item>
        /// <item>"999999 | 501": エラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 502": LDAP認証に失敗しました。</item>
        /// <item>"999999 | 302001": サーバへのネットワーク接続に問題があります。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 302003": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 302004": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402001": サーバへのネットワーク接続に問題があります。 ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402002": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 402003": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"900502 | 6": 本体アップデート中の為、当接続先機能はご使用いただけません。管理者にお問い合わせください。</item>
        /// <item>"900502 | 7": 本体情報取得中です。 しばらく待ってから再度開始してください。</item>
        /// </list>
        /// </remarks>
        public override IF.StatusInfoNS.StatusInfo GetIcon(
            SequenceSetupLibrary.IF.ReqGetIconNS.ReqGetIcon reqGetIcon,
            ref SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon resGetIcon)

        {
            // 返却用情報作成
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            // GetIcon reads an icon without a session. It converts the response and passes on the
            // returned stream.
            statusInfo.TotalStatus = Consts.SEQUENCE_TOTAL_STATUS_SUCCESS;
            MessageSetup4_8Library.IF.StatusInfoNS.StatusInfo msgStatus;



            // The whole request is built by the converter, and only FunctionVersion is added
            // afterwards.
            MessageSetup4_8Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon appReqExtGetIcon =
                Convert.GetIconParameter.ToReqMessage(
                reqGetIcon);

            MessageSetup4_8Library.IF.AppResExtGetIconNS.AppResExtGetIcon appResExtGetIcon =
                new MessageSetup4_8Library.IF.AppResExtGetIconNS.AppResExtGetIcon();
            appReqExtGetIcon.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // The download's status is merged into the combined status, and the conversion below
            // is gated on it.
            msgStatus = m_Main.AppReqExtGetIcon(appReqExtGetIcon, ref appResExtGetIcon);
            AddErrorInfo(msgStatus, ref statusInfo);

            // On failure resGetIcon keeps the caller's object, and no stream is handed over.
            if (statusInfo.TotalStatus == Consts.SEQUENCE_TOTAL_STATUS_SUCCESS)
            {
                resGetIcon = Convert.GetIconParameter.ToResSdkIF(
                    appResExtGetIcon);
                // The stream is copied separately after conversion, so the result carries the
                // response's FileStream. Reading and disposing of it is left to the caller.
                resGetIcon.FileStream = appResExtGetIcon.FileStream;
            }

            return statusInfo;
        }

        #endregion

        #region 言語データ設定

        /// <summary>
        /// 言語データ設定
        /// </summary>
        /// <remarks>
        /// 取得項目は、各情報により異なります。<br/>
        /// 主なエラーコード有無は引数のステータスで示す
        /// <list type="bullet">
        /// <item>"000100 | 200": 認証エラー 原因不明</item>
        /// <item>"050100 | 14": ユーザー名またはパスワードが正しくありません。</item>
        /// <item>"050100 | 15": もう少し待ってから、ログインしてください。</item>
        /// <item>"050100 | 16": ユーザー名またはパスワードが正しくありません。<br/>　管理者にお問い合わせください。</item>
        /// <item>"050100 | 18": 認証失敗回数が規定に達しました。<br/>機器をロックします。</item>
        /// <item>"050100 | 19": ロック中です。時間経過後ログインしてください。</item>
        /// <item>"070100 | 200": 認証エラー 原因不明</item>
        /// <item>"070100 | 301": ネットワークエラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 402": 認証基盤が正常に起動しませんでした。</item>
        /// <item>"999999 | 200": DB異常</item>
        /// <item>"999999 | 302": 接続エラー</item>
        /// <item>"999999 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 402": サーバへの接続に失敗しました。<br/>パスワードの確認をしてください。</item>
        /// <item>"999999 | 501": エラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 502": LDAP認証に失敗しました。</item>
        /// <item>"999999 | 302001": サーバへのネットワーク接続に問題があります。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 302003": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 302004": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402001": サーバへのネットワーク接続に問題があります。 ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402002": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 402003": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"900502 | 6": 本体アップデート中の為、当接続先機能はご使用いただけません。管理者にお問い合わせください。</item>
        /// <item>"900502 | 7": 本体情報取得中です。 しばらく待ってから再度開始してください。</item>
        /// <item>"QA0001 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0002 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0003 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0004 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// </list>
        /// </remarks>
        public override IF.StatusInfoNS.StatusInfo SetLanguageData(
            SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ReqSetLanguageData reqSetLanguageData)
        {
            // 返却用情報作成
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            // SetLanguageData sends language data under the temporary-session pattern. There is no
            // response data, only a status.
            statusInfo.TotalStatus = Consts.SEQUENCE_TOTAL_STATUS_SUCCESS;
            MessageSetup4_8Library.IF.StatusInfoNS.StatusInfo loginStatus;
            string authkey = null;

            try
            {
                // セッション開始中でない場合、セッション開始
                if (!IsLogin)
                {
                    // A failed temporary login is recorded here and skips the send below.
                    loginStatus = Login(ref authkey);
                    AddErrorInfo(loginStatus, ref statusInfo);
                }

                // セッション開始中の場合、送受信処理実施
                if (statusInfo.TotalStatus == Consts.SEQUENCE_TOTAL_STATUS_SUCCESS)
                {
                    // メッセージ作成
                    MessageSetup4_8Library.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData appReqExtSetLanguageData =
                        Convert.SetLanguageDataParameter.ToReqMessage(
                        reqSetLanguageData);

                    // メッセージ受信インスタンス作成
                    MessageSetup4_8Library.IF.AppResExtSetLanguageDataNS.AppResExtSetLanguageData appResExtSetLanguageData =
                        new MessageSetup4_8Library.IF.AppResExtSetLanguageDataNS.AppResExtSetLanguageData();
                    // FunctionVersion and OperatorInfo are set after conversion, so they override
                    // anything the converter produced.
                    appReqExtSetLanguageData.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetLanguageData.OperatorInfo = new MessageSetup4_8Library.IF.AppReqExtSetLanguageDataNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtSetLanguageData.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetLanguageData.OperatorInfo.AuthKey = authkey;
                    }
                    // メッセージ送受信
                    loginStatus = m_Main.AppReqExtSetLanguageData(appReqExtSetLanguageData, ref appResExtSetLanguageData);
                    // The response object is filled by m_Main but not read, so only its status
                    // affects the result.
                    AddErrorInfo(loginStatus, ref statusInfo);
                }
                return statusInfo;
            }
            finally
            {
                // Closes the temporary session. With a persistent session open, it is left for the
                // public Logout.
                if (!IsLogin)
                {
                    //ログアウト処理
                    loginStatus = Logout(authkey);
                    AddErrorInfo(loginStatus, ref statusInfo);
                }
            }
        }

        #endregion

        #region 言語データ取得

        /// <summary>
        /// 言語データ取得
        /// </summary>
        /// <remarks>
        /// 取得項目は、各情報により異なります。<br/>
        /// 主なエラーコード有無は引数のステータスで示す
        /// <list type="bullet">
        /// <item>"000100 | 200": 認証エラー 原因不明</item>
        /// <item>"050100 | 14": ユーザー名またはパスワードが正しくありません。</item>
        /// <item>"050100 | 15": もう少し待ってから、ログインしてください。</item>
        /// <item>"050100 | 16": ユーザー名またはパスワードが正しくありません。<br/>　管理者にお問い合わせください。</item>
        /// <item>"050100 | 18": 認証失敗回数が規定に達しました。<br/>機器をロックします。</item>
        /// <item>"050100 | 19": ロック中です。時間経過後ログインしてください。</item>
        /// <item>"070100 | 200": 認証エラー 原因不明</item>
        /// <item>"070100 | 301": ネットワークエラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 402": 認証基盤が正常に起動しませんでした。</item>
        /// <item>"999999 | 200": DB異常</item>
        /// <item>"999999 | 302": 接続エラー</item>
        /// <item>"999999 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 402": サーバへの接続に失敗しました。<br/>パスワードの確認をしてください。</item>
        /// <item>"999999 | 501": エラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 502": LDAP認証に失敗しました。</item>
        /// <item>"999999 | 302001": サーバへのネットワーク接続に問題があります。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 302003": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 302004": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402001": サーバへのネットワーク接続に問題があります。 ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402002": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 402003": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"900502 | 6": 本体アップデート中の為、当接続先機能はご使用いただけません。管理者にお問い合わせください。</item>
        /// <item>"900502 | 7": 本体情報取得中です。 しばらく待ってから再度開始してください。</item>
        /// <item>"QA0001 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0002 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0003 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0004 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// </list>
        /// </remarks>
        public override IF.StatusInfoNS.StatusInfo GetLanguageData(
            SequenceSetupLibrary.IF.ReqGetLanguageDataNS.ReqGetLanguageData reqGetLanguageData,
            ref SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData resGetLanguageData)
        {
            // 返却用情報作成
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            // GetLanguageData needs no session. It converts the request, sends it, and converts
            // the response on success.
            statusInfo.TotalStatus = Consts.SEQUENCE_TOTAL_STATUS_SUCCESS;
            MessageSetup4_8Library.IF.StatusInfoNS.StatusInfo msgStatus;



            // メッセージ作成
            MessageSetup4_8Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData appReqExtGetLanguageData =
                Convert.GetLanguageDataParameter.ToReqMessage(
                    reqGetLanguageData);

            // メッセージ受信インスタンス作成
            MessageSetup4_8Library.IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData appResExtGetLanguageData =
                new MessageSetup4_8Library.IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData();
            // Stamped after the converter has built the message.
            appReqExtGetLanguageData.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // メッセージ送受信
            msgStatus = m_Main.AppReqExtGetLanguageData(appReqExtGetLanguageData, ref appResExtGetLanguageData);
            AddErrorInfo(msgStatus, ref statusInfo);

            // 成功時、レスポンス情報を返却用情報へ設定
            if (statusInfo.TotalStatus == Consts.SEQUENCE_TOTAL_STATUS_SUCCESS)
            {
                // Replaced only on success. On failure the caller's previous object is kept.
                resGetLanguageData = Convert.GetLanguageDataParameter.ToResSdkIF(
                    appResExtGetLanguageData);
            }

            return statusInfo;
        }

        

        #endregion

        #region 言語データ削除

        /// <summary>
        /// 言語データ削除
        /// </summary>
        /// <remarks>
        /// 取得項目は、各情報により異なります。<br/>
        /// 主なエラーコード有無は引数のステータスで示す
        /// <list type="bullet">
        /// <item>"000100 | 200": 認証エラー 原因不明</item>
        /// <item>"050100 | 14": ユーザー名またはパスワードが正しくありません。</item>
        /// <item>"050100 | 15": もう少し待ってから、ログインしてください。</item>
        /// <item>"050100 | 16": ユーザー名またはパスワードが正しくありません。<br/>　管理者にお問い合わせください。</item>
        /// <item>"050100 | 18": 認証失敗回数が規定に達しました。<br/>機器をロックします。</item>
        /// <item>"050100 | 19": ロック中です。時間経過後ログインしてください。</item>
        /// <item>"070100 | 200": 認証エラー 原因不明</item>
        /// <item>"070100 | 301": ネットワークエラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 402": 認証基盤が正常に起動しませんでした。</item>
        /// <item>"999999 | 200": DB異常</item>
        /// <item>"999999 | 302": 接続エラー</item>
        /// <item>"999999 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 402": サーバへの接続に失敗しました。<br/>パスワードの確認をしてください。</item>
        /// <item>"999999 | 501": エラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 502": LDAP認証に失敗しました。</item>
        /// <item>"999999 | 302001": サーバへのネットワーク接続に問題があります。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 302003": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 302004": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402001": サーバへのネットワーク接続に問題があります。 ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402002": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 402003": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"900502 | 6": 本体アップデート中の為、当接続先機能はご使用いただけません。管理者にお問い合わせください。</item>
        /// <item>"900502 | 7": 本体情報取得中です。 しばらく待ってから再度開始してください。</item>
        /// <item>"QA0001 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0002 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0003 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0004 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// </list>
        /// </remarks>
        public override IF.StatusInfoNS.StatusInfo DeleteLanguageData(
            SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData reqDeleteLanguageData)
        {
            // 返却用情報作成
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            // DeleteLanguageData follows the same temporary-session pattern as SetLanguageData and
            // returns only a status.
            statusInfo.TotalStatus = Consts.SEQUENCE_TOTAL_STATUS_SUCCESS;
            MessageSetup4_8Library.IF.StatusInfoNS.StatusInfo loginStatus;
            string authkey = null;

            try
            {
                // セッション開始中でない場合、セッション開始
                if (!IsLogin)
                {
                    // The temporary login's key goes into the local authKey and never into
                    // m_Authkey.
                    loginStatus = Login(ref authkey);
                    AddErrorInfo(loginStatus, ref statusInfo);
                }

                // セッション開始中の場合、送受信処理実施
                if (statusInfo.TotalStatus == Consts.SEQUENCE_TOTAL_STATUS_SUCCESS)
                {
                    // メッセージ作成
                    MessageSetup4_8Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData appReqExtDeleteLanguageData =
                        Convert.DeleteLanguageDataParameter.ToReqMessage(
                        reqDeleteLanguageData);

                    // メッセージ受信インスタンス作成
                    MessageSetup4_8Library.IF.AppResExtDeleteLanguageDataNS.AppResExtDeleteLanguageData appResExtDeleteLanguageData =
                        new MessageSetup4_8Library.IF.AppResExtDeleteLanguageDataNS.AppResExtDeleteLanguageData();
                    // Version and session data are added after conversion, with a fresh
                    // OperatorInfo.
                    appReqExtDeleteLanguageData.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtDeleteLanguageData.OperatorInfo = new MessageSetup4_8Library.IF.AppReqExtDeleteLanguageDataNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtDeleteLanguageData.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtDeleteLanguageData.OperatorInfo.AuthKey = authkey;
                    }

                    // メッセージ送受信
                    loginStatus = m_Main.AppReqExtDeleteLanguageData(appReqExtDeleteLanguageData, ref appResExtDeleteLanguageData);
                    // Only the status of the delete call is kept; the response object is not read.
                    AddErrorInfo(loginStatus, ref statusInfo);
                }
                return statusInfo;
            }
            finally
            {
                // Logs out only a temporary session, and does nothing when the local key is still
                // null.
                if (!IsLogin)
                {
                    //ログアウト処理
                    loginStatus = Logout(authkey);
                    AddErrorInfo(loginStatus, ref statusInfo);
                }
            }
        }

        #endregion

        #region カスタム固有付加設定

        /// <summary>
        /// カスタム固有付加設定
        /// </summary>
        /// <remarks>
        /// 取得項目は、各情報により異なります。<br/>
        /// 主なエラーコード有無は引数のステータスで示す
        /// <list type="bullet">
        /// <item>"000100 | 200": 認証エラー 原因不明</item>
        /// <item>"050100 | 14": ユーザー名またはパスワードが正しくありません。</item>
        /// <item>"050100 | 15": もう少し待ってから、ログインしてください。</item>
        /// <item>"050100 | 16": ユーザー名またはパスワードが正しくありません。<br/>　管理者にお問い合わせください。</item>
        /// <item>"050100 | 18": 認証失敗回数が規定に達しました。<br/>機器をロックします。</item>
        /// <item>"050100 | 19": ロック中です。時間経過後ログインしてください。</item>
        /// <item>"070100 | 200": 認証エラー 原因不明</item>
        /// <item>"070100 | 301": ネットワークエラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 402": 認証基盤が正常に起動しませんでした。</item>
        /// <item>"999999 | 200": DB異常</item>
        /// <item>"999999 | 302": 接続エラー</item>
        /// <item>"999999 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 402": サーバへの接続に失敗しました。<br/>パスワードの確認をしてください。</item>
        /// <item>"999999 | 501": エラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 502": LDAP認証に失敗しました。</item>
        /// <item>"999999 | 302001": サーバへのネットワーク接続に問題があります。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 302003": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 302004": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402001": サーバへのネットワーク接続に問題があります。 ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402002": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 402003": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"900502 | 6": 本体アップデート中の為、当接続先機能はご使用いただけません。管理者にお問い合わせください。</item>
        /// <item>"900502 | 7": 本体情報取得中です。 しばらく待ってから再度開始してください。</item>
        /// <item>"QA0001 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0002 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0003 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0004 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// </list>
        /// </remarks>
        public override IF.StatusInfoNS.StatusInfo SetCustomApplicationSetting(
            SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting
                reqSetCustomApplicationSetting)
        {
            // 返却用情報作成
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            // SetCustomApplicationSetting sends custom application settings under the
            // temporary-session pattern and returns only a status.
            statusInfo.TotalStatus = Consts.SEQUENCE_TOTAL_STATUS_SUCCESS;
            MessageSetup4_8Library.IF.StatusInfoNS.StatusInfo loginStatus;
            string authkey = null;

            try
            {
                // Without a persistent session, a temporary login is attempted first and its
                // failure is recorded.
                if (!IsLogin)
                {
                    loginStatus = Login(ref authkey);
                    AddErrorInfo(loginStatus, ref statusInfo);
                }

                if (statusInfo.TotalStatus == Consts.SEQUENCE_TOTAL_STATUS_SUCCESS)
                {
                    // メッセージ作成
                    MessageSetup4_8Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting
                        appReqExtSetCustomApplicationSetting =
                        Convert.SetCustomApplicationSettingParameter.ToReqMessage(
                        reqSetCustomApplicationSetting);

                    // メッセージ受信インスタンス作成
                    MessageSetup4_8Library.IF.AppResExtSetCustomApplicationSettingNS.AppResExtSetCustomApplicationSetting
                        appResExtSetCustomApplicationSetting =
                        new MessageSetup4_8Library.IF.AppResExtSetCustomApplicationSettingNS.AppResExtSetCustomApplicationSetting();
                    // FunctionVersion and OperatorInfo are assigned after conversion, so the
                    // converter cannot supply them.
                    appReqExtSetCustomApplicationSetting.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetCustomApplicationSetting.OperatorInfo = new MessageSetup4_8Library.IF.AppReqExtSetCustomApplicationSettingNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtSetCustomApplicationSetting.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetCustomApplicationSetting.OperatorInfo.AuthKey = authkey;
                    }

                    // メッセージ送受信
                    loginStatus = m_Main.AppReqExtSetCustomApplicationSetting(
                        appReqExtSetCustomApplicationSetting,
                        ref appResExtSetCustomApplicationSetting);
                    // The send's result is merged. The response body is not used.
                    AddErrorInfo(loginStatus, ref statusInfo);
                }
                return statusInfo;
            }
            finally
            {
                // Closes the temporary session, as in the other authenticated setters.
                if (!IsLogin)
                {
                    //ログアウト処理
                    loginStatus = Logout(authkey);
                    AddErrorInfo(loginStatus, ref statusInfo);
                }
            }
        }

        #endregion

        #region カスタム固有付加取得

        /// <summary>
        /// カスタム固有付加取得
        /// </summary>
        /// <remarks>
        /// 取得項目は、各情報により異なります。<br/>
        /// 主なエラーコード有無は引数のステータスで示す
        /// <list type="bullet">
        /// <item>"000100 | 200": 認証エラー 原因不明</item>
        /// <item>"050100 | 14": ユーザー名またはパスワードが正しくありません。</item>
        /// <item>"050100 | 15": もう少し待ってから、ログインしてください。</item>
        /// <item>"050100 | 16": ユーザー名またはパスワードが正しくありません。<br/>　管理者にお問い合わせください。</item>
        /// <item>"050100 | 18": 認証失敗回数が規定に達しました。<br/>機器をロックします。</item>
        /// <item>"050100 | 19": ロック中です。時間経過後ログインしてください。</item>
        /// <item>"070100 | 200": 認証エラー 原因不明</item>
        /// <item>"070100 | 301": ネットワークエラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 402": 認証基盤が正常に起動しませんでした。</item>
        /// <item>"999999 | 200": DB異常</item>
        /// <item>"999999 | 302": 接続エラー</item>
        /// <item>"999999 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 402": サーバへの接続に失敗しました。<br/>パスワードの確認をしてください。</item>
        /// <item>"999999 | 501": エラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 502": LDAP認証に失敗しました。</item>
        /// <item>"999999 | 302001": サーバへのネットワーク接続に問題があります。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 302003": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 302004": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402001": サーバへのネットワーク接続に問題があります。 ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402002": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 402003": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"900502 | 6": 本体アップデート中の為、当接続先機能はご使用いただけません。管理者にお問い合わせください。</item>
        /// <item>"900502 | 7": 本体情報取得中です。 しばらく待ってから再度開始してください。</item>
        /// <item>"QA0001 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0002 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0003 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0004 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// </list>
        /// </remarks>
        public override IF.StatusInfoNS.StatusInfo GetCustomApplicationSetting(
            SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting
                reqGetCustomApplicationSetting,
            ref SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting
                resGetCustomApplicationSetting)
        {
            // 返却用情報作成
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            // GetCustomApplicationSetting reads without a session, following the same shape as
            // GetLanguageData.
            statusInfo.TotalStatus = Consts.SEQUENCE_TOTAL_STATUS_SUCCESS;
            MessageSetup4_8Library.IF.StatusInfoNS.StatusInfo msgStatus;



            // メッセージ作成
            MessageSetup4_8Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting appReqExtGetCustomApplicationSetting =
                Convert.GetCustomApplicationSettingParameter.ToReqMessage(
                    reqGetCustomApplicationSetting);

            // メッセージ受信インスタンス作成
            MessageSetup4_8Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting appResExtGetCustomApplicationSetting =
                new MessageSetup4_8Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting();
            // Stamped after conversion with the current setting.
            appReqExtGetCustomApplicationSetting.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // メッセージ送受信
            msgStatus = m_Main.AppReqExtGetCustomApplicationSetting(
                appReqExtGetCustomApplicationSetting,
                ref appResExtGetCustomApplicationSetting);
            AddErrorInfo(msgStatus, ref statusInfo);

            // 成功時、レスポンス情報を返却用情報へ設定
            if (statusInfo.TotalStatus == Consts.SEQUENCE_TOTAL_STATUS_SUCCESS)
            {
                // The result is converted and assigned only when the read succeeded.
                resGetCustomApplicationSetting = Convert.GetCustomApplicationSettingParameter.ToResSdkIF(
                    appResExtGetCustomApplicationSetting);
            }

            return statusInfo;
        }

        #endregion

        #region 本体設定

        /// <summary>
        /// 本体設定設定
        /// </summary>
        /// <remarks>
        /// 取得項目は、各情報により異なります。<br/>
        /// 主なエラーコード有無は引数のステータスで示す
        /// <list type="bullet">
        /// <item>"000100 | 200": 認証エラー 原因不明</item>
        /// <item>"050100 | 14": ユーザー名またはパスワードが正しくありません。</item>
        /// <item>"050100 | 15": もう少し待ってから、ログインしてください。</item>
        /// <item>"050100 | 16": ユーザー名またはパスワードが正しくありません。<br/>　管理者にお問い合わせください。</item>
        /// <item>"050100 | 18": 認証失敗回数が規定に達しました。<br/>機器をロックします。</item>
        /// <item>"050100 | 19": ロック中です。時間経過後ログインしてください。</item>
        /// <item>"070100 | 200": 認証エラー 原因不明</item>
        /// <item>"070100 | 301": ネットワークエラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 402": 認証基盤が正常に起動しませんでした。</item>
        /// <item>"999999 | 200": DB異常</item>
        /// <item>"999999 | 302": 接続エラー</item>
        /// <item>"999999 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 402": サーバへの接続に失敗しました。<br/>パスワードの確認をしてください。</item>
        /// <item>"999999 | 501": エラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 502": LDAP認証に失敗しました。</item>
        /// <item>"999999 | 302001": サーバへのネットワーク接続に問題があります。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 302003": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 302004": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402001": サーバへのネットワーク接続に問題があります。 ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402002": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 402003": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"900502 | 6": 本体アップデート中の為、当接続先機能はご使用いただけません。管理者にお問い合わせください。</item>
        /// <item>"900502 | 7": 本体情報取得中です。 しばらく待ってから再度開始してください。</item>
        /// <item>"QA0001 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0002 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0003 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0004 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// </list>
        /// </remarks>
        public override IF.StatusInfoNS.StatusInfo SetDeviceSetting(
            SequenceSetupLibrary.IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting reqSetDeviceSetting)
        {
            // 返却用情報作成
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            // SetDeviceSetting changes device settings under the temporary-session pattern, with
            // nothing returned but the status.
            statusInfo.TotalStatus = Consts.SEQUENCE_TOTAL_STATUS_SUCCESS;
            // Stays null unless the temporary login succeeds, so the finally block sends no logout
            // for a persistent session or after a failed login.
            string authKey = null;

            try
            {
                // Login runs only without a persistent session, and its status is merged directly.
                if (false == IsLogin)
                {
                    AddErrorInfo(this.Login(ref authKey), ref statusInfo);
                }
                if (statusInfo.TotalStatus.Equals(Consts.SEQUENCE_TOTAL_STATUS_SUCCESS))
                {
                    // メッセージ作成
                    MessageSetup4_8Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting appReqExtSetDeviceSetting = null;
                    // The converter builds the message, and version and session data are added
                    // after it.
                    appReqExtSetDeviceSetting =
                        SequenceSetupLibrary.V4_8.Convert.SetDeviceSettingParameter.ToReqMessage(
                        reqSetDeviceSetting);
                    appReqExtSetDeviceSetting.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetDeviceSetting.OperatorInfo = new MessageSetup4_8Library.IF.AppReqExtSetDeviceSettingNS.OperatorInfo();

                    // The key is chosen here, before the message is sent.
                    if (IsLogin)
                    {
                        appReqExtSetDeviceSetting.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetDeviceSetting.OperatorInfo.AuthKey = authKey;
                    }
                    // メッセージ受信インスタンス作成
                    MessageSetup4_8Library.IF.AppResExtSetDeviceSettingNS.AppResExtSetDeviceSetting appResExtSetDeviceSetting =
                        new MessageSetup4_8Library.IF.AppResExtSetDeviceSettingNS.AppResExtSetDeviceSetting();

                    // メッセージ送受信
                    AddErrorInfo(m_Main.AppReqExtSetDeviceSetting(
                        appReqExtSetDeviceSetting,
                        ref appResExtSetDeviceSetting),
                        ref statusInfo);
                }

                // The status covers the login and the setting call. A logout failure may still be
                // appended in finally.
                return statusInfo;
            }
            finally
            {
                // Closes the temporary session after the setting call, or after an exception.
                if (false == IsLogin)
                {
                    AddErrorInfo(this.Logout(authKey), ref statusInfo);
                }
            }
        }

        #endregion

        #region 本体設定取得

        /// <summary>
        /// 本体設定取得
        /// </summary>
        /// <remarks>
        /// 取得項目は、各情報により異なります。<br/>
        /// 主なエラーコード有無は引数のステータスで示す
        /// <list type="bullet">
        /// <item>"000100 | 200": 認証エラー 原因不明</item>
        /// <item>"050100 | 14": ユーザー名またはパスワードが正しくありません。</item>
        /// <item>"050100 | 15": もう少し待ってから、ログインしてください。</item>
        /// <item>"050100 | 16": ユーザー名またはパスワードが正しくありません。<br/>　管理者にお問い合わせください。</item>
        /// <item>"050100 | 18": 認証失敗回数が規定に達しました。<br/>機器をロックします。</item>
        /// <item>"050100 | 19": ロック中です。時間経過後ログインしてください。</item>
        /// <item>"070100 | 200": 認証エラー 原因不明</item>
        /// <item>"070100 | 301": ネットワークエラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 402": 認証基盤が正常に起動しませんでした。</item>
        /// <item>"999999 | 200": DB異常</item>
        /// <item>"999999 | 302": 接続エラー</item>
        /// <item>"999999 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 402": サーバへの接続に失敗しました。<br/>パスワードの確認をしてください。</item>
        /// <item>"999999 | 501": エラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 502": LDAP認証に失敗しました。</item>
        /// <item>"999999 | 302001": サーバへのネットワーク接続に問題があります。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 302003": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 302004": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402001": サーバへのネットワーク接続に問題があります。 ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402002": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 402003": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"900502 | 6": 本体アップデート中の為、当接続先機能はご使用いただけません。管理者にお問い合わせください。</item>
        /// <item>"900502 | 7": 本体情報取得中です。 しばらく待ってから再度開始してください。</item>
        /// <item>"QA0001 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0002 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0003 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0004 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// </list>
        /// </remarks>
        public override IF.StatusInfoNS.StatusInfo GetDeviceSetting(
            SequenceSetupLibrary.IF.ReqGetDeviceSettingNS.ReqGetDeviceSetting reqGetDeviceSetting,
            ref SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting resGetDeviceSetting)
        {
            // 返却用情報作成
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            // Unlike the other reads, GetDeviceSetting needs an authenticated session, so it uses
            // the login, send and logout pattern.
            statusInfo.TotalStatus = Consts.SEQUENCE_TOTAL_STATUS_SUCCESS;
            string authKey = null;

            try
            {
                if (false == IsLogin)
                {
                    AddErrorInfo(this.Login(ref authKey), ref statusInfo);
                }
                if (statusInfo.TotalStatus.Equals(Consts.SEQUENCE_TOTAL_STATUS_SUCCESS))
                {
                    // メッセージ作成
                    MessageSetup4_8Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting appReqExtGetDeviceSetting = null;
                    // Converted from the caller's request first, then given version and session
                    // data.
                    appReqExtGetDeviceSetting =
                        SequenceSetupLibrary.V4_8.Convert.GetDeviceSettingParameter.ToReqMessage(
                        reqGetDeviceSetting);
                    appReqExtGetDeviceSetting.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtGetDeviceSetting.OperatorInfo = new MessageSetup4_8Library.IF.AppReqExtGetDeviceSettingNS.OperatorInfo();
                    // Uses the persistent key when present, otherwise the temporary one from the
                    // login above.
                    if (IsLogin)
                    {
                        appReqExtGetDeviceSetting.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtGetDeviceSetting.OperatorInfo.AuthKey = authKey;
                    }

                    // メッセージ受信インスタンス作成
                    MessageSetup4_8Library.IF.AppResExtGetDeviceSettingNS.AppResExtGetDeviceSetting appResExtGetDeviceSetting =
                        new MessageSetup4_8Library.IF.AppResExtGetDeviceSettingNS.AppResExtGetDeviceSetting();

                    // メッセージ送受信
                    AddErrorInfo(m_Main.AppReqExtGetDeviceSetting(
                        appReqExtGetDeviceSetting,
                        ref appResExtGetDeviceSetting),
                        ref statusInfo);

                    // 成功時、レスポンス情報を返却用情報へ設定
                    if (statusInfo.TotalStatus.Equals(Consts.SEQUENCE_TOTAL_STATUS_SUCCESS))
                    {
                        // The device settings are converted and assigned only on success.
                        resGetDeviceSetting = SequenceSetupLibrary.V4_8.Convert.GetDeviceSettingParameter.ToResSdkIF(
                            appResExtGetDeviceSetting);
                    }
                }
                return statusInfo;
            }
            finally
            {
                // Closes the temporary session after the read.
                if (false == IsLogin)
                {
                    AddErrorInfo(this.Logout(authKey), ref statusInfo);
                }
            }
        }

        #endregion

        #region 本体再起動

        /// <summary>
        /// 本体再起動
        /// </summary>
        /// <remarks>
        /// 取得項目は、各情報により異なります。<br/>
        /// 主なエラーコード有無は引数のステータスで示す
        /// <list type="bullet">
        /// <item>"000100 | 200": 認証エラー 原因不明</item>
        /// <item>"050100 | 14": ユーザー名またはパスワードが正しくありません。</item>
        /// <item>"050100 | 15": もう少し待ってから、ログインしてください。</item>
        /// <item>"050100 | 16": ユーザー名またはパスワードが正しくありません。<br/>　管理者にお問い合わせください。</item>
        /// <item>"050100 | 18": 認証失敗回数が規定に達しました。<br/>機器をロックします。</item>
        /// <item>"050100 | 19": ロック中です。時間経過後ログインしてください。</item>
        /// <item>"070100 | 200": 認証エラー 原因不明</item>
        /// <item>"070100 | 301": ネットワークエラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 402": 認証基盤が正常に起動しませんでした。</item>
        /// <item>"999999 | 200": DB異常</item>
        /// <item>"999999 | 302": 接続エラー</item>
        /// <item>"999999 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 402": サーバへの接続に失敗しました。<br/>パスワードの確認をしてください。</item>
        /// <item>"999999 | 501": エラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 502": LDAP認証に失敗しました。</item>
        /// <item>"999999 | 302001": サーバへのネットワーク接続に問題があります。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 302003": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 302004": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402001": サーバへのネットワーク接続に問題があります。 ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402002": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 402003": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"900502 | 6": 本体アップデート中の為、当接続先機能はご使用いただけません。管理者にお問い合わせください。</item>
        /// <item>"900502 | 7": 本体情報取得中です。 しばらく待ってから再度開始してください。</item>
        /// <item>"QA0001 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0002 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0003 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0004 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// </list>
        /// </remarks>
        public override IF.StatusInfoNS.StatusInfo Reboot(
            SequenceSetupLibrary.IF.ReqRebootNS.ReqReboot reqReboot)
        {
            // 返却用情報作成
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            // Reboot sends a reboot request under a session, but it closes the temporary session
            // under a narrower condition than the other operations.
            statusInfo.TotalStatus = Consts.SEQUENCE_TOTAL_STATUS_SUCCESS;
            string authKey = null;

            try
            {
                // A temporary login happens only without a persistent session, as elsewhere.
                if (false == IsLogin)
                {
                    AddErrorInfo(this.Login(ref authKey), ref statusInfo);
                }
                if (statusInfo.TotalStatus.Equals(Consts.SEQUENCE_TOTAL_STATUS_SUCCESS))
                {
                    // メッセージ作成
                    MessageSetup4_8Library.IF.AppReqExtRebootNS.AppReqExtReboot appReqExtReboot = null;
                    // The converter builds the request, and version and OperatorInfo are added
                    // afterwards.
                    appReqExtReboot =
                        SequenceSetupLibrary.V4_8.Convert.RebootParameter.ToReqMessage(
                        reqReboot);
                    appReqExtReboot.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtReboot.OperatorInfo = new MessageSetup4_8Library.IF.AppReqExtRebootNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtReboot.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtReboot.OperatorInfo.AuthKey = authKey;
                    }
                    // メッセージ受信インスタンス作成
                    MessageSetup4_8Library.IF.AppResExtRebootNS.AppResExtReboot appResExtReboot =
                        new MessageSetup4_8Library.IF.AppResExtRebootNS.AppResExtReboot();

                    // メッセージ送受信
                    AddErrorInfo(m_Main.AppReqExtReboot(
                        appReqExtReboot,
                        ref appResExtReboot),
                        ref statusInfo);
                }
                // Both the reboot status and the login status are in this object when it is
                // returned.
                return statusInfo;
            }
            finally
            {
                // The temporary session is closed only when the combined status equals
                // SEQUENCE_TOTAL_STATUS_FAILURE_NOT_DISCARDED and no persistent session exists.
                // After a successful reboot request, or any other failure status, the key from the
                // local login is not logged out here.
                if (Consts.SEQUENCE_TOTAL_STATUS_FAILURE_NOT_DISCARDED == statusInfo.TotalStatus
                    && false == IsLogin)
                {
                    AddErrorInfo(this.Logout(authKey), ref statusInfo);
                }
            }
        }

        #endregion

        #region アカウント連携情報設定

        /// <summary>
        /// アカウント連携情報設定
        /// </summary>
        /// <remarks>
        /// 取得項目は、各情報により異なります。<br/>
        /// 主なエラーコード有無は引数のステータスで示す
        /// <list type="bullet">
        /// <item>"000100 | 200": 認証エラー 原因不明</item>
        /// <item>"050100 | 14": ユーザー名またはパスワードが正しくありません。</item>
        /// <item>"050100 | 15": もう少し待ってから、ログインしてください。</item>
        /// <item>"050100 | 16": ユーザー名またはパスワードが正しくありません。<br/>　管理者にお問い合わせください。</item>
        /// <item>"050100 | 18": 認証失敗回数が規定に達しました。<br/>機器をロックします。</item>
        /// <item>"050100 | 19": ロック中です。時間経過後ログインしてください。</item>
        /// <item>"070100 | 200": 認証エラー 原因不明</item>
        /// <item>"070100 | 301": ネットワークエラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 402": 認証基盤が正常に起動しませんでした。</item>
        /// <item>"999999 | 200": DB異常</item>
        /// <item>"999999 | 302": 接続エラー</item>
        /// <item>"999999 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 402": サーバへの接続に失敗しました。<br/>パスワードの確認をしてください。</item>
        /// <item>"999999 | 501": エラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 502": LDAP認証に失敗しました。</item>
        /// <item>"999999 | 302001": サーバへのネットワーク接続に問題があります。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 302003": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 302004": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402001": サーバへのネットワーク接続に問題があります。 ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402002": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 402003": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"900502 | 6": 本体アップデート中の為、当接続先機能はご使用いただけません。管理者にお問い合わせください。</item>
        /// <item>"900502 | 7": 本体情報取得中です。 しばらく待ってから再度開始してください。</item>
        /// <item>"QA0001 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0002 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0003 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0004 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// </list>
        /// </remarks>
        public override IF.StatusInfoNS.StatusInfo SetAccountMapConfiguration(
            SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration reqSetAccountMapConfiguration)
        {
            // 返却用情報作成
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            // SetAccountMapConfiguration writes account mapping configuration under the
            // temporary-session pattern.
            statusInfo.TotalStatus = Consts.SEQUENCE_TOTAL_STATUS_SUCCESS;
            string authKey = null;

            try
            {
                if (false == IsLogin)
                {
                    AddErrorInfo(this.Login(ref authKey), ref statusInfo);
                }
                if (statusInfo.TotalStatus.Equals(Consts.SEQUENCE_TOTAL_STATUS_SUCCESS))
                {
                    // メッセージ作成
                    MessageSetup4_8Library.IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration
                        appReqExtSetAccountMapConfiguration = null;
                    // Converted first, then stamped with the current version and an OperatorInfo
                    // holding the chosen key.
                    appReqExtSetAccountMapConfiguration =
                        SequenceSetupLibrary.V4_8.Convert.SetAccountMapConfigurationParameter.ToReqMessage(
                        reqSetAccountMapConfiguration);
                    appReqExtSetAccountMapConfiguration.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetAccountMapConfiguration.OperatorInfo = new MessageSetup4_8Library.IF.AppReqExtSetAccountMapConfigurationNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtSetAccountMapConfiguration.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetAccountMapConfiguration.OperatorInfo.AuthKey = authKey;
                    }

                    // メッセージ受信インスタンス作成
                    MessageSetup4_8Library.IF.AppResExtSetAccountMapConfigurationNS.AppResExtSetAccountMapConfiguration
                        appResExtSetAccountMapConfiguration =
                        new MessageSetup4_8Library.IF.AppResExtSetAccountMapConfigurationNS.AppResExtSetAccountMapConfiguration();

                    // メッセージ送受信
                    AddErrorInfo(m_Main.AppReqExtSetAccountMapConfiguration(
                        appReqExtSetAccountMapConfiguration,
                        ref appResExtSetAccountMapConfiguration),
                        ref statusInfo);
                }
                return statusInfo;
            }
            finally
            {
                // Closes the temporary session after the configuration call.
                if (false == IsLogin)
                {
                    AddErrorInfo(this.Logout(authKey), ref statusInfo);
                }
            }
        }

        #endregion

        #region アカウント連携情報取得

        /// <summary>
        /// アカウント連携情報取得
        /// </summary>
        /// <remarks>
        /// 取得項目は、各情報により異なります。<br/>
        /// 主なエラーコード有無は引数のステータスで示す
        /// <list type="bullet">
        /// <item>"000100 | 200": 認証エラー 原因不明</item>
        /// <item>"050100 | 14": ユーザー名またはパスワードが正しくありません。</item>
        /// <item>"050100 | 15": もう少し待ってから、ログインしてください。</item>
        /// <item>"050100 | 16": ユーザー名またはパスワードが正しくありません。<br/>　管理者にお問い合わせください。</item>
        /// <item>"050100 | 18": 認証失敗回数が規定に達しました。<br/>機器をロックします。</item>
        /// <item>"050100 | 19": ロック中です。時間経過後ログインしてください。</item>
        /// <item>"070100 | 200": 認証エラー 原因不明</item>
        /// <item>"070100 | 301": ネットワークエラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 402": 認証基盤が正常に起動しませんでした。</item>
        /// <item>"999999 | 200": DB異常</item>
        /// <item>"999999 | 302": 接続エラー</item>
        /// <item>"999999 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 402": サーバへの接続に失敗しました。<br/>パスワードの確認をしてください。</item>
        /// <item>"999999 | 501": エラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 502": LDAP認証に失敗しました。</item>
        /// <item>"999999 | 302001": サーバへのネットワーク接続に問題があります。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 302003": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 302004": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402001": サーバへのネットワーク接続に問題があります。 ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402002": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 402003": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"900502 | 6": 本体アップデート中の為、当接続先機能はご使用いただけません。管理者にお問い合わせください。</item>
        /// <item>"900502 | 7": 本体情報取得中です。 しばらく待ってから再度開始してください。</item>
        /// </list>
        /// </remarks>
        public override IF.StatusInfoNS.StatusInfo GetAccountMapConfiguration(
            SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration reqGetAccountMapConfiguration,
            ref SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration resGetAccountMapConfiguration)
        {
            // 返却用情報作成
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            // GetAccountMapConfiguration is a read without a session; only FunctionVersion is
            // added to the converted request.
            statusInfo.TotalStatus = Consts.SEQUENCE_TOTAL_STATUS_SUCCESS;

            // メッセージ作成
            MessageSetup4_8Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration appReqExtGetAccountMapConfiguration =
                null;
            // The null initializer is overwritten immediately by the converter's message.
            appReqExtGetAccountMapConfiguration =
                SequenceSetupLibrary.V4_8.Convert.GetAccountMapConfigurationParameter.ToReqMessage(
                reqGetAccountMapConfiguration);
            appReqExtGetAccountMapConfiguration.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // メッセージ受信インスタンス作成
            MessageSetup4_8Library.IF.AppResExtGetAccountMapConfigurationNS.AppResExtGetAccountMapConfiguration appResExtGetAccountMapConfiguration =
                new MessageSetup4_8Library.IF.AppResExtGetAccountMapConfigurationNS.AppResExtGetAccountMapConfiguration();

            // メッセージ送受信
            AddErrorInfo(m_Main.AppReqExtGetAccountMapConfiguration(
                appReqExtGetAccountMapConfiguration,
                ref appResExtGetAccountMapConfiguration),
                ref statusInfo);

            // 成功時、レスポンス情報
            if (statusInfo.TotalStatus.Equals(Consts.SEQUENCE_TOTAL_STATUS_SUCCESS))
            {
                // On success the caller's ref object is replaced with a freshly converted one.
                resGetAccountMapConfiguration = SequenceSetupLibrary.V4_8.Convert.GetAccountMapConfigurationParameter.ToResSdkIF(
                    appResExtGetAccountMapConfiguration);
            }
            return statusInfo;
        }
        #endregion

        #region アカウント連携情報設定

        /// <summary>
        /// アカウント連携情報設定
        /// </summary>
        /// <remarks>
        /// 取得項目は、各情報により異なります。<br/>
        /// 主なエラーコード有無は引数のステータスで示す
        /// <list type="bullet">
        /// <item>"000100 | 200": 認証エラー 原因不明</item>
        /// <item>"050100 | 14": ユーザー名またはパスワードが正しくありません。</item>
        /// <item>"050100 | 15": もう少し待ってから、ログインしてください。</item>
        /// <item>"050100 | 16": ユーザー名またはパスワードが正しくありません。<br/>　管理者にお問い合わせください。</item>
        /// <item>"050100 | 18": 認証失敗回数が規定に達しました。<br/>機器をロックします。</item>
        /// <item>"050100 | 19": ロック中です。時間経過後ログインしてください。</item>
        /// <item>"070100 | 200": 認証エラー 原因不明</item>
        /// <item>"070100 | 301": ネットワークエラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 402": 認証基盤が正常に起動しませんでした。</item>
        /// <item>"999999 | 200": DB異常</item>
        /// <item>"999999 | 302": 接続エラー</item>
        /// <item>"999999 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 402": サーバへの接続に失敗しました。<br/>パスワードの確認をしてください。</item>
        /// <item>"999999 | 501": エラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 502": LDAP認証に失敗しました。</item>
        /// <item>"999999 | 302001": サーバへのネットワーク接続に問題があります。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 302003": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 302004": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402001": サーバへのネットワーク接続に問題があります。 ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402002": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 402003": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"900502 | 6": 本体アップデート中の為、当接続先機能はご使用いただけません。管理者にお問い合わせください。</item>
        /// <item>"900502 | 7": 本体情報取得中です。 しばらく待ってから再度開始してください。</item>
        /// <item>"QA0001 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0002 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0003 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0004 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// </list>
        /// </remarks>
        public override IF.StatusInfoNS.StatusInfo SetAccountMap(
            SequenceSetupLibrary.IF.ReqSetAccountMapNS.ReqSetAccountMap reqSetAccountMap)
        {
            // 返却用情報作成
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            // SetAccountMap writes account mapping data under the temporary-session pattern and
            // returns only a status.
            statusInfo.TotalStatus = Consts.SEQUENCE_TOTAL_STATUS_SUCCESS;
            string authKey = null;

            try
            {
                if (false == IsLogin)
                {
                    AddErrorInfo(this.Login(ref authKey), ref statusInfo);
                }
                if (statusInfo.TotalStatus.Equals(Consts.SEQUENCE_TOTAL_STATUS_SUCCESS))
                {
                    // メッセージ作成
                    MessageSetup4_8Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap appReqExtSetAccountMap = null;
                    // The converter output receives version and session data before sending.
                    appReqExtSetAccountMap =
                        SequenceSetupLibrary.V4_8.Convert.SetAccountMapParameter.ToReqMessage(
                        reqSetAccountMap);
                    appReqExtSetAccountMap.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetAccountMap.OperatorInfo = new MessageSetup4_8Library.IF.AppReqExtSetAccountMapNS.OperatorInfo();

                    if (IsLogin)
                    {
                        appReqExtSetAccountMap.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetAccountMap.OperatorInfo.AuthKey = authKey;
                    }
                    // メッセージ受信インスタンス作成
                    MessageSetup4_8Library.IF.AppResExtSetAccountMapNS.AppResExtSetAccountMap appResExtSetAccountMap =
                        new MessageSetup4_8Library.IF.AppResExtSetAccountMapNS.AppResExtSetAccountMap();

                    // メッセージ送受信
                    AddErrorInfo(m_Main.AppReqExtSetAccountMap(
                        appReqExtSetAccountMap,
                        ref appResExtSetAccountMap),
                        ref statusInfo);
                }
                return statusInfo;
            }
            finally
            {
                // Closes the temporary session once the mapping call has finished or thrown.
                if (false == IsLogin)
                {
                    AddErrorInfo(this.Logout(authKey), ref statusInfo);
                }
            }
        }

        #endregion

        #region アカウント連携情報取得

        /// <summary>
        /// アカウント連携情報取得
        /// </summary>
        /// <remarks>
        /// 取得項目は、各情報により異なります。<br/>
        /// 主なエラーコード有無は引数のステータスで示す
        /// <list type="bullet">
        /// <item>"000100 | 200": 認証エラー 原因不明</item>
        /// <item>"050100 | 14": ユーザー名またはパスワードが正しくありません。</item>
        /// <item>"050100 | 15": もう少し待ってから、ログインしてください。</item>
        /// <item>"050100 | 16": ユーザー名またはパスワードが正しくありません。<br/>　管理者にお問い合わせください。</item>
        /// <item>"050100 | 18": 認証失敗回数が規定に達しました。<br/>機器をロックします。</item>
        /// <item>"050100 | 19": ロック中です。時間経過後ログインしてください。</item>
        /// <item>"070100 | 200": 認証エラー 原因不明</item>
        /// <item>"070100 | 301": ネットワークエラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 402": 認証基盤が正常に起動しませんでした。</item>
        /// <item>"999999 | 200": DB異常</item>
        /// <item>"999999 | 302": 接続エラー</item>
        /// <item>"999999 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 402": サーバへの接続に失敗しました。<br/>パスワードの確認をしてください。</item>
        /// <item>"999999 | 501": エラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 502": LDAP認証に失敗しました。</item>
        /// <item>"999999 | 302001": サーバへのネットワーク接続に問題があります。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 302003": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 302004": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402001": サーバへのネットワーク接続に問題があります。 ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402002": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 402003": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"900502 | 6": 本体アップデート中の為、当接続先機能はご使用いただけません。管理者にお問い合わせください。</item>
        /// <item>"900502 | 7": 本体情報取得中です。 しばらく待ってから再度開始してください。</item>
        /// </list>
        /// </remarks>
        public override IF.StatusInfoNS.StatusInfo GetAccountMap(
            SequenceSetupLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap reqGetAccountMap,
            ref SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap resGetAccountMap)
        {
            // 返却用情報作成
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            // GetAccountMap is a read without a session, shaped like GetAccountMapConfiguration.
            statusInfo.TotalStatus = Consts.SEQUENCE_TOTAL_STATUS_SUCCESS;

            // メッセージ作成
            MessageSetup4_8Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap appReqExtGetAccountMap =
                null;
            // The converter builds the request from reqGetAccountMap, and FunctionVersion is then
            // stamped.
            appReqExtGetAccountMap =
                SequenceSetupLibrary.V4_8.Convert.GetAccountMapParameter.ToReqMessage(
                reqGetAccountMap);
            appReqExtGetAccountMap.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // メッセージ受信インスタンス作成
            MessageSetup4_8Library.IF.AppResExtGetAccountMapNS.AppResExtGetAccountMap appResExtGetAccountMap =
                new MessageSetup4_8Library.IF.AppResExtGetAccountMapNS.AppResExtGetAccountMap();

            // メッセージ送受信
            AddErrorInfo(m_Main.AppReqExtGetAccountMap(
                appReqExtGetAccountMap,
                ref appResExtGetAccountMap),
                ref statusInfo);

            // 成功時、レスポンス情報
            if (statusInfo.TotalStatus.Equals(Consts.SEQUENCE_TOTAL_STATUS_SUCCESS))
            {
                // On success the caller's ref object is replaced with the converted mapping data.
                resGetAccountMap = SequenceSetupLibrary.V4_8.Convert.GetAccountMapParameter.ToResSdkIF(
                    appResExtGetAccountMap);
            }
            return statusInfo;
        }
        #endregion

        #region ログイン
        /// <summary>
        /// ログイン
        /// </summary>
        /// <remarks>
        /// 取得項目は、各情報により異なります。<br/>
        /// 主なエラーコード有無は引数のステータスで示す
        /// <list type="bullet">
        /// <item>"000100 | 200": 認証エラー 原因不明</item>
        /// <item>"050100 | 14": ユーザー名またはパスワードが正しくありません。</item>
        /// <item>"050100 | 15": もう少し待ってから、ログインしてください。</item>
        /// <item>"050100 | 16": ユーザー名またはパスワードが正しくありません。<br/>　管理者にお問い合わせください。</item>
        /// <item>"050100 | 18": 認証失敗回数が規定に達しました。<br/>機器をロックします。</item>
        /// <item>"050100 | 19": ロック中です。時間経過後ログインしてください。</item>
        /// <item>"070100 | 200": 認証エラー 原因不明</item>
        /// <item>"070100 | 301": ネットワークエラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 402": 認証基盤が正常に起動しませんでした。</item>
        /// <item>"999999 | 200": DB異常</item>
        /// <item>"999999 | 302": 接続エラー</item>
        /// <item>"999999 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 402": サーバへの接続に失敗しました。<br/>パスワードの確認をしてください。</item>
        /// <item>"999999 | 501": エラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 502": LDAP認証に失敗しました。</item>
        /// <item>"999999 | 302001": サーバへのネットワーク接続に問題があります。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 302003": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 302004": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402001": サーバへのネットワーク接続に問題があります。 ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402002": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 402003": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"900502 | 6": 本体アップデート中の為、当接続先機能はご使用いただけません。管理者にお問い合わせください。</item>
        /// <item>"900502 | 7": 本体情報取得中です。 しばらく待ってから再度開始してください。</item>
        /// </list>
        /// </remarks>
        public override IF.StatusInfoNS.StatusInfo Login()
        {
            // 返却用情報作成
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            // The public Login opens the persistent session that later operations reuse instead of
            // logging in per call.
            statusInfo.TotalStatus = Consts.SEQUENCE_TOTAL_STATUS_SUCCESS;

            // An existing session is closed first, so two keys are never held; the new login
            // replaces the old key.
            if (IsLogin)
            {   
                // Uses the current key, and the private Logout's status is merged into this call's
                // status.
                AddErrorInfo(this.Logout(this.m_Authkey), ref statusInfo);

                // If the logout ends at SEQUENCE_TOTAL_STATUS_FAILURE_NOT_DISCARDED, Login returns
                // at once and keeps the old key, so IsLogin stays true. Any other logout result,
                // success or a different failure, falls through, clears the key and logs in again.
                if (statusInfo.TotalStatus == Consts.SEQUENCE_TOTAL_STATUS_FAILURE_NOT_DISCARDED)
                {
                    return statusInfo;
                }

                // The key is cleared before the new login. If that login then fails, m_Authkey
                // stays empty and IsLogin reports false.
                this.m_Authkey = string.Empty;
            }

            // Passing the field by ref lets the private Login write the new key straight into
            // m_Authkey, but only on success. Credential gaps throw from the private Login instead
            // of producing a status.
            AddErrorInfo(this.Login(ref this.m_Authkey), ref statusInfo);

            return statusInfo;
        }
        #endregion

        #region ログアウト

        /// <summary>
        /// ログアウト
        /// </summary>
        /// <remarks>
        /// 取得項目は、各情報により異なります。<br/>
        /// 主なエラーコード有無は引数のステータスで示す
        /// <list type="bullet">
        /// <item>"000100 | 200": 認証エラー 原因不明</item>
        /// <item>"050100 | 14": ユーザー名またはパスワードが正しくありません。</item>
        /// <item>"050100 | 15": もう少し待ってから、ログインしてください。</item>
        /// <item>"050100 | 16": ユーザー名またはパスワードが正しくありません。<br/>　管理者にお問い合わせください。</item>
        /// <item>"050100 | 18": 認証失敗回数が規定に達しました。<br/>機器をロックします。</item>
        /// <item>"050100 | 19": ロック中です。時間経過後ログインしてください。</item>
        /// <item>"070100 | 200": 認証エラー 原因不明</item>
        /// <item>"070100 | 301": ネットワークエラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 402": 認証基盤が正常に起動しませんでした。</item>
        /// <item>"999999 | 200": DB異常</item>
        /// <item>"999999 | 302": 接続エラー</item>
        /// <item>"999999 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 402": サーバへの接続に失敗しました。<br/>パスワードの確認をしてください。</item>
        /// <item>"999999 | 501": エラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 502": LDAP認証に失敗しました。</item>
        /// <item>"999999 | 302001": サーバへのネットワーク接続に問題があります。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 302003": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 302004": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402001": サーバへのネットワーク接続に問題があります。 ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402002": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 402003": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"900502 | 6": 本体アップデート中の為、当接続先機能はご使用いただけません。管理者にお問い合わせください。</item>
        /// <item>"900502 | 7": 本体情報取得中です。 しばらく待ってから再度開始してください。</item>
        /// </list>
        /// </remarks>
        public override IF.StatusInfoNS.StatusInfo Logout()
        {
            // 返却用情報作成
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            // The public Logout closes the persistent session, if there is one, and clears
            // m_Authkey only when the logout succeeded.
            statusInfo.TotalStatus = Consts.SEQUENCE_TOTAL_STATUS_SUCCESS;

            // With no session open nothing is sent, and the call reports success. Calling Logout
            // twice is therefore harmless.
            if (false == IsLogin)
            {
                statusInfo.TotalStatus = Consts.SEQUENCE_TOTAL_STATUS_SUCCESS;
                return statusInfo;
            }
            // Sends the logout with the stored key, and any error it returns is merged.
            AddErrorInfo(this.Logout(this.m_Authkey), ref statusInfo);

            // The key is dropped only while the combined status is still success. A logout whose
            // error was recorded leaves IsLogin true, so Logout or Login can retry with the same
            // key.
            if (statusInfo.TotalStatus == Consts.SEQUENCE_TOTAL_STATUS_SUCCESS)
            {
                this.m_Authkey = string.Empty;
            }

            return statusInfo;
        }
        #endregion

        #region アイコン削除

        /// <summary>
        /// アイコン削除
        /// </summary>
        /// <remarks>
        /// 取得項目は、各情報により異なります。<br/>
        /// 主なエラーコード有無は引数のステータスで示す
        /// <list type="bullet">
        /// <item>"000100 | 200": 認証エラー 原因不明</item>
        /// <item>"050100 | 14": ユーザー名またはパスワードが正しくありません。</item>
        /// <item>"050100 | 15": もう少し待ってから、ログインしてください。</item>
        /// <item>"050100 | 16": ユーザー名またはパスワードが正しくありません。<br/>　管理者にお問い合わせください。</item>
        /// <item>"050100 | 18": 認証失敗回数が規定に達しました。<br/>機器をロックします。</item>
        /// <item>"050100 | 19": ロック中です。時間経過後ログインしてください。</item>
        /// <item>"070100 | 200": 認証エラー 原因不明</item>
        /// <item>"070100 | 301": ネットワークエラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 402": 認証基盤が正常に起動しませんでした。</item>
        /// <item>"999999 | 200": DB異常</item>
        /// <item>"999999 | 302": 接続エラー</item>
        /// <item>"999999 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 402": サーバへの接続に失敗しました。<br/>パスワードの確認をしてください。</item>
        /// <item>"999999 | 501": エラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 502": LDAP認証に失敗しました。</item>
        /// <item>"999999 | 302001": サーバへのネットワーク接続に問題があります。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 302003": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 302004": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402001": サーバへのネットワーク接続に問題があります。 ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402002": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 402003": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"900502 | 6": 本体アップデート中の為、当接続先機能はご使用いただけません。管理者にお問い合わせください。</item>
        /// <item>"900502 | 7": 本体情報取得中です。 しばらく待ってから再度開始してください。</item>
        /// <item>"QA0001 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0002 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0003 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0004 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// </list>
        /// </remarks>
        public override IF.StatusInfoNS.StatusInfo DeleteIcon(
            SequenceSetupLibrary.IF.ReqDeleteIconNS.ReqDeleteIcon reqDeleteIcon)
        {
            // 返却用情報作成
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            // DeleteIcon removes an icon under the temporary-session pattern and returns only a
            // status.
            statusInfo.TotalStatus = Consts.SEQUENCE_TOTAL_STATUS_SUCCESS;
            MessageSetup4_8Library.IF.StatusInfoNS.StatusInfo msgStatus;
            string authKey = null;

            try
            {
                // A temporary session is opened only without a persistent one, and its failure
                // skips the delete.
                if (false == IsLogin)
                {
                    msgStatus = Login(ref authKey);
                    AddErrorInfo(msgStatus, ref statusInfo);
                }

                if (statusInfo.TotalStatus == Consts.SEQUENCE_TOTAL_STATUS_SUCCESS)
                {
                    // メッセージ作成
                    MessageSetup4_8Library.IF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon appReqExtDeleteIcon =
                        Convert.DeleteIconParameter.ToReqMessage(
                            reqDeleteIcon);

                    // メッセージ受信インスタンス作成
                    MessageSetup4_8Library.IF.AppResExtDeleteIconNS.AppResExtDeleteIcon appResExtDeleteIcon =
                        new MessageSetup4_8Library.IF.AppResExtDeleteIconNS.AppResExtDeleteIcon();
                    // The converted message receives version and OperatorInfo after conversion.
                    appReqExtDeleteIcon.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtDeleteIcon.OperatorInfo = new MessageSetup4_8Library.IF.AppReqExtDeleteIconNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtDeleteIcon.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtDeleteIcon.OperatorInfo.AuthKey = authKey;
                    }

                    // メッセージ送受信
                    msgStatus = m_Main.AppReqExtDeleteIcon(appReqExtDeleteIcon, ref appResExtDeleteIcon);
                    AddErrorInfo(msgStatus, ref statusInfo);
                }
                return statusInfo;
            }
            finally
            {
                // Closes the temporary session, if any, after the delete.
                if (!IsLogin)
                {
                    //ログアウト処理
                    msgStatus = Logout(authKey);
                    AddErrorInfo(msgStatus, ref statusInfo);
                }
            }
        }

        #endregion
        #region BrowserConfigure
        #region Certificates
        #region ブラウザ用証明書設定
        /// <summary>
        /// ブラウザ用証明書設定
        /// </summary>
        /// <remarks>
        /// 取得項目は、各情報により異なります。<br/>
        /// 主なエラーコード有無は引数のステータスで示す
        /// <list type="bullet">
        /// <item>"000100 | 200": 認証エラー 原因不明</item>
        /// <item>"050100 | 14": ユーザー名またはパスワードが正しくありません。</item>
        /// <item>"050100 | 15": もう少し待ってから、ログインしてください。</item>
        /// <item>"050100 | 16": ユーザー名またはパスワードが正しくありません。<br/>　管理者にお問い合わせください。</item>
        /// <item>"050100 | 18": 認証失敗回数が規定に達しました。<br/>機器をロックします。</item>
        /// <item>"050100 | 19": ロック中です。時間経過後ログインしてください。</item>
        /// <item>"070100 | 200": 認証エラー 原因不明</item>
        /// <item>"070100 | 301": ネットワークエラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 402": 認証基盤が正常に起動しませんでした。</item>
        /// <item>"999999 | 200": DB異常</item>
        /// <item>"999999 | 302": 接続エラー</item>
        /// <item>"999999 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 402": サーバへの接続に失敗しました。<br/>パスワードの確認をしてください。</item>
        /// <item>"999999 | 501": エラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 502": LDAP認証に失敗しました。</item>
        /// <item>"999999 | 302001": サーバへのネットワーク接続に問題があります。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 302003": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 302004": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402001": サーバへのネットワーク接続に問題があります。 ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402002": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 402003": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"900502 | 6": 本体アップデート中の為、当接続先機能はご使用いただけません。管理者にお問い合わせください。</item>
        /// <item>"900502 | 7": 本体情報取得中です。 しばらく待ってから再度開始してください。</item>
        /// <item>"QA0001 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0002 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0003 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0004 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// </list>
        /// </remarks>
        public override IF.StatusInfoNS.StatusInfo SetBrowserCertificate(
            SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate reqSetBrowserCertificate,
            ref SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate resSetBrowserCertificate)
        {
            // 返却用情報作成
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            // SetBrowserCertificate uploads a certificate under the temporary-session pattern and
            // converts the device's response into resSetBrowserCertificate.
            statusInfo.TotalStatus = Consts.SEQUENCE_TOTAL_STATUS_SUCCESS;
            MessageSetup4_8Library.IF.StatusInfoNS.StatusInfo msgStatus;
            string authKey = null;

            try
            {
                if (false == IsLogin)
                {
                    msgStatus = Login(ref authKey);
                    AddErrorInfo(msgStatus, ref statusInfo);
                }

                if (statusInfo.TotalStatus == Consts.SEQUENCE_TOTAL_STATUS_SUCCESS)
                {
                    // メッセージ作成
                    MessageSetup4_8Library.IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate appReqExtSetBrowserCertificate =
                        Convert.SetBrowserCertificateParameter.ToReqMessage(
                            reqSetBrowserCertificate);

                    // メッセージ受信インスタンス作成
                    MessageSetup4_8Library.IF.AppResExtSetBrowserCertificateNS.AppResExtSetBrowserCertificate appResExtSetBrowserCertificate =
                        new MessageSetup4_8Library.IF.AppResExtSetBrowserCertificateNS.AppResExtSetBrowserCertificate();
                    // These fields are copied explicitly after conversion, so the caller's values
                    // for type, password, file name and signed form are the ones sent, whatever
                    // the converter set.
                    appReqExtSetBrowserCertificate.CertificateType = reqSetBrowserCertificate.CertificateType;
                    appReqExtSetBrowserCertificate.Password = reqSetBrowserCertificate.Password;
                    appReqExtSetBrowserCertificate.FileName = reqSetBrowserCertificate.FileName;
                    appReqExtSetBrowserCertificate.theSignedForm = reqSetBrowserCertificate.theSignedForm;
                    appReqExtSetBrowserCertificate.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetBrowserCertificate.OperatorInfo = new MessageSetup4_8Library.IF.AppReqExtSetBrowserCertificateNS.OperatorInfo();
                    // The caller's FileStream is attached to the message for sending. Its lifetime
                    // stays with the caller.
                    appReqExtSetBrowserCertificate.FileStream = reqSetBrowserCertificate.FileStream;
                    if (IsLogin)
                    {
                        appReqExtSetBrowserCertificate.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetBrowserCertificate.OperatorInfo.AuthKey = authKey;
                    }

                    // メッセージ送受信
                    msgStatus = m_Main.AppReqExtSetBrowserCertificate(appReqExtSetBrowserCertificate, ref appResExtSetBrowserCertificate);
                    AddErrorInfo(msgStatus, ref statusInfo);
                    // The response is converted only on success. The null test guards against
                    // m_Main replacing the response through its ref parameter with null.
                    if (statusInfo.TotalStatus == Consts.SEQUENCE_TOTAL_STATUS_SUCCESS && appResExtSetBrowserCertificate != null)
                    {
                        // The caller's ref object is replaced rather than mutated, so the caller
                        // may pass null.
                        resSetBrowserCertificate = Convert.SetBrowserCertificateParameter.ToResSdkIF(
                            appResExtSetBrowserCertificate);
                    }
                }
                return statusInfo;
            }
            finally
            {
                // Closes the temporary session after the upload.
                if (!IsLogin)
                {
                    //ログアウト処理
                    msgStatus = Logout(authKey);
                    AddErrorInfo(msgStatus, ref statusInfo);
                }
            }
        }
        #endregion
        #region ブラウザ用証明書リスト取得
        /// <summary>
        /// ブラウザ用証明書リスト取得
        /// </summary>
        /// <remarks>
        /// 取得項目は、各情報により異なります。<br/>
        /// 主なエラーコード有無は引数のステータスで示す
        /// <list type="bullet">
        /// <item>"000100 | 200": 認証エラー 原因不明</item>
        /// <item>"050100 | 14": ユーザー名またはパスワードが正しくありません。</item>
        /// <item>"050100 | 15": もう少し待ってから、ログインしてください。</item>
        /// <item>"050100 | 16": ユーザー名またはパスワードが正しくありません。<br/>　管理者にお問い合わせください。</item>
        /// <item>"050100 | 18": 認証失敗回数が規定に達しました。<br/>機器をロックします。</item>
        /// <item>"050100 | 19": ロック中です。時間経過後ログインしてください。</item>
        /// <item>"070100 | 200": 認証エラー 原因不明</item>
        /// <item>"070100 | 301": ネットワークエラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 402": 認証基盤が正常に起動しませんでした。</item>
        /// <item>"999999 | 200": DB異常</item>
        /// <item>"999999 | 302": 接続エラー</item>
        /// <item>"999999 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 402": サーバへの接続に失敗しました。<br/>パスワードの確認をしてください。</item>
        /// <item>"999999 | 501": エラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 502": LDAP認証に失敗しました。</item>
        /// <item>"999999 | 302001": サーバへのネットワーク接続に問題があります。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 302003": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 302004": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402001": サーバへのネットワーク接続に問題があります。 ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402002": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 402003": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"900502 | 6": 本体アップデート中の為、当接続先機能はご使用いただけません。管理者にお問い合わせください。</item>
        /// <item>"900502 | 7": 本体情報取得中です。 しばらく待ってから再度開始してください。</item>
        /// </list>
        /// </remarks>
        public override IF.StatusInfoNS.StatusInfo GetBrowserCertificateList(
            SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList reqGetBrowserCertificateList,
            ref SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList resGetBrowserCertificateList)
        {
            // 返却用情報作成
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            // GetBrowserCertificateList requires a session, so it uses the login, send and logout
            // pattern even though it only reads.
            statusInfo.TotalStatus = Consts.SEQUENCE_TOTAL_STATUS_SUCCESS;
            MessageSetup4_8Library.IF.StatusInfoNS.StatusInfo msgStatus;
            string authKey = null;

            try
            {
                if (false == IsLogin)
                {
                    msgStatus = Login(ref authKey);
                    AddErrorInfo(msgStatus, ref statusInfo);
                }

                if (statusInfo.TotalStatus == Consts.SEQUENCE_TOTAL_STATUS_SUCCESS)
                {
                    // メッセージ作成
                    MessageSetup4_8Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList appReqExtGetBrowserCertificateList =
                        Convert.GetBrowserCertificateListParameter.ToReqMessage(
                            reqGetBrowserCertificateList);

                    // メッセージ受信インスタンス作成
                    MessageSetup4_8Library.IF.AppResExtGetBrowserCertificateListNS.AppResExtGetBrowserCertificateList appResExtGetBrowserCertificateList =
                        new MessageSetup4_8Library.IF.AppResExtGetBrowserCertificateListNS.AppResExtGetBrowserCertificateList();
                    // The certificate type is copied after conversion, so the caller's value is
                    // sent regardless of the converter.
                    appReqExtGetBrowserCertificateList.CertificateType = reqGetBrowserCertificateList.CertificateType;
                    appReqExtGetBrowserCertificateList.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtGetBrowserCertificateList.OperatorInfo = new MessageSetup4_8Library.IF.AppReqExtGetBrowserCertificateListNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtGetBrowserCertificateList.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtGetBrowserCertificateList.OperatorInfo.AuthKey = authKey;
                    }

                    // メッセージ送受信
                    msgStatus = m_Main.AppReqExtGetBrowserCertificateList(appReqExtGetBrowserCertificateList, ref appResExtGetBrowserCertificateList);
                    AddErrorInfo(msgStatus, ref statusInfo);
                    // The list is converted only on success and when m_Main left a non-null
                    // response.
                    if (statusInfo.TotalStatus == Consts.SEQUENCE_TOTAL_STATUS_SUCCESS && appResExtGetBrowserCertificateList != null)
                    {
                        resGetBrowserCertificateList = Convert.GetBrowserCertificateListParameter.ToResSdkIF(
                            appResExtGetBrowserCertificateList);
                    }
                }
                return statusInfo;
            }
            finally
            {
                // Closes the temporary session after the list read.
                if (!IsLogin)
                {
                    //ログアウト処理
                    msgStatus = Logout(authKey);
                    AddErrorInfo(msgStatus, ref statusInfo);
                }
            }
        }
        #endregion
        #region ブラウザ用証明書削除
        /// <summary>
        /// ブラウザ用証明書削除
        /// </summary>
        /// <remarks>
        /// 取得項目は、各情報により異なります。<br/>
        /// 主なエラーコード有無は引数のステータスで示す
        /// <list type="bullet">
        /// <item>"000100 | 200": 認証エラー 原因不明</item>
        /// <item>"050100 | 14": ユーザー名またはパスワードが正しくありません。</item>
        /// <item>"050100 | 15": もう少し待ってから、ログインしてください。</item>
        /// <item>"050100 | 16": ユーザー名またはパスワードが正しくありません。<br/>　管理者にお問い合わせください。</item>
        /// <item>"050100 | 18": 認証失敗回数が規定に達しました。<br/>機器をロックします。</item>
        /// <item>"050100 | 19": ロック中です。時間経過後ログインしてください。</item>
        /// <item>"070100 | 200": 認証エラー 原因不明</item>
        /// <item>"070100 | 301": ネットワークエラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 402": 認証基盤が正常に起動しませんでした。</item>
        /// <item>"999999 | 200": DB異常</item>
        /// <item>"999999 | 302": 接続エラー</item>
        /// <item>"999999 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 402": サーバへの接続に失敗しました。<br/>パスワードの確認をしてください。</item>
        /// <item>"999999 | 501": エラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 502": LDAP認証に失敗しました。</item>
        /// <item>"999999 | 302001": サーバへのネットワーク接続に問題があります。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 302003": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 302004": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402001": サーバへのネットワーク接続に問題があります。 ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402002": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 402003": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"900502 | 6": 本体アップデート中の為、当接続先機能はご使用いただけません。管理者にお問い合わせください。</item>
        /// <item>"900502 | 7": 本体情報取得中です。 しばらく待ってから再度開始してください。</item>
        /// <item>"QA0001 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0002 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0003 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0004 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// </list>
        /// </remarks>
        public override IF.StatusInfoNS.StatusInfo DeleteBrowserCertificate(
            SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate reqDeleteBrowserCertificate)
        {
            // 返却用情報作成
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            // DeleteBrowserCertificate removes one certificate by ID under the temporary-session
            // pattern.
            statusInfo.TotalStatus = Consts.SEQUENCE_TOTAL_STATUS_SUCCESS;
            MessageSetup4_8Library.IF.StatusInfoNS.StatusInfo msgStatus;
            string authKey = null;

            try
            {
                if (false == IsLogin)
                {
                    msgStatus = Login(ref authKey);
                    AddErrorInfo(msgStatus, ref statusInfo);
                }

                if (statusInfo.TotalStatus == Consts.SEQUENCE_TOTAL_STATUS_SUCCESS)
                {
                    // メッセージ作成
                    MessageSetup4_8Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate appReqExtDeleteBrowserCertificate =
                        Convert.DeleteBrowserCertificateParameter.ToReqMessage(
                            reqDeleteBrowserCertificate);

                    // メッセージ受信インスタンス作成
                    MessageSetup4_8Library.IF.AppResExtDeleteBrowserCertificateNS.AppResExtDeleteBrowserCertificate appResExtDeleteBrowserCertificate =
                        new MessageSetup4_8Library.IF.AppResExtDeleteBrowserCertificateNS.AppResExtDeleteBrowserCertificate();
                    // The caller's CertificateID is copied after conversion, so it decides which
                    // certificate is deleted.
                    appReqExtDeleteBrowserCertificate.CertificateID = reqDeleteBrowserCertificate.CertificateID;
                    appReqExtDeleteBrowserCertificate.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtDeleteBrowserCertificate.OperatorInfo = new MessageSetup4_8Library.IF.AppReqExtDeleteBrowserCertificateNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtDeleteBrowserCertificate.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtDeleteBrowserCertificate.OperatorInfo.AuthKey = authKey;
                    }

                    // メッセージ送受信
                    msgStatus = m_Main.AppReqExtDeleteBrowserCertificate(appReqExtDeleteBrowserCertificate, ref appResExtDeleteBrowserCertificate);
                    AddErrorInfo(msgStatus, ref statusInfo);
                }
                return statusInfo;
            }
            finally
            {
                // Closes the temporary session after the delete.
                if (!IsLogin)
                {
                    //ログアウト処理
                    msgStatus = Logout(authKey);
                    AddErrorInfo(msgStatus, ref statusInfo);
                }
            }
        }
        #endregion
        #endregion
        #region Application
        #region ブラウザ用アプリケーション証明書設定
        /// <summary>
        /// ブラウザ用アプリケーション証明書設定
        /// </summary>
        /// <remarks>
        /// 取得項目は、各情報により異なります。<br/>
        /// 主なエラーコード有無は引数のステータスで示す
        /// <list type="bullet">
        /// <item>"000100 | 200": 認証エラー 原因不明</item>
        /// <item>"050100 | 14": ユーザー名またはパスワードが正しくありません。</item>
        /// <item>"050100 | 15": もう少し待ってから、ログインしてください。</item>
        /// <item>"050100 | 16": ユーザー名またはパスワードが正しくありません。<br/>　管理者にお問い合わせください。</item>
        /// <item>"050100 | 18": 認証失敗回数が規定に達しました。<br/>機器をロックします。</item>
        /// <item>"050100 | 19": ロック中です。時間経過後ログインしてください。</item>
        /// <item>"070100 | 200": 認証エラー 原因不明</item>
        /// <item>"070100 | 301": ネットワークエラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 402": 認証基盤が正常に起動しませんでした。</item>
        /// <item>"999999 | 200": DB異常</item>
        /// <item>"999999 | 302": 接続エラー</item>
        /// <item>"999999 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 402": サーバへの接続に失敗しました。<br/>パスワードの確認をしてください。</item>
        /// <item>"999999 | 501": エラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 502": LDAP認証に失敗しました。</item>
        /// <item>"999999 | 302001": サーバへのネットワーク接続に問題があります。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 302003": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 302004": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402001": サーバへのネットワーク接続に問題があります。 ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402002": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 402003": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"900502 | 6": 本体アップデート中の為、当接続先機能はご使用いただけません。管理者にお問い合わせください。</item>
        /// <item>"900502 | 7": 本体情報取得中です。 しばらく待ってから再度開始してください。</item>
        /// <item>"QA0001 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0002 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0003 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0004 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// </list>
        /// </remarks>
        public override IF.StatusInfoNS.StatusInfo SetBrowserApplicationCertificate(
            SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate reqSetBrowserApplicationCertificate)
        {
            // 返却用情報作成
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            // SetBrowserApplicationCertificate uploads a certificate tied to a registered
            // application under the temporary-session pattern.
            statusInfo.TotalStatus = Consts.SEQUENCE_TOTAL_STATUS_SUCCESS;
            MessageSetup4_8Library.IF.StatusInfoNS.StatusInfo msgStatus;
            string authKey = null;

            try
            {
                if (false == IsLogin)
                {
                    msgStatus = Login(ref authKey);
                    AddErrorInfo(msgStatus, ref statusInfo);
                }

                if (statusInfo.TotalStatus == Consts.SEQUENCE_TOTAL_STATUS_SUCCESS)
                {
                    // メッセージ作成
                    MessageSetup4_8Library.IF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate appReqExtSetBrowserApplicationCertificate =
                        Convert.SetBrowserApplicationCertificateParameter.ToReqMessage(
                            reqSetBrowserApplicationCertificate);

                    // メッセージ受信インスタンス作成
                    MessageSetup4_8Library.IF.AppResExtSetBrowserApplicationCertificateNS.AppResExtSetBrowserApplicationCertificate appResExtSetBrowserApplicationCertificate =
                        new MessageSetup4_8Library.IF.AppResExtSetBrowserApplicationCertificateNS.AppResExtSetBrowserApplicationCertificate();
                    // Writes into the converter's ApplicationRegistration without creating one, so
                    // ToReqMessage must already have populated it. The caller's
                    // ApplicationRegistration must also be non-null.
                    appReqExtSetBrowserApplicationCertificate.ApplicationRegistration.ID = reqSetBrowserApplicationCertificate.ApplicationRegistration.ID;
                    appReqExtSetBrowserApplicationCertificate.ApplicationRegistration.No = reqSetBrowserApplicationCertificate.ApplicationRegistration.No;
                    // Password, file name and signed form are copied after conversion, so the
                    // caller's values are the ones sent.
                    appReqExtSetBrowserApplicationCertificate.Password = reqSetBrowserApplicationCertificate.Password;
                    appReqExtSetBrowserApplicationCertificate.FileName = reqSetBrowserApplicationCertificate.FileName;
                    appReqExtSetBrowserApplicationCertificate.theSignedForm = reqSetBrowserApplicationCertificate.theSignedForm;
                    appReqExtSetBrowserApplicationCertificate.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetBrowserApplicationCertificate.OperatorInfo = new MessageSetup4_8Library.IF.AppReqExtSetBrowserApplicationCertificateNS.OperatorInfo();
                    // The caller's stream is passed to the message. Opening and disposing of it
                    // remain the caller's job.
                    appReqExtSetBrowserApplicationCertificate.FileStream = reqSetBrowserApplicationCertificate.FileStream;
                    if (IsLogin)
                    {
                        appReqExtSetBrowserApplicationCertificate.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetBrowserApplicationCertificate.OperatorInfo.AuthKey = authKey;
                    }

                    // メッセージ送受信
                    msgStatus = m_Main.AppReqExtSetBrowserApplicationCertificate(appReqExtSetBrowserApplicationCertificate, ref appResExtSetBrowserApplicationCertificate);
                    AddErrorInfo(msgStatus, ref statusInfo);
                }
                return statusInfo;
            }
            finally
            {
                // Closes the temporary session after the upload.
                if (!IsLogin)
                {
                    //ログアウト処理
                    msgStatus = Logout(authKey);
                    AddErrorInfo(msgStatus, ref statusInfo);
                }
            }
        }
        #endregion
        #region ブラウザ用アプリケーション証明書取得
        /// <summary>
        /// ブラウザ用アプリケーション証明書取得
        /// </summary>
        /// <remarks>
        /// 取得項目は、各情報により異なります。<br/>
        /// 主なエラーコード有無は引数のステータスで示す
        /// <list type="bullet">
        /// <item>"000100 | 200": 認証エラー 原因不明</item>
        /// <item>"050100 | 14": ユーザー名またはパスワードが正しくありません。</item>
        /// <item>"050100 | 15": もう少し待ってから、ログインしてください。</item>
        /// <item>"050100 | 16": ユーザー名またはパスワードが正しくありません。<br/>　管理者にお問い合わせください。</item>
        /// <item>"050100 | 18": 認証失敗回数が規定に達しました。<br/>機器をロックします。</item>
        /// <item>"050100 | 19": ロック中です。時間経過後ログインしてください。</item>
        /// <item>"070100 | 200": 認証エラー 原因不明</item>
        /// <item>"070100 | 301": ネットワークエラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"070100 | 402": 認証基盤が正常に起動しませんでした。</item>
        /// <item>"999999 | 200": DB異常</item>
        /// <item>"999999 | 302": 接続エラー</item>
        /// <item>"999999 | 401": ネットワークへの接続に失敗しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 402": サーバへの接続に失敗しました。<br/>パスワードの確認をしてください。</item>
        /// <item>"999999 | 501": エラーが発生しました。<br/>お手数ですが、再度入力してください。</item>
        /// <item>"999999 | 502": LDAP認証に失敗しました。</item>
        /// <item>"999999 | 302001": サーバへのネットワーク接続に問題があります。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 302003": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 302004": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402001": サーバへのネットワーク接続に問題があります。 ネットワーク管理者にお問い合わせください。</item>
        /// <item>"999999 | 402002": 認証情報取得に失敗しました。管理者にお問い合わせください。</item>
        /// <item>"999999 | 402003": 認証サーバのルート証明書認証でエラーが発生しました。ネットワーク管理者にお問い合わせください。</item>
        /// <item>"900502 | 6": 本体アップデート中の為、当接続先機能はご使用いただけません。管理者にお問い合わせください。</item>
        /// <item>"900502 | 7": 本体情報取得中です。 しばらく待ってから再度開始してください。</item>
        /// <item>"QA0001 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0002 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0003 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// <item>"QA0004 | 1": サーバ内部で異常(InnerException)が発生しました。</item>
        /// </list>
        /// </remarks>
        public override IF.StatusInfoNS.StatusInfo GetBrowserApplicationCertificate(
            SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate reqGetBrowserApplicationCertificate,
            ref SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate resGetBrowserApplicationCertificate)
        {
            // 返却用情報作成
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            // GetBrowserApplicationCertificate reads an application's certificate under a session
            // and passes the returned stream to the caller.
            statusInfo.TotalStatus = Consts.SEQUENCE_TOTAL_STATUS_SUCCESS;
            MessageSetup4_8Library.IF.StatusInfoNS.StatusInfo msgStatus;
            string authKey = null;

            try
            {
                if (false == IsLogin)
                {
                    msgStatus = Login(ref authKey);
                    AddErrorInfo(msgStatus, ref statusInfo);
                }

                if (statusInfo.TotalStatus == Consts.SEQUENCE_TOTAL_STATUS_SUCCESS)
                {
                    // メッセージ作成
                    MessageSetup4_8Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate appReqExtGetBrowserApplicationCertificate =
                        Convert.GetBrowserApplicationCertificateParameter.ToReqMessage(
                            reqGetBrowserApplicationCertificate);

                    // メッセージ受信インスタンス作成
                    MessageSetup4_8Library.IF.AppResExtGetBrowserApplicationCertificateNS.AppResExtGetBrowserApplicationCertificate appResExtGetBrowserApplicationCertificate =
                        new MessageSetup4_8Library.IF.AppResExtGetBrowserApplicationCertificateNS.AppResExtGetBrowserApplicationCertificate();
                    // A fresh ApplicationRegistration replaces the converter's one before the ID
                    // and No are copied, so only the caller's values identify the application. The
                    // caller's ApplicationRegistration must be non-null.
                    appReqExtGetBrowserApplicationCertificate.ApplicationRegistration = new MessageSetup4_8Library.IF.AppReqExtGetBrowserApplicationCertificateNS.ApplicationRegistration();
                    appReqExtGetBrowserApplicationCertificate.ApplicationRegistration.ID = reqGetBrowserApplicationCertificate.ApplicationRegistration.ID;
                    appReqExtGetBrowserApplicationCertificate.ApplicationRegistration.No = reqGetBrowserApplicationCertificate.ApplicationRegistration.No;
                    appReqExtGetBrowserApplicationCertificate.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtGetBrowserApplicationCertificate.OperatorInfo = new MessageSetup4_8Library.IF.AppReqExtGetBrowserApplicationCertificateNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtGetBrowserApplicationCertificate.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtGetBrowserApplicationCertificate.OperatorInfo.AuthKey = authKey;
                    }

                    // メッセージ送受信
                    msgStatus = m_Main.AppReqExtGetBrowserApplicationCertificate(appReqExtGetBrowserApplicationCertificate, ref appResExtGetBrowserApplicationCertificate);
                    AddErrorInfo(msgStatus, ref statusInfo);
                    if (statusInfo.TotalStatus == Consts.SEQUENCE_TOTAL_STATUS_SUCCESS && appResExtGetBrowserApplicationCertificate != null)
                    {
                        resGetBrowserApplicationCertificate = Convert.GetBrowserApplicationCertificateParameter.ToResSdkIF(
                            appResExtGetBrowserApplicationCertificate);
                        // The stream is copied separately after conversion, as in GetIcon, so the
                        // result carries the response's FileStream.
                        resGetBrowserApplicationCertificate.FileStream = appResExtGetBrowserApplicationCertificate.FileStream;
                    }
                }
                return statusInfo;
            }
            finally
            {
                // Closes the temporary session. A stream already handed to the caller is not
                // touched here.
                if (!IsLogin)
                {
                    //ログアウト処理
                    msgStatus = Logout(authKey);
                    AddErrorInfo(msgStatus, ref statusInfo);
                }
            }
        }
        #endregion
        #endregion
        #endregion

        #region 認証共通処理

        #region 認証(ログイン)の処理

        /// <summary>
        /// 認証(ログイン)の処理
        /// </summary>
        /// <param name="authKey">AuthKey</param>
        /// <returns>ステータス情報</returns>
        private MessageSetup4_8Library.IF.StatusInfoNS.StatusInfo Login(ref string authKey)
        {
            // DeviceLoginSettingのプロパティnullチェック
            if (null == this.m_AppReqExtLogin)
            {
                // Missing credentials become an SDKLibraryInvalidOperationException rather than a
                // status. When thrown inside an operation's try block, the exception passes
                // through its finally, where the still-null local key makes the logout a no-op.
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException(
                    NOT_SET_DEVICE_LOGIN_SETTING);
            }
            // An OperatorInfo that was absent when the object was constructed stays absent, so
            // this check fails on every login for that instance.
            if (null == this.m_AppReqExtLogin.OperatorInfo)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException(
                    NOT_SET_OPERATOR_INFO);
            }
            // Only null is rejected. An empty user name passes this check and is sent to the
            // device.
            if (null == this.m_AppReqExtLogin.OperatorInfo.UserName)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException(
                    NOT_SET_USER_NAME);
            }
            // As with the user name, only a null password is rejected; an empty one is sent.
            if (null == this.m_AppReqExtLogin.OperatorInfo.UserPassword)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException(
                    NOT_SET_USER_PASSWORD);
            }
            // This check comes last, so with several gaps the reported message follows this order:
            // login setting, operator info, user name, password, device lock.
            if (null == this.m_AppReqExtLogin.DeviceLock)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException(
                    NOT_SET_DEVICE_LOCK);
            }
            // Rewritten on the shared login message at every call, so a change to the
            // communication settings between logins is picked up.
            m_AppReqExtLogin.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // メッセージ受信インスタンス作成
            MessageSetup4_8Library.IF.AppResExtLoginNS.AppResExtLogin appResExtLogin =
                new MessageSetup4_8Library.IF.AppResExtLoginNS.AppResExtLogin();

            // 認証情報取得
            MessageSetup4_8Library.IF.StatusInfoNS.StatusInfo statusInfo =
                this.m_Main.AppReqExtLogin(this.m_AppReqExtLogin, ref appResExtLogin);

            // 成功時はAuthKeyを返す
            if (statusInfo.TotalStatus == Consts.SEQUENCE_TOTAL_STATUS_SUCCESS)
            {
                // The key is written only on success, and the response's OperatorInfo is read
                // without a check, so a successful login response must include it. On failure the
                // caller's variable keeps its value: null for the per-call logins, empty for the
                // public Login.
                authKey = appResExtLogin.OperatorInfo.AuthKey;
            }
            // The raw message status is returned unmerged. Every caller passes it to AddErrorInfo.
            return statusInfo;
        }

        #endregion

        #region 認証(ログアウト)の処理

        /// <summary>
        /// 認証(ログアウト)の処理
        /// </summary>
        /// <param name="authKey">AuthKey</param>
        /// <returns>ステータス情報</returns>
        private MessageSetup4_8Library.IF.StatusInfoNS.StatusInfo Logout(
            string authKey)
        {
            // With no key there is nothing to log out. This covers per-call logins that failed or
            // were never needed, because their local key is still null.
            if (null == authKey || authKey.Equals(string.Empty))
            {
                // A null result is ignored by AddErrorInfo, so the caller's status is left
                // unchanged.
                return null;
            }
            // メッセージ作成
            MessageSetup4_8Library.IF.AppReqExtLogoutNS.AppReqExtLogout appReqExtLogout =
                new MessageSetup4_8Library.IF.AppReqExtLogoutNS.AppReqExtLogout();
            MessageSetup4_8Library.IF.AppResExtLogoutNS.AppResExtLogout appResExtLogout =
                new MessageSetup4_8Library.IF.AppResExtLogoutNS.AppResExtLogout();
            // Built fresh for each logout, unlike the shared login message.
            appReqExtLogout.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            appReqExtLogout.OperatorInfo = new MessageSetup4_8Library.IF.AppReqExtLogoutNS.OperatorInfo();
            // Only the key passed in is sent. m_Authkey is not read here, which lets the same
            // method close both temporary and persistent sessions.
            appReqExtLogout.OperatorInfo.AuthKey = authKey;

            // Returns the device's logout status. The public Logout alone decides whether
            // m_Authkey is cleared.
            return this.m_Main.AppReqExtLogout(appReqExtLogout, ref appResExtLogout);
        }

        #endregion

        #region 処理結果情報、引数のステータス情報を追加
        /// <summary>
        /// 処理結果情報をMessageSetup用のステータス情報から、
        /// 引数のステータスに詰め替え
        /// </summary>
        /// <param name="messageStatusInfo">MessageSetup用のステータス情報</param>
        /// <param name="sequenceStatusInfo">引数のステータス情報</param>
        private void AddErrorInfo(
            DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.StatusInfoNS.StatusInfo messageStatusInfo,
            ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // Only a non-null failing status that carries an error list is merged. A success, a
            // null status (as from Logout with no key) or a failure without a list leaves
            // sequenceStatusInfo unchanged.
            if (null != messageStatusInfo
                && messageStatusInfo.TotalStatus != Consts.SEQUENCE_TOTAL_STATUS_SUCCESS
                && null != messageStatusInfo.ErrorInfoList
                && null != messageStatusInfo.ErrorInfoList.StatusErrorInfo)
            {
                // Each merged failure overwrites TotalStatus. For example, a failing main call
                // followed by a failing logout ends with the logout's TotalStatus, while both
                // calls' errors stay in the list.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // The list is created on the first recorded failure and then reused, so later
                // failures append after earlier ones instead of replacing them.
                if (null == sequenceStatusInfo.ErrorInfoList)
                {
                    sequenceStatusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.ErrorInfoList();
                }

                // Error entries are copied one by one from the message library's type into the
                // SDK's StatusErrorInfo type.
                foreach (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.StatusInfoNS.StatusErrorInfo messageErrorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // The values are passed as object because AToB takes its destination by ref as
                    // object, so the new instance is cast back after the copy.
                    object source = messageErrorInfo;
                    object destination =
                        new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo();
                    // Entries whose copy reports false are dropped without any other trace, so the
                    // SDK list can hold fewer errors than the message status did.
                    if (new Convert.CopyValue().AToB(source, ref destination))
                    {
                        // A clone of the copied entry is appended, so the list does not hold the
                        // temporary destination object itself.
                        sequenceStatusInfo.ErrorInfoList.Add(
                            ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)destination).Clone());
                    }
                }
            }
        }

        #endregion

        #endregion
    }

}
