/*
 * Discovers devices on the local network by sending SSDP M-SEARCH requests over IPv4 or IPv6
 * multicast and collecting one entry per replying IP address. Search and SearchV6 check their
 * arguments, raise a running flag for their address family and hand the work to a thread-pool
 * worker. The worker binds a UDP socket, starts a SearchSendClass thread that sends the requests,
 * and loops on asynchronous receives. Their callback, CreateSearchInfoCallback, parses each reply
 * into that family's table and can raise SearchCallback. Each family has its own running flag,
 * cancel flag, event and table, and the callback tells them apart by the event its state carries.
 * When receiving stops, both tables are merged into the array that GetDeviceList returns;
 * SearchCancel ends either loop early.
 */
using System;
using System.Collections;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Runtime.CompilerServices;
using System.Reflection;

using DRADEVIO.OpenAPISDK.BaseLayer.DataModels;
using DRADEVIO.OpenAPISDK.Common.Util;
using DRADEVIO.OpenAPISDK.Common.Logging;
using DRADEVIO.OpenAPISDK.Common.SdkException;
namespace DRADEVIO.OpenAPISDK.BaseLayer.Discovery
{
	/// <summary>
	/// 【機　能】
	///		UPnPのSearch、CreateSearchInfoの実装 
	/// 【備　考】
	///		なし
	/// </summary>
	public class Upnp
	{
        /// <summary>
        /// The SSDP endpoints are properties that read DiscoverySetting each time they are used, so
        /// a changed setting applies to the next search that reads it.
        /// </summary>
        private static string MULTICAST_ADDR { get { return DiscoverySetting.SsdpAddress; } }	// IPv4のマルチキャストアドレス
        private static string MULTICAST_ADDR_V6_LINK { get { return DiscoverySetting.SsdpAddressV6Link; } }   // IPv6のLink Localマルチキャストアドレス
        private static string MULTICAST_ADDR_V6_SITE { get { return DiscoverySetting.SsdpAddressV6Site; } }   // IPv6のSite Localマルチキャストアドレス

        private static int MULTICAST_PORT { get { return DiscoverySetting.SsdpPort; } }					// ポート番号	
		/// <summary>
		/// Used when m_SearchTarget is null. In that case SearchSendMethod also sends a second
		/// request whose ST is the OpenAPI-3-0 literal.
		/// </summary>
		private const string SEARCH_TARGET = "http://www.dradevio.com/service/OpenAPI-2-0";	// 探索対象（初代製品のOpenAPI）
		private const string SEARCH_TARGET2 = "http://www.dradevio.com/service/OpenAPI-3-0";	// 探索対象（2代目製品のOpenAPI）

		/// <summary>
		/// Null only after the default constructor. The other constructor and the SearchTarget
		/// setter both reject null, so once a target is set it cannot go back to null.
		/// </summary>
		private string m_SearchTarget;				// 探索対象
		/// <summary>
		/// True from the moment Search accepts a request until the worker's finally block or early
		/// cancel exit. While it is set, another Search returns false, ClearDeviceList refuses, and
		/// the IsSiteLocal setter throws.
		/// </summary>
		private bool m_ThreadFlg;					// スレッドの実行フラグ

		/// <summary>
		/// Cleared by Search or SearchV6 when a search starts and set by SearchCancel. The worker
		/// checks it on start and after each wake-up, and the receive callback checks the flag for
		/// its own family.
		/// </summary>
		private bool m_CancelFlg;					// キャンセルフラグ
		private bool m_ThreadFlgv6;					// IPv6:Searchが実行中かどうかを判定するフラグ
		private bool m_CancelFlgv6;					// IPv6:Searchがキャンセル中かどうかを判定するフラグ

		/// <summary>
		/// Keyed by the replying device's IP address string, with a DeviceNetDescription as the
		/// value, so repeated replies from one address count once. Each worker replaces these
		/// tables with fresh synchronized ones.
		/// </summary>
		private Hashtable m_AddressHash;			// 探索済みデバイスのIPアドレスを格納するハッシュテーブル
		private Hashtable m_AddressHashv6;			// IPv6:探索済みデバイスのIPアドレスを格納するハッシュテーブル
		/// <summary>
		/// Null until a search worker finishes its merge, and null again after ClearDeviceList.
		/// </summary>
		private DeviceNetDescription[] m_DeviceInfoList;	// 探索済みデバイスの情報を格納する配列
		/// <summary>
		/// The receive callback finds the family of a reply by comparing its state's event with
		/// m_MREventv6, so these two events must stay distinct objects.
		/// </summary>
		private ManualResetEvent m_MREvent;			// イベントオブジェクト（ReceiveタイムアウトではなくMxタイマーによって明示的にスレッドを抜けるためのイベント）
		private ManualResetEvent m_MREventv6;		// IPv6:イベントオブジェクト（ReceiveタイムアウトではなくMxタイマーによって明示的にスレッドを抜けるためのイベント）

		/// <summary>
		/// Read only by SearchV6 when it builds the search state.
		/// </summary>
		private bool m_IsSiteLocal;                 // IPv6;マルチキャストアドレスの種別判定用（false:LinkLocal(fe80::/10)true:SiteLocal(fec0::/10)）

		private LoggingAbstract m_Log;                              // ログラッパー制御クラス
		/// <summary>
		/// Set by DnsUtil in the constructor and passed to every log call. The setter only accepts
		/// text that parses as an IP address.
		/// </summary>
		private string m_HostIpAddr = null;

		/// <summary>
		/// Handler list behind SearchCallback. Search and SearchV6 require it to be non-null when
		/// immediatelyReport is true, and OnSearchCallback invokes it.
		/// </summary>
		private SEARCH_CALLBACK h;

