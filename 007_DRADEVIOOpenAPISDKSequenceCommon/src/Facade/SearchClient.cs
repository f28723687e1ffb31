/*
 * Base class that turns the search-device manager's events into the caller's found-device callback
 * and a search-ended event. The constructor creates a SearchDeviceManager, gives it log settings
 * taken from SDKServicePointManager, and subscribes OnEventSearchDevice. Search stores the
 * callback that OnEventSearchDevice later invokes for each found-device event. Cancel sets a flag
 * and asks the manager to stop. When the manager reports the end, the flag is copied into
 * DiscoveryEndedEventArgs.Cancelled and then cleared.
 */
using System.ComponentModel;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.CommonLibrarySettingNS;

using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade
{
	/// <summary>
	/// SearchClientを抽象的に定義した抽象クラスです。
	/// </summary>
    /// <remarks>
    /// [Note]NLMFORUM-BL104対応<br />
    /// postSynchronizationContext、_flagCancelSearch、Dispose()を変更<br />
    /// SearchDeviceクラスをSearchDeviceManagerに変更<br />
    /// </remarks>
	public abstract class SearchClient
	{
		/// <summary>
		/// 検索処理のタイムアウトの上限値。単位はミリ秒
		/// </summary>
		protected int m_DiscoveryTimeout;

        /// <summary>
        /// SearchDeviceManager
        /// </summary>
		protected SearchDeviceManager m_SearchDeviceManager;

        /// <summary>
        /// 検索処理を中断したフラグ。キャンセルボタンを押された場合はtrue。押されない場合はfalseになります。
        /// </summary>
		protected bool m_SearchCancelled;
		
		/// <summary>
		/// SearchClientクラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <remarks>
		/// [Note]BACKLOG-12330<br />
		/// SearchDeviceManagerを生成時にSDK情報を設定。<br />
		/// </remarks>
		protected SearchClient() 
        {
            // Each client owns its own manager and its own event subscription.
            m_SearchDeviceManager = new SearchDeviceManager();
            CommonLibrarySetting setting = new CommonLibrarySetting();
            setting.LogInfo = new LogInfo();
            // The log level is passed on as its integer value.
            setting.LogInfo.OutputType = (int)SDKServicePointManager.Log.LogLevel;
            setting.LogInfo.OutputFolder = SDKServicePointManager.Log.OutputDirectory;
            setting.LogInfo.MaxSize = SDKServicePointManager.Log.MaxFileSize;

            m_SearchDeviceManager.InitCommonLibrarySetting(setting);
            m_SearchDeviceManager.EventSearchDevice += new SearchDeviceEventHandler(OnEventSearchDevice);
		}

		/// <summary>
		/// 検索処理を開始します。検索結果を返すコールバックを保持します。
		/// </summary>
		/// <param name="callback">検索処理の結果を返すコールバック</param>
		public virtual void Search(DiscoveredEventHandler callback)
		{
			//DiscoveredCallbackを生成したSearchクライアントオブジェクトと共に退避として、
            //検索ライブラリーの間で使われているDiscoveredEventHandler型のDiscoveredCallbackに設定する。
            this.DiscoveredCallback = callback;
		}

		/// <summary>
		/// 検索処理の中断処理を行う
		/// </summary>
		/// <remarks>
		/// スレッド間通信は、検索要求スレッドのみが実施する操作に限定されます。
		/// グローバル変数の誤った利用によって、アプリケーションがハングしてしまう危険性があります。
		/// </remarks>
		public void Cancel() 
		{
			// m_SearchCancelledをtrueに設定する。
			this.m_SearchCancelled = true;

			// 検索処理のキャンセルを要求する。
			m_SearchDeviceManager.SearchCancel();
		}

		/// <summary>
		/// SearchClientが使用したリソースを解放します。
		/// </summary>
        /// <remarks>
        ///  [Note]NLMFORUM-BL104対応<br />
        /// m_SearchDeviceManagerについてDisposeを呼び出さない様に変更
        /// </remarks>
		public void Dispose()
		{
		    // Only the reference is dropped: a running search is not cancelled and
		    // OnEventSearchDevice is not detached from the manager.
		    m_SearchDeviceManager = null;
		}

		/// <summary>
		/// EventDiscoveryEndedを発火させる度に実行される処理を集約したメソッドです。
		/// </summary>
		/// <param name="sender">EventDiscoveryEndedを発火させる度に実行される処理を集約したメソッドを呼び出したオブジェクト</param>
		/// <param name="devEvtArgs">EventDiscoveryEndedを発火させる度に実行される処理を集約したメソッドが受け付ける引数</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnEventSearchDevice(object sender, SearchDeviceEventArgs devEvtArgs)
		{ 
			// EndFlg separates the end-of-search event from found-device events; only the end
			// event reads or clears m_SearchCancelled.
			if (devEvtArgs.EndFlg)
			{
				DiscoveryEndedEventArgs args = new DiscoveryEndedEventArgs();
				// True only if Cancel ran since the last end event, because the flag is cleared
				// below each time an end event arrives.
				if (m_SearchCancelled)
				{
					args.Cancelled = true;
				}
				else
				{
					args.Cancelled = false;
				}

                // Clearing the flag here lets the next search end as not cancelled unless Cancel
                // is called again.
                m_SearchCancelled = false;
				// Nothing is raised when nothing subscribes to DiscoveryEnded.
				this.DiscoveryEnded?.Invoke(sender, args);
			}
			else
			{
				DiscoveredEventArgs args = new DiscoveredEventArgs();
                // With no SearchDeviceInfo the args keep their defaults and SetResult is not
                // called, yet the callback is still invoked.
                if (devEvtArgs.SearchDeviceInfo != null)
                {
                    args.Device.IPAddress = devEvtArgs.SearchDeviceInfo.IPAddress;
                    args.Device.MacAddress = devEvtArgs.SearchDeviceInfo.MacAddress;
                    args.SetResult(true);
                }

				// The stored callback is invoked directly, so Search must have been called with a
				// handler before the manager reports any device.
				this.DiscoveredCallback.Invoke(sender, args);
			}
		}


		/// <summary>
		/// DiscoveredCallbackプロパティ。 ネットワーク上に見つかったデバイス情報のコンストラクタを格納する
		/// デリゲートの参照変数。
		/// </summary>
        /// <remarks>
        /// ネットワーク上に見つかったデバイスは、上記のデリゲートオブジェクトへの参照が生成され、
        /// SearchClientのインスタンスのDiscoveredCallback変数に格納され、引数のコールバック関数が保持されます。
        /// そして、示しデバイス情報を返却する段になると、アプリケーション側の処理においては、
        /// 「OnDiscovered」などが見つかったデバイス情報を引数としながら、
        /// SearchClient.DiscoveredCallback変数経由によって実施されます。 
        /// </remarks>
		private DiscoveredEventHandler DiscoveredCallback;

		/// <summary>
		/// 検索処理が終了するとき発生するイベントハンドラがぶら下がったイベント。
		/// </summary>
		public event DiscoveryEndedEventHandler DiscoveryEnded;
	}
}
