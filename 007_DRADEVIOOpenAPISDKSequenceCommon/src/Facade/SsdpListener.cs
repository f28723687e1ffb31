using System;
using System.Net.Sockets;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF ;

using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade
{
	/// <summary>
	/// SsdpListenerを提供します。(Plan)
	/// </summary>
	/// <remarks>
	/// [Note]NLM203対応<br />
	/// AdvertiseByeByeクラスとStart/Stopを使用して、
	/// Multicast通知(NotifyAlive/NotifyByeBye)の受信を行います。
	/// </remarks>
	public class SsdpListener : IAdvertiseByeBye, IDisposable
	{
        // EventHandler
        /// <summary>
        ///  デリゲート DiscoveryEventHandler
        /// </summary>
		public event DiscoveryEventHandler AdvertiseNotify;
        /// <summary>
        ///  デリゲート DiscoveryEventHandler
        /// </summary>
		public event DiscoveryEventHandler ByeByeNotify;

        /// <summary>
        ///  AdvertiseByeByeManager
        /// </summary>
		private AdvertiseByeByeManager m_AdvertiseByeByeManager;
        /// <summary>
        /// Copied to the manager only when Start runs; changes after Start take effect on the next
        /// Start.
        /// </summary>
        private bool m_IsIPv6;
        private bool m_IsSiteLocal;

		/// <summary>
		/// SsdpListenerクラスの新しいインスタンスを初期化します。
		/// </summary>
		public SsdpListener()
		{
			// Subscribes in the constructor, so events are forwarded from the first Start.
			m_AdvertiseByeByeManager = new AdvertiseByeByeManager();
			m_IsIPv6 = false;
			m_IsSiteLocal = false;
			//イベント登録
			m_AdvertiseByeByeManager.EventAdvertise += new AdvertiseEventHandler(OnEventAdvertise);
			m_AdvertiseByeByeManager.EventByeBye += new ByeByeEventHandler(OnEventByeBye);
		}

		/// <summary>
		/// MultcastEvent受信待ちスレッド開始
		/// </summary>
		/// <remarks>
		/// [Note]NLM203対応<br />
		/// IPv4/IPv6の設定はSocketSettingによってされます。<br />
		/// </remarks>
		public void Start()
		{
            // The flags must be pushed before StartReceiveEventControl, which picks IPv4 or IPv6
            // from them.
            m_AdvertiseByeByeManager.IsIPv6 = m_IsIPv6;
            m_AdvertiseByeByeManager.IsSiteLocal = m_IsSiteLocal;
			m_AdvertiseByeByeManager.StartReceiveEventControl();
		}
		/// <summary>
		/// MultcastEvent受信待ちスレッド停止
		/// </summary>
		public void Stop()
		{
			// The guard is needed because Dispose nulls the manager; Start called after Dispose
			// throws NullReferenceException.
			if (m_AdvertiseByeByeManager != null)
			{
				m_AdvertiseByeByeManager.StopReceiveEventControl();
			}
		}

		/// <summary>
		/// Notifyを受信した時のイベントハンドラ
		/// </summary>
		/// <param name="sender">イベント発生元</param>
		/// <param name="e">引数部</param>
		public void OnEventAdvertise(Object sender, AdvertiseEventArgs e)
		{
			DiscoveryEventArgs dEvtArgs = new DiscoveryEventArgs();
			dEvtArgs.SearchDeviceInfo = e.SearchDeviceInfo;
			dEvtArgs.DeviceDescriptionURI = e.DeviceDescriptionURI;
			// Nothing is raised when AdvertiseNotify has no subscriber.
			AdvertiseNotify?.Invoke(this, dEvtArgs);
		}
		/// <summary>
		/// ByeByeを受信した時のイベントハンドラ
		/// </summary>
		/// <param name="sender">イベント発生元</param>
		/// <param name="e">引数部</param>
		public void OnEventByeBye(Object sender, ByeByeEventArgs e)
		{
			DiscoveryEventArgs dEvtArgs = new DiscoveryEventArgs();
			dEvtArgs.SearchDeviceInfo = e.SearchDeviceInfo;
			// Nothing is raised when ByeByeNotify has no subscriber.
			ByeByeNotify?.Invoke(this, dEvtArgs);
		}

		/// <summary>
		/// IDisposableを実装する。リソースの開放を行います。
		/// </summary>
		/// <remarks>
		/// Plan、Backlog対応
		/// </remarks>
		public void Dispose()
		{
			// Stops receiving, then drops the reference.
			Stop();
			m_AdvertiseByeByeManager = null;
		}

		/// <summary>
		/// IsIPv6プロパティ。 IPv6でListenerを起動する場合にTrue。
		/// </summary>
		public bool IsIPv6
		{
			get { return m_IsIPv6; }
			set { m_IsIPv6 = value; }
		}

		/// <summary>
		/// IsSiteLocalプロパティ。 SiteLocalかGlobalを利用するのか
		/// </summary>
		public bool IsSiteLocal
		{
			get { return m_IsSiteLocal; }
			set { m_IsSiteLocal = value; }
		}

	}
}