		/// <summary>
		/// CreateSearchInfo()後に呼び出される通知デリゲート
		/// </summary>
		public event SEARCH_CALLBACK SearchCallback
		{
			// Synchronized locks on this instance, so a concurrent add and remove cannot lose a
			// handler from the combined delegate.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				h += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				h -= value;
			}
		}

		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public Upnp() 
		{
			// A failure here, for example from DnsUtil, is rethrown to the caller unchanged.
			try 
			{
				m_Log = null;
				m_SearchTarget = null;
				m_ThreadFlg = false;
				m_ThreadFlgv6 = false;
				m_CancelFlg = false;
				m_CancelFlgv6 = false;
				m_IsSiteLocal = false;
				m_DeviceInfoList = null;
				// Both tables start as synchronized wrappers because the receive callbacks write
				// to them from I/O threads.
				m_AddressHash = Hashtable.Synchronized(new Hashtable());
				m_AddressHashv6 = Hashtable.Synchronized(new Hashtable());
				m_MREvent = new ManualResetEvent(false);
				m_MREventv6 = new ManualResetEvent(false);
				// m_Log is still null here, so the address lookup runs without logging.
				m_HostIpAddr = DnsUtil.GetOwnIPAddress(null, m_Log);
			}
			catch(Exception ex) 
			{
				throw;
			}
		}

		/// <summary>
		/// 探索対象指定コンストラクタ
		/// </summary>
		/// <param name="searchTarget">探索対象</param>
		public Upnp(String searchTarget) : this() 
		{
			try 
			{
				// Only the default constructor leaves the target null, which makes
				// SearchSendMethod send both default targets.
				if (searchTarget == null)
				{
					throw new SdkException("Upnp Parameter Error: searchTarget");
				}
				m_SearchTarget = searchTarget;
			}
			catch(Exception ex) 
			{
				throw;
			}
		}

		/// <summary>
		/// ログラッパー制御オブジェクトを指定する
		/// </summary>
		public LoggingAbstract Log
		{
			set
			{
				m_Log = value;
			}
			get
			{
				return m_Log;
			}
		}

		/// <summary>
		/// SDKが稼動する端末のIPアドレスを設定する。
		/// </summary>
		public string HostIpAddr
		{
			set
			{
				try
				{
					// Parse only validates the value; its result is discarded and the string is
					// kept. A null or malformed value throws from Parse, is wrapped in
					// SdkException, and leaves the previous value in place.
					System.Net.IPAddress addr = System.Net.IPAddress.Parse(value);
				}
				catch (Exception ex)
				{
					throw new SdkException("Upnp.HostIpAddr catch Exception", ex);
				}
				m_HostIpAddr = value;
			}
			get
			{
				return m_HostIpAddr;
			}
		}

		/// <summary>
		/// 探索対象を指定する
		/// </summary>
		public String SearchTarget
		{
			set 
			{
				if (m_Log != null)
				{
					m_Log.Debug(m_HostIpAddr, "Upnp.SearchTarget set " + (value == null ? "null" : "["+value+"]"));
				}
				// Because null is rejected here, the two-target default can only come from the
				// default constructor.
				if (value == null) 
				{
					SdkException ex = new SdkException("Upnp.SearchTarget Property Error");
					if (m_Log != null)
					{
						m_Log.Fatal(m_HostIpAddr, "Upnp.SearchTarget Property Error", ex);
					}
					throw ex;
				}
				m_SearchTarget = value;
			}
			get 
			{
				if (m_Log != null)
				{
					m_Log.Debug(m_HostIpAddr, "Upnp.SearchTarget get " + (m_SearchTarget == null ? "null" : "["+m_SearchTarget+"]"));
				}
				return m_SearchTarget;
			}
		}

		/// <summary>
		/// 探索済みデバイスのIPアドレスの配列（Search()後取得）
		/// </summary>
		public DeviceNetDescription[] GetDeviceList
		{
			// Returns the array itself, not a copy. After a search with no replies it has zero
			// length.
			get 
			{
				if (m_Log != null)
				{
					m_Log.Debug(m_HostIpAddr, "Upnp.GetDeviceList get " + (m_DeviceInfoList == null ? "null" : "["+m_DeviceInfoList.ToString()+"]"));
				}
				return m_DeviceInfoList;
			}
		}

		/// <summary>
		/// IPv6のマルチキャストアドレスがsite local用かlink local用かを判定する
		/// </summary>
		public bool IsSiteLocal
		{
			set
			{
				// Refused while either family is searching, even though a running IPv6 search has
				// already copied the setting into its state.
				if (IsSearchRunning())
				{
					SdkException ex = new SdkException("Upnp.IsSiteLocal Property Error. Search is running.");
					if (m_Log != null)
					{
						m_Log.Fatal(m_HostIpAddr, "Upnp.IsSiteLocal Property Error. Search is running.", ex);
					}
					throw ex;
				}
				m_IsSiteLocal = value;
			}
			get
			{
				return m_IsSiteLocal;
			}
		}

		/// <summary>
		/// Searchが実行中かどうかを判定する
		/// </summary>
		/// <returns>実行中：true</returns>
		public bool IsSearchRunning()
		{
			if (m_Log != null) m_Log.Trace(m_HostIpAddr, "-> public bool IsSearchRunning()");

			if (m_Log != null) m_Log.Debug(m_HostIpAddr, "Upnp.IsSearchRunning() [v4:" + m_ThreadFlg.ToString() + " v6:" + m_ThreadFlgv6.ToString() + "]");

			if (m_Log != null) m_Log.Trace(m_HostIpAddr, "<- public bool IsSearchRunning()");

			// True while either worker is active. The flags are plain fields read without a lock.
			if (m_ThreadFlg == true
			 || m_ThreadFlgv6 == true) return true;
			else return false;
		}

		/// <summary>
		/// 探索済みデバイス情報格納配列の解放（データのクリア）
		/// </summary>
		/// <remarks>
		/// ・ Search()実行中にClearDeviceList()を実行した場合はfalseを返します。
		/// </remarks>
		/// <returns>true は実行成功</returns>
		public bool ClearDeviceList()
		{
			if (m_Log != null)
			{
				m_Log.Trace(m_HostIpAddr, "-> public bool ClearDeviceList()");
			}

			bool ret = false;
			// Clears only when neither worker is running, because each worker overwrites the array
			// when it ends.
			if (m_ThreadFlg == false
			 && m_ThreadFlgv6 == false)
			{
				m_DeviceInfoList = null;
				ret = true;
			}

			if (m_Log != null)
			{
				m_Log.Trace(m_HostIpAddr, "<- public bool ClearDeviceList()");
			}
			return ret;
		}

