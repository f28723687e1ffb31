using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
    /// <summary>
    /// A simpler face of <see cref="MainControlManager"/> for the back end's installer and
    /// MultiAppRequest: it takes the printer's settings as plain values (setup function version,
    /// port, timeout, SSL, OpenAPI user and password, device login user and password), hands each
    /// call on to a MainControlManager for that printer, and reports each call as a
    /// <see cref="ConnectionResult"/>, keeping the printer's answer of the last call that failed in
    /// <see cref="LastConnectionError"/>.
    /// </summary>
    public class MainControlManagerFacade : IDisposable
    {
        private MainControlManager m_MainControlManager;

        private StatusInfo m_LastConnectionError;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ipAddress">the printer's address</param>
        public MainControlManagerFacade(string ipAddress)
        {
            m_MainControlManager = new MainControlManager(ipAddress);
            m_LastConnectionError = null;
        }

        /// <summary>
        /// ログ設定を初期化します (the log level as the output type, the folder, the SDK's maximum
        /// log file size).
        /// </summary>
        public void InitCommonLibrarySetting(LogLevel logLevel, string outputFolder)
        {
            CommonLibrarySetting setting = new CommonLibrarySetting();
            setting.LogInfo = new LogInfo();
            setting.LogInfo.OutputType = (int)logLevel;
            setting.LogInfo.OutputFolder = outputFolder;
            setting.LogInfo.MaxSize = SDKServicePointManager.Log.MaxFileSize;
            m_MainControlManager.InitCommonLibrarySetting(setting);
        }

        /// <summary>
        /// 機器通信設定を初期化します: the setup application's function version (v4_12 is 4.12), how
        /// to reach the printer's OpenAPI (port, timeout in milliseconds, SSL, user and password) and
        /// who logs in to the device.
        /// </summary>
        public void InitDeviceCommunicationSetting(SetupFunctionVersionType setupFunctionVersionType, int port, int timeout, bool useSsl,
            string openAPIUser, string openAPIPassword, string deviceLoginUser, string deviceLoginPassword)
        {
            DeviceCommunicationSetting setting = new DeviceCommunicationSetting();

            string[] version = setupFunctionVersionType.ToString().TrimStart('v').Split('_');
            setting.FunctionVersionSetting = new FunctionVersionSetting();
            setting.FunctionVersionSetting.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            setting.FunctionVersionSetting.FunctionVersion.ApplicationType = ((int)IF.ApplicationSettingNS.ApplicationType.Setup).ToString();
            setting.FunctionVersionSetting.FunctionVersion.Major = version[0];
            setting.FunctionVersionSetting.FunctionVersion.Minor = version[1];
            setting.FunctionVersionSetting.FunctionVersion.Special = string.Empty;

            setting.SendSetting = new SendSetting();
            setting.SendSetting.Port = port;
            setting.SendSetting.Ssl = useSsl;
            setting.SendSetting.Timeout = timeout;
            setting.SendSetting.OpenAPIAuthentication = new OpenAPIAuthentication();
            setting.SendSetting.OpenAPIAuthentication.UserName = openAPIUser;
            setting.SendSetting.OpenAPIAuthentication.Password = openAPIPassword;

            setting.DeviceLoginSetting = new IF.Common.DeviceLoginSettingNS.DeviceLoginSetting();
            setting.DeviceLoginSetting.DeviceLock = (0x01).ToString();
            setting.DeviceLoginSetting.OperatorInfo = new IF.Common.DeviceLoginSettingNS.OperatorInfo();
            setting.DeviceLoginSetting.OperatorInfo.UserName = deviceLoginUser;
            setting.DeviceLoginSetting.OperatorInfo.UserPassword = deviceLoginPassword;

            m_MainControlManager.InitDeviceCommunicationSetting(setting);
        }

        /// <summary>機器にログインします。</summary>
        public ConnectionResult Login()
        {
            return ToConnectionResult(m_MainControlManager.Login());
        }

        /// <summary>機器からログアウトします。</summary>
        public ConnectionResult Logout()
        {
            return ToConnectionResult(m_MainControlManager.Logout());
        }

        /// <summary>
        /// 登録されているアプリケーションの一覧を取得します (null when the printer refuses).
        /// </summary>
        public ConnectionResult GetApplicationList(out ApplicationInfoCollection applicationInfoCollection)
        {
            applicationInfoCollection = null;
            IF.ResGetApplicationListNS.ResGetApplicationList res = new IF.ResGetApplicationListNS.ResGetApplicationList();
            ConnectionResult result = ToConnectionResult(m_MainControlManager.GetApplicationList(ref res));
            if (result == ConnectionResult.Ack)
            {
                applicationInfoCollection = new ApplicationInfoCollection();
                if (res.ApplicationRegistrationList != null && res.ApplicationRegistrationList.ApplicationRegistration != null)
                {
                    foreach (IF.ResGetApplicationListNS.ApplicationRegistration item in res.ApplicationRegistrationList.ApplicationRegistration)
                    {
                        GeneralBrowserInfo browser = null;
                        if (item.GeneralBrowserDetail != null)
                        {
                            browser = new GeneralBrowserInfo();
                            browser.EnableScanJob = OAPConvert.OFFON(item.GeneralBrowserDetail.ScanJobEnable);
                            browser.EnablePullPrintJob = OAPConvert.OFFON(item.GeneralBrowserDetail.PullPrintJobEnable);
                        }
                        applicationInfoCollection.Add(new ApplicationInfo(item.Name, int.Parse(item.No),
                            item.FunctionVersion ?? new IF.Common.FunctionVersionNS.FunctionVersion(), browser,
                            OAPConvert.OFFON(item.EntryShortCut)));
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// アプリケーションを登録します; applicationNo is the number the printer gave it (0 when
        /// refused).
        /// </summary>
        public ConnectionResult SetApplication(ApplicationSetting applicationSetting, out int applicationNo)
        {
            applicationNo = 0;
            IF.ResApplicationRegistrationNS.ResApplicationRegistration res = new IF.ResApplicationRegistrationNS.ResApplicationRegistration();
            ConnectionResult result = ToConnectionResult(m_MainControlManager.SetApplication(applicationSetting.ToReqApplicationRegistration(), ref res));
            if (result == ConnectionResult.Ack && res.ApplicationRegistration != null && res.ApplicationRegistration.No != null)
            {
                applicationNo = int.Parse(res.ApplicationRegistration.No);
            }
            return result;
        }

        /// <summary>アプリケーションを削除します。</summary>
        public ConnectionResult DeleteApplication(int applicationNo)
        {
            IF.ReqDeleteApplicationNS.ReqDeleteApplication req = new IF.ReqDeleteApplicationNS.ReqDeleteApplication();
            req.ApplicationRegistration = new IF.ReqDeleteApplicationNS.ApplicationRegistration();
            req.ApplicationRegistration.No = applicationNo.ToString();
            IF.ResDeleteApplicationNS.ResDeleteApplication res = new IF.ResDeleteApplicationNS.ResDeleteApplication();
            return ToConnectionResult(m_MainControlManager.DeleteApplication(req, ref res));
        }

        /// <summary>課金設定を設定します。</summary>
        public ConnectionResult SetAccountMap(AccountMapSetting accountMapSetting)
        {
            return ToConnectionResult(m_MainControlManager.SetAccountMap(accountMapSetting.ToReqSetAccountMap()));
        }

        /// <summary>課金の構成設定を設定します。</summary>
        public ConnectionResult SetAccountMapConfiguration(AccountMapConfigurationSetting accountMapConfigurationSetting)
        {
            return ToConnectionResult(m_MainControlManager.SetAccountMapConfiguration(accountMapConfigurationSetting.ToReqSetAccountMapConfiguration()));
        }

        /// <summary>
        /// 【取得のみ】ログイン中かどうか
        /// </summary>
        public bool IsLogin
        {
            get { return m_MainControlManager.IsLogin; }
        }

        /// <summary>
        /// 【取得のみ】最後に失敗した呼び出しの結果 (null until a call fails)
        /// </summary>
        public StatusInfo LastConnectionError
        {
            get { return m_LastConnectionError; }
        }

        /// <summary>
        /// リソースを解放します。
        /// </summary>
        public void Dispose()
        {
            m_MainControlManager.Dispose();
        }

        /// <summary>
        /// A TotalStatus of "1" is success (as SetupClient reads it); anything else is a refusal,
        /// kept as the last error.
        /// </summary>
        private ConnectionResult ToConnectionResult(StatusInfo statusInfo)
        {
            if (statusInfo != null && statusInfo.TotalStatus == "1")
            {
                return ConnectionResult.Ack;
            }
            m_LastConnectionError = statusInfo;
            return ConnectionResult.Nack;
        }
    }
}
