/*
 * Receives notifications from devices and passes them on to subscribers, using configuration taken
 * from SDKServicePointManager. The constructor copies receive, send, proxy and authentication
 * values into a DeviceCommunicationSetting, collects the function versions belonging to the chosen
 * application type, and subscribes to the MainControlManager's connection-result event.
 * StartService then reads the log settings, hands both setting objects and the version list to the
 * manager and starts receiving; each incoming notification is raised again as
 * ConnectionResultInfoNotify. The Port, Ssl and similar properties edit that same setting object,
 * so values set before StartService are part of what it passes on.
 */
using System;
using System.Threading;
using System.Runtime.InteropServices;

using System.Xml.Serialization;
using System.Net.Sockets;

using System.ComponentModel;
using System.Xml.Schema;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.DevRequests;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// デバイスからの設定結果通知受信制御を行うための機能を提供します。
    /// </summary>
    public class SetupServer : IOpenAPIServer, IDisposable
    {

        #region デバイス通信処理を行うクラスのインスタンスをメンバに保持する

        /// <summary>
        /// メインコントロールです。
        /// </summary>
        protected MainControlManager m_MainControlManager;

        #endregion

        #region 設定値から作成する制御パラメーターをメンバに保持する

        /// <summary>
        /// 受信通信設定情報です。
        /// </summary>
        protected DeviceCommunicationSetting m_ListenSetting;

        /// <summary>
        /// 機能バージョン情報です。
        /// </summary>
        protected ReceiveFunctionVersionList m_ListenFunctionVersions;

        /// <summary>
        /// ログ情報です。
        /// </summary>
        private CommonLibrarySetting m_LogSetting;
        #endregion

        #region 本体機器からの通報で外部イベントを発火する

        #region プロパティ

        /// <summary>
        /// アプリケーションタイプを取得します。
        /// </summary>
        public ApplicationType ApplicationType
        {
            // Returns the type fixed by the constructor, which also decided which function
            // versions were collected.
            get
            {
                return m_ApplicationType;
            }
            
        }
        #endregion

        #region イベント

        /// <summary>
        /// NotifyConnectionResultInfoイベント発生時のイベントハンドラーです。
        /// </summary>
        public event ConnectionResultInfoNotificationReportEventHandler ConnectionResultInfoNotify;
        #endregion

        #region デリゲート

        /// <summary>
        /// OnEventNotifyConnectionResultInfoを発火します。
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">NotifyConnectionResultInfoイベント発生時の<see cref="NotifyConnectionResultInfoEventArgs"/>型オブジェクト</param>
        [EditorBrowsable( EditorBrowsableState.Never )]
        protected void OnEventNotifyConnectionResultInfo( object sender, NotifyConnectionResultInfoEventArgs e )
        {
            // A notification that arrives with no subscriber is not dropped silently: it raises an
            // SDKLibraryException whose message is the error description that
            // GetNackResultByApplicationError produces for this text.
            if( ConnectionResultInfoNotify == null )
            {
                throw new SDKLibraryException( SetupDevReport.GetNackResultByApplicationError("The event handler is not registered.\\:NotifyConnectionResultInfo event").ErrorInfo.Description);
            }

            // The device ID is taken from the report's DeviceInformation, and subscribers receive
            // this server as sender rather than the manager that raised the original event.
            ConnectionResultInfoNotificationEventArgs event_args = new ConnectionResultInfoNotificationEventArgs(e.IPAddress, e.Report.DeviceInformation.DeviceID, e.FunctionVersion, e.Report);
            ConnectionResultInfoNotify( this, event_args );
        }

        #endregion

        #endregion

        #region コンストラクタ

        /// <summary>
        /// Set once per instance by the constructor and read by the version filter and the
        /// ApplicationType property.
        /// </summary>
        private ApplicationType m_ApplicationType;
        /// <summary>
        /// Application type used by the two constructors that do not take one.
        /// </summary>
        static private readonly ApplicationType s_ApplicationType = ApplicationType.SetupServer;

        /// <summary>
        /// デフォルトのコンストラクタです。
        /// </summary>
        public SetupServer()
            : this("_@_ANY_DEVICE_@_", SetupServer.s_ApplicationType)
        {
        }

        /// <summary>
        /// 引数付きコンストラクタです。
        /// </summary>
        /// <param name="ipAddress">IPアドレス</param>
        public SetupServer(
            string ipAddress
            )
            : this(ipAddress, SetupServer.s_ApplicationType)
        {            
        }

        /// <summary>
        /// 引数付きコンストラクタです。
        /// </summary>
        /// <param name="ipAddress">IPアドレス</param>
        /// <param name="applicationType">アプリケーションタイプ</param>
        public SetupServer(
            string ipAddress,
            ApplicationType applicationType
            )
        {

            // Stored first because the version loop below compares against it.
            this.m_ApplicationType = applicationType;

            // The manager receives the address given to the constructor; the parameterless
            // constructor passes the fixed string "_@_ANY_DEVICE_@_" here.
            m_MainControlManager = new MainControlManager(ipAddress);
            
            #region SequenceSetupControlManager内部で各Serviceに設定する

            //---Common
            m_LogSetting = new CommonLibrarySetting();
            // LogInfo is created now but left empty; StartService fills it from
            // SDKServicePointManager.Log just before use, so the log settings are read at start
            // time rather than here.
            m_LogSetting.LogInfo = new LogInfo();
            
            //---DeviceCommunication(Listen)
            m_ListenSetting = new DeviceCommunicationSetting();
            m_ListenSetting.ReceiveSetting = new ReceiveSetting();            
            // Receive values are copied once from SDKServicePointManager.Server, so later changes
            // there do not reach this instance; the Port, Ssl, CertificateFilePath,
            // ClientCertificateRequired and UseProxy properties below write into this same
            // ReceiveSetting.
            m_ListenSetting.ReceiveSetting.Port = SDKServicePointManager.Server.Port;
            m_ListenSetting.ReceiveSetting.Ssl = SDKServicePointManager.Server.Ssl;
            m_ListenSetting.ReceiveSetting.Timeout = SDKServicePointManager.Server.ReceiveTimeout;
            m_ListenSetting.ReceiveSetting.KeepAliveTimeout = SDKServicePointManager.Server.KeepAliveTimeout;
            m_ListenSetting.ReceiveSetting.CertificateFilePath = SDKServicePointManager.Server.CertificateFilePath;
            m_ListenSetting.ReceiveSetting.ClientCertificateRequired = SDKServicePointManager.Server.ClientCertificateRequired;
            m_ListenSetting.ReceiveSetting.UseProxy = SDKServicePointManager.Server.UseProxy;

            m_ListenSetting.FunctionVersionSetting = new FunctionVersionSetting();

            //---DeviceCommunication(Send)
            m_ListenSetting.SendSetting = new SendSetting();
            m_ListenSetting.SendSetting.OpenAPIAuthentication = new OpenAPIAuthentication();
            // The send side takes its login, port, SSL flag, timeout and protocol version from the
            // client and authentication parts of SDKServicePointManager, and the major and minor
            // version numbers are stored as text.
            m_ListenSetting.SendSetting.OpenAPIAuthentication.UserName = SDKServicePointManager.OpenAPIAuthentication.LoginName;
            m_ListenSetting.SendSetting.OpenAPIAuthentication.Password = SDKServicePointManager.OpenAPIAuthentication.Password;
            m_ListenSetting.SendSetting.Port = SDKServicePointManager.Client.Port;
            m_ListenSetting.SendSetting.Ssl = SDKServicePointManager.Client.Ssl;
            m_ListenSetting.SendSetting.Timeout = SDKServicePointManager.Client.RequestTimeout;
            m_ListenSetting.SendSetting.OpenAPIVersion = new OpenAPIVersion();
            m_ListenSetting.SendSetting.OpenAPIVersion.ProtocolVersion = new ProtocolVersion();
            m_ListenSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = SDKServicePointManager.OpenAPIVersion.Major.ToString();
            m_ListenSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = SDKServicePointManager.OpenAPIVersion.Minor.ToString();
            m_ListenSetting.SendSetting.ProxySetting = new ProxySetting();
            // The proxy address is set only when a proxy URI exists, and it uses the URI's
            // absolute form.
            if (SDKServicePointManager.Client.ProxyUri != null)
            {
                m_ListenSetting.SendSetting.ProxySetting.ProxyAddress = SDKServicePointManager.Client.ProxyUri.AbsoluteUri;
            }

            // Credentials are copied only when a proxy address was set above and credentials
            // exist.
            if (m_ListenSetting.SendSetting.ProxySetting.ProxyAddress != null)
            {
                if (SDKServicePointManager.Client.ProxyCredentials != null)
                {
                    m_ListenSetting.SendSetting.ProxySetting.Credentials = SDKServicePointManager.Client.ProxyCredentials;
                }
            }

            // Holds a clone of every accepted function version; StartService passes this list to
            // InitDeviceCommunicationSetting.
            m_ListenFunctionVersions = new ReceiveFunctionVersionList();

            //-常にすべてのバージョンを対象にする
            foreach (FunctionVersionManager.EnumVersion eVersion in Enum.GetValues(typeof(FunctionVersionManager.EnumVersion)))
            {
                // The None value is excluded from both the representative version and the list.
                if (eVersion == FunctionVersionManager.EnumVersion.None)
                    continue;

                // Each version's ApplicationType is text, so the check below compares it with the
                // enum's integer value as a string; for example, if the type's value is 2, only
                // versions whose ApplicationType is "2" are kept.
                IF.Common.FunctionVersionNS.FunctionVersion receiveFunctionVersion = FunctionVersionManager.ToFunctionVersion(eVersion);

                // 対象にしているアプリケーションのみ対象にする
                if (receiveFunctionVersion.ApplicationType != ((int)m_ApplicationType).ToString())
                    continue;

                // The field is overwritten on every match, so the last matching enum value remains
                // the representative one; if nothing matches, it is never assigned and the list
                // stays empty.
                m_ListenSetting.FunctionVersionSetting.FunctionVersion = receiveFunctionVersion;                      //代表バージョンを1つ送る(DeviceCommunicationSettingに呼ばれる際にチェックされる。)
                m_ListenFunctionVersions.Add(receiveFunctionVersion.Clone());             //後のInitで対応バージョンを送る
            }
            
            #endregion

            // After StartService, each notification from the manager reaches
            // OnEventNotifyConnectionResultInfo, which throws unless ConnectionResultInfoNotify
            // has a handler, so subscribers need to attach before starting.
            m_MainControlManager.EventNotifyConnectionResultInfo += new NotifyConnectionResultInfoEventHandler( OnEventNotifyConnectionResultInfo );
        }

        #endregion

        #region メソッド
        /// <summary>
        /// 通信機能を開始します。
        /// </summary>
        public void StartService()
        {
            // Log level, folder and maximum size are read on each start, so changes to
            // SDKServicePointManager.Log made before calling StartService take effect.
            m_LogSetting.LogInfo.OutputType = (int)SDKServicePointManager.Log.LogLevel;
            m_LogSetting.LogInfo.OutputFolder = SDKServicePointManager.Log.OutputDirectory;
            m_LogSetting.LogInfo.MaxSize = SDKServicePointManager.Log.MaxFileSize;

            // Settings are passed to the manager before StartReceiveEventControl, so receiving
            // begins with the log settings, communication settings and version list built by the
            // constructor and the properties.
            m_MainControlManager.InitCommonLibrarySetting(m_LogSetting);
            m_MainControlManager.InitDeviceCommunicationSetting(m_ListenSetting, m_ListenFunctionVersions);
            m_MainControlManager.StartReceiveEventControl();
       }

        /// <summary>
        /// 通信機能を停止します。
        /// </summary>
        public void StopService()
        {
            // Only receiving is stopped here; the manager itself is released by Dispose.
            m_MainControlManager.StopReceiveEventControl();
        }

        #region IDisposable メンバ

        /// <summary>
        /// 通信機能を停止して、アプリケーション設定情報を解除します。
        /// </summary>
        public void Dispose()
        {
            // Stopping runs first, while the manager still exists.
            this.StopService();

            m_MainControlManager.Dispose();
            // After this, every member that uses the manager, including IsStarted, StopService and
            // a second Dispose, dereferences null, so the instance cannot be used again.
            m_MainControlManager = null;
        }

        #endregion

        #region IOpenAPIServer メンバ

        #region Port

        /// <summary>
        /// 着信するためのポート番号を取得します。
        /// </summary>
        public int Port
        {
            get
            {
                // Reads and writes go to the ReceiveSetting built in the constructor, so a value
                // set here is part of what the next StartService passes to the manager.
                return m_ListenSetting.ReceiveSetting.Port;
            }
            set
            {
                m_ListenSetting.ReceiveSetting.Port = value;
            }
        }

        #endregion

        #region SSL

        /// <summary>
        /// HTTPS通信が可能かどうかを取得します。
        /// </summary>
        public bool Ssl
        {
            get
            {
                return m_ListenSetting.ReceiveSetting.Ssl;
            }
            set
            {
                m_ListenSetting.ReceiveSetting.Ssl = value;
            }
        }

        #endregion

        #region CertificateFilePath

        /// <summary>
        /// 証明書のファイルパスを取得します。
        /// </summary>
        public string CertificateFilePath
        {
            get
            {
                return m_ListenSetting.ReceiveSetting.CertificateFilePath;
            }
            set
            {
                m_ListenSetting.ReceiveSetting.CertificateFilePath = value;
            }
        }

        #endregion

        #region ClientCertificateRequired

        /// <summary>
        /// クライアント証明書の必要性を取得します。
        /// </summary>
        public bool ClientCertificateRequired
        {
            get
            {
                return m_ListenSetting.ReceiveSetting.ClientCertificateRequired;
            }
            set
            {
                m_ListenSetting.ReceiveSetting.ClientCertificateRequired = value;
            }
        }

        #endregion

        #region IsStarted

        /// <summary>
        /// サーバが稼働しているかどうかを取得します。
        /// </summary>
        public bool IsStarted
        {
            get
            {
                // The state is reported by the manager rather than tracked here, so it follows the
                // StartReceiveEventControl and StopReceiveEventControl calls.
                return this.m_MainControlManager.IsStartingReceiveEvent;
            }
        }

        #endregion

        #region Validate

        /// <summary>
        /// 入力チェック強制の切り替えを設定します。
        /// </summary>
        public bool Validate
        {
            get
            {
                // 入力チェックを常にONとする
                return true;
            }
            // Assigned values are discarded, so Validate reads true even after being set to false.
            set
            {
            }
        }

        #endregion

        #region UseProxy

        /// <summary>
        /// プロキシの使用の有無を取得します。
        /// </summary>
        public bool UseProxy
        {
            get
            {
                // This flag belongs to the receive setting; the send-side proxy set up in the
                // constructor depends on the client proxy URI, not on this property.
                return m_ListenSetting.ReceiveSetting.UseProxy;
            }
            set
            {
                m_ListenSetting.ReceiveSetting.UseProxy = value;
            }
        }

        #endregion

        /// <summary>
        /// <para>アプリケーションの設定情報を読み込む場合に使用します。</para>
        /// <para>SDKの提供するアプリケーションでは、ここで読み込んだアプリケーション設定情報から、</para>
        /// <para>設定を反映する処理を行います。</para>
        /// </summary>
        /// <param name="directoryPath">読み込む設定情報xmlファイルのパスを含んでいるディレクトリのパス</param>
        /// <returns>読み込んだxmlファイルの数を返します</returns>
        public int LoadApplicationSettingInfos(string directoryPath)
        {
            return 0;
        }
        #endregion

        #endregion
    }

}