		/// <summary>
		/// Searchのキャンセル
		/// </summary>
		public void SearchCancel()
		{
			if (m_Log != null)
			{
				m_Log.Trace(m_HostIpAddr, "-> public void SearchCancel()");
			}
			// IPv4, IPv6スレッドの終了
			m_CancelFlg = true;
			// Both flags are set even for a family that is not running. Search and SearchV6 clear
			// their own flag when they start, so a later search is unaffected.
			m_CancelFlgv6 = true;
			// Setting the event wakes the worker from WaitOne, and it then sees the cancel flag
			// set just above and leaves its loop.
			if (m_ThreadFlg)
			{
				m_MREvent.Set();
			}
			if (m_ThreadFlgv6)
			{
				m_MREventv6.Set();
			}

			if (m_Log != null)
			{
				m_Log.Trace(m_HostIpAddr, "<- public void SearchCancel()");
			}
		}

		/// <summary>
		/// MulticastによるデバイスのSearch
		/// </summary>
		/// <param name="ttl">ttl値</param>
		/// <param name="timeout">最大探索時間(ミリ秒)</param>
		/// <param name="immediatelyReport">trueならば、デバイスを発見時ごとにCreateSearchInfo()内イベント通知, falseならば通知なし</param>
		/// <returns>true は実行成功</returns>
		public bool Search(int ttl, int timeout, bool immediatelyReport)
		{
			if (m_Log != null)
			{
				m_Log.Trace(m_HostIpAddr, "-> public bool Search(int ttl, int timeout, bool immediatelyReport)");
				m_Log.Debug(m_HostIpAddr, "Upnp.Search() ttl [" + ttl.ToString() + "]");
				m_Log.Debug(m_HostIpAddr, "Upnp.Search() timeout [" + timeout.ToString() + "]");
				m_Log.Debug(m_HostIpAddr, "Upnp.Search() immediatelyReport [" + immediatelyReport.ToString() + "]");
			}
			bool ret = false;
			try
			{
				// ttl is only checked for sign and carried in the state object.
				if (ttl < 0)
				{
					SdkException ex = new SdkException("Upnp.Search() Paramater Error: ttl");
					if (m_Log != null)
					{
						m_Log.Fatal(m_HostIpAddr, "Upnp.Search() Paramater Error: ttl", ex);
					}
					throw ex;
				}

				if (timeout < 0)
				{
					SdkException ex = new SdkException("Upnp.Search() Paramater Error: timeout");
					if (m_Log != null)
					{
						m_Log.Fatal(m_HostIpAddr, "Upnp.Search() Paramater Error: timeout", ex);
					}
					throw ex;
				}

				// Immediate reporting needs at least one handler at call time. If the handlers are
				// removed later, no event is raised.
				if (immediatelyReport && h == null)
				{
					SdkException ex = new SdkException("Upnp.Search() Callback Event Missing");
					if (m_Log != null)
					{
						m_Log.Fatal(m_HostIpAddr, "Upnp.Search() Callback Event Missing", ex);
					}
					throw ex;
				}

				try
				{
					// A second IPv4 search while one is active returns false and queues nothing.
					// An IPv6 search may run at the same time.
					if (m_ThreadFlg != false) return false;

					// The flag is raised before queuing, so IsSearchRunning reports true at once
					// and a repeated call is refused.
					m_ThreadFlg = true;
					// Clearing the flag here means a SearchCancel made before this point does not
					// affect the new search. One made after it makes the worker exit at its first
					// check.
					m_CancelFlg = false;

					UpnpSendStateObject upnpSendStateObject = new UpnpSendStateObject();
					upnpSendStateObject.Ttl = ttl;
					upnpSendStateObject.Timeout = timeout;
					upnpSendStateObject.ImmediatelyReport = immediatelyReport;

					// Search returns without waiting for results. They arrive through
					// SearchCallback as they come, or through GetDeviceList after the worker
					// finishes.
					ThreadPool.QueueUserWorkItem(new WaitCallback(SearchThread), upnpSendStateObject);
					Thread.Sleep(100);			// 100ms スリープ(スレッドで実行するメソッドのローカル変数取得待ちのため)
					ret = true;
				}
				catch (Exception ex)
				{
					if (m_Log != null)
					{
						m_Log.Fatal(m_HostIpAddr, "Upnp.Search() catch Exception", ex);
					}
					throw new SdkException("Upnp.Search() catch Exception", ex);
				}
			}
			catch (SdkException ex)
			{
				throw;
			}
			catch (Exception ex)
			{
				if (m_Log != null)
				{
					m_Log.Fatal(m_HostIpAddr, "Upnp.Search() catch Exception", ex);
				}
				throw new SdkException("Upnp.Search() catch Exception", ex);
			}
			finally
			{
				if (m_Log != null)
				{
					m_Log.Trace(m_HostIpAddr, "<- public bool Search(int ttl, int timeout, bool immediatelyReport)");
				}
			}
			return ret;
		}

		/// <summary>
		///  Searchスレッドで走るメソッド
		/// </summary>
		/// <param name="state">UPnPのSearchに関するパラメータ群</param>
		/// <remarks>
		///		ここの処理がメインスレッドで実行されているとブロック処理が継続して、
		///		プログラムが処理を中断することがあります。
		/// </remarks>
		protected virtual void SearchThread(object state)
		{
			if (m_Log != null) m_Log.Trace(m_HostIpAddr, "-> protected virtual void SearchThread(object state)");

			object syncObject = new object();

			// Catches a SearchCancel made between queuing and start. The flag is cleared here
			// because this return comes before the try, so the finally block below does not run.
			if (m_CancelFlg == true)
			{
				// 中断要求があればスレッドを終了する。
				m_ThreadFlg = false;
				if (m_Log != null)
				{
					m_Log.Debug(m_HostIpAddr, "Upnp.SearchThread() canceled");
					m_Log.Trace(m_HostIpAddr, "<- protected virtual void SearchThread(object state)");
				}
				return;
			}

			try
			{
				UpnpSendStateObject usso = (UpnpSendStateObject)state;								// Upnpオブジェクトに必要なパラメータを取得

				// The timeout object receives the same event that the loop waits on, and its
				// m_IsTimeout is checked after every wake-up.
				TimeoutEvent timeoutEvent = new TimeoutEvent(ref this.m_MREvent, usso.Timeout);	// タイムアウトイベントオブジェクトの作成
				{

					Socket sendSock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);   // 送信ソケットの作成（DataGramベース）
					EndPoint sendRemoteEP = new IPEndPoint(IPAddress.Parse(MULTICAST_ADDR), MULTICAST_PORT);        // 送信先のアドレス（UDP Multicast 239.255.255.250:1900）
					// MX is the timeout in whole seconds, truncated: 5500 ms gives 5 and 800 ms
					// gives 0. Timeout was already checked to be non-negative, so Math.Abs does
					// not change the value.
					int mxTime = Math.Abs(usso.Timeout / 1000);

					// The sender shares this socket and syncObject. Every SendTo and the final
					// Close lock syncObject, so the socket is not closed in the middle of a send.
					SearchSendClass sendThreadObj = new SearchSendClass(sendSock, sendRemoteEP, MULTICAST_ADDR, m_SearchTarget, mxTime, ref syncObject);       // ここはUpnp.SearchThread

					if (m_Log != null)
					{
						sendThreadObj.Log = m_Log;
					}

					if (m_HostIpAddr != null)
					{
						sendThreadObj.HostIpAddr = m_HostIpAddr;
					}

					// Created now but started only after the first receive is posted, so replies
					// to the first request already have a pending receive to land in.
					Thread sendThread = new Thread(new ThreadStart(sendThreadObj.SearchSendMethod));    // 送信用のスレッドを作る(ここはUpnp.SearchThread)

					// 受信用のエンドポイント
					sendRemoteEP = new IPEndPoint(IPAddress.Any, 0);

					// A fresh table per search means replies from an earlier run are never
					// counted. The synchronized wrapper is needed because the callback adds from
					// I/O threads while this thread reads it. The IPv6 search keeps its own table;
					// its devices stay in the result only while it runs alongside this one.
					m_AddressHash = Hashtable.Synchronized(new Hashtable());     // スレッドセーフにするための宣言
					if (!m_ThreadFlgv6) m_AddressHashv6 = Hashtable.Synchronized(new Hashtable());

					bool recvThreadRunning = true;
					// Binding to any address with port 0 lets the OS choose a port. Requests leave
					// from this socket and replies come back to it, so one socket serves both
					// directions.
					sendSock.Bind(sendRemoteEP);

					// Checked again after setup, so a cancellation during socket creation skips
					// the loop entirely.
					if (!m_CancelFlg)
					{
						do
						{
							// Each pass uses a new state object and buffer, because the previous
							// callback may still be reading its own buffer when the next receive
							// is posted.
							ReceiveStateObject receiveStateObject = new ReceiveStateObject();
							receiveStateObject.Socket = sendSock;
							receiveStateObject.TempRemoteEP = sendRemoteEP;
							receiveStateObject.ImmediatelyReport = usso.ImmediatelyReport;
							receiveStateObject.MREvent = m_MREvent;
							Array.Clear(receiveStateObject.Buffer, 0, receiveStateObject.BufferSize);

							// Reset before the receive is posted, so only a set made after this
							// point, by the callback or SearchCancel, ends this wait.
							m_MREvent.Reset();

							sendSock.BeginReceiveFrom(receiveStateObject.Buffer, 0, receiveStateObject.BufferSize, SocketFlags.None, ref sendRemoteEP, new AsyncCallback(CreateSearchInfoCallback), receiveStateObject);            // 基本的にスレッドが割り当てられたらここから走る

							if (recvThreadRunning == true)
							{
								sendThread.Start();
								recvThreadRunning = false;
							}

							// The callback sets the event for every non-empty datagram. Each reply
							// therefore causes one more pass, which checks cancel and timeout and
							// posts a new receive.
							m_MREvent.WaitOne();

						} while (!m_CancelFlg && !timeoutEvent.m_IsTimeout);
					}

					if (timeoutEvent != null)
					{
						timeoutEvent.Dispose();
						timeoutEvent = null;
					}

					// IsBreak is set while holding the lock the sender takes for each SendTo, so
					// no send is in progress when the socket closes. Closing also ends the receive
					// still posted by the last pass of the loop.
					lock (syncObject)
					{
						if (sendSock != null)
						{
							sendThreadObj.IsBreak = true;
							Thread.Sleep(100);
							sendSock.Close();
							sendSock = null;
						}
					}

					// The hashes are copied to the public array only after receiving has stopped,
					// so an IPv4 and an IPv6 search run together leave all their devices in it.
					// Array order follows Hashtable enumeration, not arrival order, and an empty
					// result gives a zero-length array rather than null.
					lock (m_AddressHash.SyncRoot)
					lock (m_AddressHashv6.SyncRoot)
					{
						// Both workers take the two table locks in the same order, IPv4 first, so
						// two workers finishing together cannot block each other forever. Example:
						// three IPv4 and two IPv6 entries give a five-element array with the IPv4
						// entries first.
						int i = 0;
						m_DeviceInfoList = new DeviceNetDescription[m_AddressHash.Count + m_AddressHashv6.Count];
						foreach (string key in m_AddressHash.Keys)
						{
							m_DeviceInfoList[i] = (DeviceNetDescription)m_AddressHash[key];
							i++;
						}
						foreach (string key in m_AddressHashv6.Keys)
						{
							m_DeviceInfoList[i] = (DeviceNetDescription)m_AddressHashv6[key];
							i++;
						}
					}

				}
			}
			catch (Exception ex)
			{
				// Any failure, such as a bind error, is only logged. If it happens before the
				// merge, m_DeviceInfoList keeps its previous value.
				if (m_Log != null)
				{
					m_Log.Fatal(m_HostIpAddr, "Upnp.SearchThread() catch Exception", ex);
				}
			}
			finally
			{
				// Cleared on every exit from the try, including exceptions, so the next Search is
				// accepted. The event is left unset for the next search.
				m_ThreadFlg = false;
				m_MREvent.Reset();
				if (m_Log != null)
				{
					m_Log.Trace(m_HostIpAddr, "<- protected virtual void SearchThread(object state)");
				}
			}
		}

		/// <summary>
		/// [IPv6]MulticastによるデバイスのSearch
		/// </summary>
		/// <param name="ttl">ttl値</param>
		/// <param name="timeout">最大探索時間(ミリ秒)</param>
		/// <param name="immediatelyReport">trueならば、デバイスを発見時ごとにCreateSearchInfo()内イベント通知, falseならば通知なし</param>
		/// <returns>true は実行成功。IPv6未対応の場合はExceptionを発生させる。</returns>
		public bool SearchV6(int ttl, int timeout, bool immediatelyReport)
		{
			if (m_Log != null)
			{
				m_Log.Trace(m_HostIpAddr, "-> public bool Search(int ttl, int timeout, bool immediatelyReport)");
				m_Log.Debug(m_HostIpAddr, "Upnp.Search() ttl [" + ttl.ToString() + "]");
				m_Log.Debug(m_HostIpAddr, "Upnp.Search() timeout [" + timeout.ToString() + "]");
				m_Log.Debug(m_HostIpAddr, "Upnp.Search() immediatelyReport [" + immediatelyReport.ToString() + "]");
			}
			bool ret = false;

			// Checked first, so on a system without IPv6 support the call throws SdkException even
			// with valid arguments and never touches the running flag.
			if (Socket.OSSupportsIPv6)
			{
				try
				{
					if (ttl < 0)
					{
						SdkException ex = new SdkException("Upnp.SearchV6() Paramater Error: ttl");
						if (m_Log != null)
						{
							m_Log.Fatal(m_HostIpAddr, "Upnp.SearchV6() Paramater Error: ttl", ex);
						}
						throw ex;
					}

					if (timeout < 0)
					{
						SdkException ex = new SdkException("Upnp.SearchV6() Paramater Error: timeout");
						if (m_Log != null)
						{
							m_Log.Fatal(m_HostIpAddr, "Upnp.SearchV6() Paramater Error: timeout", ex);
						}
						throw ex;
					}

					if (immediatelyReport && h == null)
					{
						SdkException ex = new SdkException("Upnp.SearchV6() Callback Event Missing");
						if (m_Log != null)
						{
							m_Log.Fatal(m_HostIpAddr, "Upnp.SearchV6() Callback Event Missing", ex);
						}
						throw ex;
					}

					try
					{
						// Same single-run rule as Search but tracked separately, so one IPv4
						// search and one IPv6 search can run at once.
						if (m_ThreadFlgv6 != false) return false;

						m_ThreadFlgv6 = true;
						m_CancelFlgv6 = false;

						UpnpSendStateObject usso = new UpnpSendStateObject();
						usso.Ttl = ttl;
						usso.Timeout = timeout;
						usso.ImmediatelyReport = immediatelyReport;
						// m_IsSiteLocal is copied into the state here. Exactly one of the two
						// flags ends up true, and SearchThreadv6 uses it to choose the multicast
						// group.
						if (m_IsSiteLocal)
						{
							usso.IPv6_LinkLocal = false;
							usso.IPv6_SiteLocal = true;
						}
						else
						{
							usso.IPv6_LinkLocal = true;
							usso.IPv6_SiteLocal = false;
						}

						ThreadPool.QueueUserWorkItem(new WaitCallback(SearchThreadv6), usso);
						Thread.Sleep(100);			// 100ms スリープ(スレッドで実行するメソッドのローカル変数取得待ちのため)
						ret = true;
					}
					catch (Exception ex)
					{
						if (m_Log != null)
						{
							m_Log.Fatal(m_HostIpAddr, "Upnp.SearchV6() catch Exception", ex);
						}
						throw new SdkException("Upnp.SearchV6() catch Exception", ex);
					}
				}
				catch (SdkException ex)
				{
					throw;
				}
				catch (Exception ex)
				{
					if (m_Log != null)
					{
						m_Log.Fatal(m_HostIpAddr, "Upnp.SearchV6() catch Exception", ex);
					}
					throw new SdkException("Upnp.SearchV6() catch Exception", ex);
				}
				finally
				{
					if (m_Log != null)
					{
						m_Log.Trace(m_HostIpAddr, "<- public bool SearchV6(int ttl, int timeout, bool immediatelyReport)");
					}
				}
			}
			// IPv6未対応
			else
			{
				SdkException ex = new SdkException("Upnp.SearchV6() IPv6 is not supported.");
				if (m_Log != null)
				{
					m_Log.Fatal(m_HostIpAddr, "Upnp.SearchV6() IPv6 is not supported.", ex);
				}
				throw ex;
			}
			return ret;
		}

		/// <summary>
		///  [IPv6]Searchスレッドで走るメソッド
		/// </summary>
		/// <param name="state">UPnPのSearchに関するパラメータ群</param>
		/// <remarks>
		///		ここの処理がメインスレッドで実行されているとブロック処理が継続して、
		///		プログラムが処理を中断することがあります。
		/// </remarks>
		protected virtual void SearchThreadv6(object state)
		{
			if (m_Log != null) m_Log.Trace(m_HostIpAddr, "-> protected virtual void SearchThreadv6(object state)");

			object syncObject = new object();

			if (m_CancelFlgv6)
			{
				// 中断要求があればスレッドを終了する。
				m_ThreadFlgv6 = false;
				if (m_Log != null)
				{
					m_Log.Debug(m_HostIpAddr, "Upnp.SearchThreadv6() canceled");
					m_Log.Trace(m_HostIpAddr, "<- protected virtual void SearchThreadv6(object state)");
				}
				return;
			}

			try
			{
				UpnpSendStateObject usso = (UpnpSendStateObject)state;                              // Upnpオブジェクトに必要なパラメータを取得
				TimeoutEvent timeoutEvent = new TimeoutEvent(ref m_MREventv6, usso.Timeout); // タイムアウトイベントオブジェクトの作成 
				{

					Socket sendSock = new Socket(AddressFamily.InterNetworkV6, SocketType.Dgram, ProtocolType.Udp);   // 送信ソケット(IPv6)の作成（DataGramベース）
					EndPoint sendRemoteEP = null;															// 送信先のアドレス（UDP Multicast X⇒([ff02::c]:1900 or [ff05]::c]:1900)）

					string maddr = null;
					// SearchV6 always sets exactly one flag, so the final branch is not reached
					// from it. That return still passes through the finally block, which clears
					// m_ThreadFlgv6.
					if (usso.IPv6_LinkLocal)
					{
						maddr = MULTICAST_ADDR_V6_LINK;
					}
					else if (usso.IPv6_SiteLocal)
					{
						maddr = MULTICAST_ADDR_V6_SITE;
					}
					else
					{
						if (m_Log != null)
						{
							m_Log.Debug(m_HostIpAddr, "Upnp.SearchThreadv6() usso.IPv6_LinkLocal or usso.IPv6_SiteLocal is invalid.");
						}
						return;
					}

					// Requests go to the chosen link-local or site-local group. The same address
					// text is placed in the HOST header built by the sender.
					sendRemoteEP = new IPEndPoint(IPAddress.Parse(maddr), MULTICAST_PORT);

					int mxTime = Math.Abs(usso.Timeout / 1000);

					SearchSendClass sendThreadObj = new SearchSendClass(sendSock, sendRemoteEP, maddr, m_SearchTarget, mxTime, ref syncObject);
					if (m_Log != null)
					{
						sendThreadObj.Log = m_Log;
					}

					if (m_HostIpAddr != null)
					{
						sendThreadObj.HostIpAddr = m_HostIpAddr;
					}
					Thread sendThread = new Thread(new ThreadStart(sendThreadObj.SearchSendMethod));    // 送信用のスレッドを作る

					// 受信用のエンドポイント
					sendRemoteEP = new IPEndPoint(IPAddress.IPv6Any, 0);

					// Mirrors the IPv4 worker: its own table is always renewed, but the IPv4 table
					// is renewed only when no IPv4 search is running, so a parallel IPv4 search
					// keeps its entries.
					m_AddressHashv6 = Hashtable.Synchronized(new Hashtable());     // スレッドセーフにするための宣言
					if (!m_ThreadFlg) m_AddressHash = Hashtable.Synchronized(new Hashtable());

					bool recvThreadRunning = true;
					// Bound to the IPv6 any address with a port chosen by the OS, so replies
					// arrive here as IPv6 endpoints.
					sendSock.Bind(sendRemoteEP);

					if (!m_CancelFlgv6)
					{
						do
						{
							ReceiveStateObject receiveStateObject = new ReceiveStateObject();
							receiveStateObject.Socket = sendSock;
							receiveStateObject.TempRemoteEP = sendRemoteEP;
							receiveStateObject.ImmediatelyReport = usso.ImmediatelyReport;
							// CreateSearchInfoCallback compares this event with m_MREventv6 to
							// pick the cancel flag and the table for each reply.
							receiveStateObject.MREvent = m_MREventv6;
							Array.Clear(receiveStateObject.Buffer, 0, receiveStateObject.BufferSize);

							m_MREventv6.Reset();

							sendSock.BeginReceiveFrom(receiveStateObject.Buffer, 0, receiveStateObject.BufferSize, SocketFlags.None, ref sendRemoteEP, new AsyncCallback(CreateSearchInfoCallback), receiveStateObject);            // 基本的にスレッドが割り当てられたらここから走る

							if (recvThreadRunning == true)
							{
								sendThread.Start();
								recvThreadRunning = false;
							}

							m_MREventv6.WaitOne();

						} while (!m_CancelFlgv6 && !timeoutEvent.m_IsTimeout);
					}

					if (timeoutEvent != null)
					{
						timeoutEvent.Dispose();
						timeoutEvent = null;
					}

					lock (syncObject)
					{
						if (sendSock != null)
						{
							sendThreadObj.IsBreak = true;
							Thread.Sleep(100);
							sendSock.Close();
							sendSock = null;
						}
					}

					// Same merge as the IPv4 worker. Whichever worker finishes last writes an
					// array holding both families' current entries.
					lock (m_AddressHash.SyncRoot)
					lock (m_AddressHashv6.SyncRoot)
					{
						int i = 0;
						m_DeviceInfoList = new DeviceNetDescription[m_AddressHash.Count + m_AddressHashv6.Count];
						foreach (string key in m_AddressHash.Keys)
						{
							m_DeviceInfoList[i] = (DeviceNetDescription)m_AddressHash[key];
							i++;
						}
						foreach (string key in m_AddressHashv6.Keys)
						{
							m_DeviceInfoList[i] = (DeviceNetDescription)m_AddressHashv6[key];
							i++;
						}
					}

				}
			}
			catch (Exception ex)
			{
				if (m_Log != null)
				{
					m_Log.Fatal(m_HostIpAddr, "Upnp.SearchThreadv6() catch Exception", ex);
				}
			}
			finally
			{
				// As in the IPv4 worker, the flag is cleared on every exit so that SearchV6 can
				// run again.
				m_ThreadFlgv6 = false;
				m_MREventv6.Reset();
				if (m_Log != null)
				{
					m_Log.Trace(m_HostIpAddr, "<- protected virtual void SearchThreadv6(object state)");
				}
			}
		}

		/// <summary>
		/// 受信データを処理し、デバイス発見ごとに通知を呼ぶ 
		/// </summary>
		/// <param name="ar">IASyncResult</param>
		protected virtual void CreateSearchInfoCallback(IAsyncResult ar)
		{
			if (m_Log != null)
			{
				m_Log.Trace(m_HostIpAddr, "-> protected virtual void CreateSearchInfoCallback(IAsyncResult ar) ");
			}
			try
			{
				// This is the state object posted by one pass of a worker loop. Its event
				// identifies the family.
				ReceiveStateObject receiveStateObject = (ReceiveStateObject)ar.AsyncState;

				// On cancellation the datagram is neither ended nor parsed. The event is set so
				// the worker's WaitOne returns and its loop sees the flag. Handle -1 is the
				// invalid-handle value and is checked so that a closed event is not set.
				if (receiveStateObject.MREvent == m_MREventv6 ? m_CancelFlgv6 : m_CancelFlg)
				{
					if (receiveStateObject.MREvent != null && receiveStateObject.MREvent.Handle != new IntPtr(-1))
					{
						receiveStateObject.MREvent.Set();
					}
					return;
				}
				// A null socket, or one whose handle is the invalid value -1, ends the callback
				// without reading.
				if (receiveStateObject.Socket == null)
				{
					return;
				}
				if (receiveStateObject.Socket.Handle == new IntPtr(-1))
				{
					return;
				}

				try
				{
					// EndReceiveFrom writes the sender's address into TempRemoteEP. Only a
					// datagram with at least one byte goes on to be processed.
					if (receiveStateObject.Socket.EndReceiveFrom(ar, ref receiveStateObject.TempRemoteEP) > 0)
					{
						// The event is set before parsing, so the worker may already be posting
						// the next receive while this reply is handled.
						if (receiveStateObject.MREvent != null && receiveStateObject.MREvent.Handle != new IntPtr(-1))
						{
							// 受信処理が継続してることを利用して、MREventのタイムアウトをリセットする。
							receiveStateObject.MREvent.Set();
						}

						// The whole buffer is decoded, not just the received byte count, so the
						// text after the datagram is the zero bytes left by Array.Clear.
						string rcv_packet = Encoding.ASCII.GetString(receiveStateObject.Buffer);

						if (rcv_packet != null && rcv_packet.Length > 0)
						{
							DeviceNetDescription di = new DeviceNetDescription();
							EndPoint ep = receiveStateObject.TempRemoteEP;
							// A device is identified by the reply's source address, so a device
							// that answers on both families appears once per family.
							di.IPAddress = ((IPEndPoint)ep).Address.ToString();
							// The MAC address is derived from the USN header by HttpMethods, and
							// its format is not checked here.
							string usn = HttpMethods.GetTagValue("USN", rcv_packet);
							di.MacAddress = HttpMethods.UsnToMacAddress(usn);
							if (m_Log != null)
							{
								m_Log.Debug(m_HostIpAddr, "CreateSearchInfoCallback() usn : " + usn);
								m_Log.Debug(m_HostIpAddr, "CreateSearchInfoCallback() UsnToMacAddress(usn) : " + di.MacAddress);
							}

							// Each reply goes into its own family's table, chosen by the same
							// event comparison used in the cancel check.
							Hashtable addressHash = receiveStateObject.MREvent == m_MREventv6 ? m_AddressHashv6 : m_AddressHash;
							lock (addressHash.SyncRoot)
							{
								// The first reply from an address wins. A repeat, such as a reply
								// to a later M-SEARCH or to the other target, sets the event and
								// returns before any notification, so each address is reported
								// once per search.
								if (addressHash.ContainsKey(di.IPAddress))
								{
									if (receiveStateObject.MREvent != null)
									{
										receiveStateObject.MREvent.Set();
									}

									return;
								}

								// リストになければ、リストに登録する。
								addressHash.Add(di.IPAddress, di);
							}

							// The handler is raised after the table lock is released, on the
							// thread that completed the receive.
							if (receiveStateObject.ImmediatelyReport == true)
							{
								cEventArgs_Search eventArgs = new cEventArgs_Search();
								eventArgs.deviceInfo = di;
								OnSearchCallback(eventArgs);       // 送られてきたデバイス情報でCallbackイベントを生成
							}
						}
					}
				}
				catch (SocketException ex)
				{
					// On this oversized-datagram code the event is set, so the worker posts a new
					// receive and searching continues.
					if (ex.ErrorCode == 10040)
					{
						if (receiveStateObject.MREvent != null)
						{
							receiveStateObject.MREvent.Set();
						}
						return;            //  パケットが大きすぎてバッファに入らなかった場合。もう少し、つまりサイズを増やしたい時、sock.ReceiveBufferSizeでサイズを拡張。
					}

					if (m_Log != null)
					{
						m_Log.Fatal(m_HostIpAddr, "Upnp.CreateSearchInfoCallback() catch Exception", ex);
					}
					// This SdkException is caught by the outer handler of this same method and
					// only logged, so it does not escape to the I/O thread. The event is not set
					// on this path.
					throw new SdkException("Upnp CreateSearchInfoCallback Error", ex);
				}
			}
			catch (Exception ex)
			{
				if (m_Log != null)
				{
					m_Log.Fatal(m_HostIpAddr, "Upnp.CreateSearchInfoCallback() catch Exception", ex);
				}
			}
			finally
			{
				if (m_Log != null)
				{
					m_Log.Trace(m_HostIpAddr, "<- protected virtual void CreateSearchInfoCallback(IAsyncResult ar) ");
				}
			}
		}

		/// <summary>
		/// Search通知
		/// </summary>
		/// <param name="e"></param>
		protected virtual void OnSearchCallback(cEventArgs_Search e)
		{
			if (m_Log != null)
			{
				m_Log.Trace(m_HostIpAddr, "-> protected virtual void OnSearchCallback(cEventArgs_Search e)");
			}
			// Handlers run synchronously on the calling thread, which is the receive completion
			// thread when called from CreateSearchInfoCallback.
			if (h != null)
			{
				h(this, e);
			}
			if (m_Log != null)
			{
				m_Log.Trace(m_HostIpAddr, "<- protected virtual void OnSearchCallback(cEventArgs_Search e)");
			}
		}

		/// <summary>
		/// Search用UDP送信クラス
		/// </summary>
		class SearchSendClass
		{
			/// <summary>
			/// Sends the M-SEARCH requests on its own thread using the worker's socket and lock
			/// object. The worker stops it through IsBreak before closing the socket.
			/// </summary>
			private string m_SearchTarget;		// 探索対象
			private int	m_MxTime;				// 待機時間
			private Socket m_sendSock;			// 送信先のソケット
			private string m_MulticastAddr;		// 送信アドレス
			private EndPoint m_RemoteEP;		// 送信先のアドレス（UDP Multicast 239.255.255.250:1900）
			private LoggingAbstract m_Log;      // ログラッパー制御クラス

			private string m_HostIpAddr = null;
			private bool m_IsBreak = false;
			/// <summary>
			/// The same object the worker locks before closing the socket. Every SendTo below runs
			/// under it.
			/// </summary>
			private object m_SyncObject;

			public SearchSendClass(Socket socket, EndPoint endPoint, string multicastAddress, string searchTarget, int mxTime, ref object syncObject)
			{
				m_sendSock = socket;
				m_RemoteEP = endPoint;
				m_SearchTarget = searchTarget;
				m_MxTime = mxTime;
				m_MulticastAddr = multicastAddress;
				m_Log = null;
				m_SyncObject = syncObject;
			}

			/// <summary>
			/// ログラッパー制御オブジェクトを指定する
			/// </summary>
			public LoggingAbstract Log
			{
				set
				{
					m_Log = value;
				}
				get
				{
					return m_Log;
				}
			}

			/// <summary>
			/// SDKが稼動する端末のIPアドレスを設定する。
			/// </summary>
			public string HostIpAddr
			{
				set
				{
					try
					{
						// Validation only, following the same rule as the outer class's
						// HostIpAddr.
						System.Net.IPAddress addr = System.Net.IPAddress.Parse(value);
					}
					catch (Exception ex)
					{
						throw new SdkException("Upnp.HostIpAddr catch Exception", ex);
					}
					m_HostIpAddr = value;
				}
				get
				{
					return m_HostIpAddr;
				}
			}

			/// <summary>
			/// 送信ループを抜けるかどうかを示す値を設定する。
			/// </summary>
			/// <remarks>
			/// 実装上中断機能がなかったのでつけた。
			/// ・ "true"設定した時にすぐに中断するように、M-Searchの間に必ずSleepをいれる。
			/// </remarks>
			public bool IsBreak
			{
				// Write-only. The send loops check it before each send, including the first send
				// after each 3-second sleep.
				set
				{
					m_IsBreak = value;
				}
			}

			/// <summary>
			/// M-Searchパケット送信
			/// </summary>
			/// <remarks>
			/// M-Searchパケット送信
			/// （初代製品用、２代目製品用のM-Searchをそれぞれ３回づつ投げる）
			/// アプリケーションがSearch時に立てるLogを増やさないために、パケット送受信のログは追加しない。
			/// </remarks>
			public void SearchSendMethod()
			{
				// With a target set, st is that target. Otherwise st is SEARCH_TARGET, and a
				// second request with the OpenAPI-3-0 target is built below.
				string st = null;

				if (m_SearchTarget != null)
				{
					st = m_SearchTarget;
				}
				else
				{
					st = SEARCH_TARGET;
				}

				// HOST carries the group address the worker chose, so IPv6 requests name the
				// link-local or site-local group. MX is the whole-second value computed from the
				// timeout.
				string sendPacket = "M-SEARCH * HTTP/1.1\r\n" +
									"HOST: " + m_MulticastAddr + ":" + MULTICAST_PORT + "\r\n" +
									"MAN: \"ssdp:discover\"\r\n" +
									"MX: " + m_MxTime + "\r\n" +
									"ST: " + st + "\r\n\r\n";

				try
				{
					if (m_SearchTarget != null)
					{
						byte[] buf1 = Encoding.ASCII.GetBytes(sendPacket);
						// Three sends 3 s apart give about 9 s of sending, independent of the
						// search timeout. A search that ends sooner stops this loop through
						// IsBreak.
						for (int i = 0; i < 3; i++)
						{
							if (m_IsBreak)
							{
								break;
							}
							lock (m_SyncObject)
							{
								m_sendSock.SendTo(buf1, m_RemoteEP);
							}
							Thread.Sleep(3000);
						}
					}
					else
					{
						string rcv_packet2 = "M-SEARCH * HTTP/1.1\r\n" +
											 "HOST: " + m_MulticastAddr + ":" + MULTICAST_PORT + "\r\n" +
											 "MAN: \"ssdp:discover\"\r\n" +
											 "MX: " + m_MxTime + "\r\n" +
											 "ST: http://www.dradevio.com/service/OpenAPI-3-0\r\n\r\n";
						byte[] bufOP1 = Encoding.ASCII.GetBytes(sendPacket);
						byte[] bufOP2 = Encoding.ASCII.GetBytes(rcv_packet2);

						// Each round sends the first-generation request and then the
						// second-generation one, each followed by 3 s, giving six requests over
						// about 18 s unless stopped.
						for (int i = 0; i < 3; i++)
						{
							if (m_IsBreak)
							{
								break;
							}
							lock (m_SyncObject)
							{
								m_sendSock.SendTo(bufOP1, m_RemoteEP); // OpenAPI〜２０（初代）
							}
							Thread.Sleep(3000);
							if (m_IsBreak)
							{
								break;
							}
							lock (m_SyncObject)
							{
								m_sendSock.SendTo(bufOP2, m_RemoteEP); // OpenAPI3.0（２代目）
							}
							Thread.Sleep(3000);
						}
					}

				}
				catch (SocketException ex)
				{
					// A socket error ends sending and is logged. The worker's receive loop is not
					// told and runs until cancel or timeout.
					if (m_Log != null)
					{
						m_Log.Operational(m_HostIpAddr, null, ex);
						m_Log.Fatal(m_HostIpAddr, "SearchSendClass.SearchSendMethod() catch Exception", ex);
					}
				}
			}
		}
	}
}
