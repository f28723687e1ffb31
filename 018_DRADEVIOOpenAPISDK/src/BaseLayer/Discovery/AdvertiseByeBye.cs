/*
 * Listens for SSDP notify packets on the configured address and port and reports devices that
 * announce themselves alive or leaving through two events, but only for packets whose NT header
 * contains a configured service ID. Recieve queues ReceiveThread on the thread pool, which binds
 * the socket, starts a one-second timer and loops, issuing one asynchronous receive at a time and
 * waiting on m_MREvent until CreateAdvertiseByeByeInfoCallback signals it. That callback parses
 * each packet and queues an entry in the advertise or bye-bye list, dropping repeats that are
 * already queued. The timer handler fires the events for entries older than the wait time and
 * removes them, so each device is reported after a delay and repeats within that window are
 * merged. Both lists are shared between the callback, the timer and the thread's cleanup under
 * m_Mut, and RecieveCancel stops the loop.
 */
using System;
using System.Collections;
using System.Data;
using System.Threading;
using System.Timers;
using System.Net;
using System.Net.Sockets;
using System.Text;

using DRADEVIO.OpenAPISDK.Common.Logging;
using DRADEVIO.OpenAPISDK.Common.SdkException;
using DRADEVIO.OpenAPISDK.Common.Util;

using DRADEVIO.OpenAPISDK.BaseLayer.Discovery;
using DRADEVIO.OpenAPISDK.BaseLayer.DataModels;

namespace DRADEVIO.OpenAPISDK.BaseLayer.Discovery
{
    /// <summary>
    /// AdvertiseByeBye
    /// </summary>
	public class AdvertiseByeBye
	{
		/// <summary>
		/// The SSDP address and port are read from DiscoverySetting on each access, so a change
		/// there applies to the next ReceiveThread run.
		/// </summary>
		private static string	MULTICAST_ADDR		{ get { return DiscoverySetting.SsdpAddress; } }
		private static int		MULTICAST_PORT		{ get { return DiscoverySetting.SsdpPort; } }
		/// <summary>
		/// This is the default service ID; an incoming NT header matches when it contains this text
		/// anywhere, not only when the two are equal.
		/// </summary>
		private const string	SERVICE_ID			= "http://www.dradevio.com/service/";
		/// <summary>
		/// These NTS prefixes route a packet to the advertise list or to the bye-bye list.
		/// </summary>
		private const string	ADVERTISE_NTS		= "ssdp:alive";
		private const string	BYEBYE_NTS			= "ssdp:byebye";

		/// <summary>
		/// This substring is looked for in the NT header of each packet; it is never null, because
		/// both the constructor and the property reject null.
		/// </summary>
		private string			m_CheckServiceID;
		/// <summary>
		/// An entry must be older than this many milliseconds before its event fires; the value is
		/// at least 1000, or the 2000 default.
		/// </summary>
		private	int				m_CallBackWaitTime;
		/// <summary>
		/// This is true from Recieve until ReceiveThread's finally block, and it stops a second
		/// receive loop from starting.
		/// </summary>
		protected	bool						m_ThreadFlg;
		/// <summary>
		/// RecieveCancel sets this flag; the receive loop and the receive callback read it to stop
		/// after the current packet.
		/// </summary>
		protected	bool						m_CancelFlg;
		/// <summary>
		/// Pending advertise entries, deduplicated by IP address; the list is created when the loop
		/// starts and set to null under m_Mut when it ends.
		/// </summary>
		protected	ArrayList					m_AdvertiseList;
        /// <summary>
        /// Pending bye-bye entries, deduplicated by the USN value stored as MacAddress.
        /// </summary>
        protected   ArrayList                   m_ByeByeList;
		/// <summary>
		/// Each entry is one pending notification: the parsed device, its LOCATION value (advertise
		/// only) and the time it was first seen, which the timer compares against
		/// m_CallBackWaitTime.
		/// </summary>
		struct RecieveList
		{
			public DeviceNetDescription deviceInfo;
			public string DeviceDescriptionURI;
			public DateTime dt;
		}
		/// <summary>
		/// Guards both lists across the receive callback, the timer handler and the thread's
		/// cleanup.
		/// </summary>
		protected	Mutex											m_Mut;
		/// <summary>
		/// The event is reset before each receive and set by the callback or by RecieveCancel, so
		/// the loop handles exactly one packet at a time.
		/// </summary>
		protected	ManualResetEvent								m_MREvent;
		protected	LoggingAbstract						m_Log;
		/// <summary>
		/// In this class the address is only passed as the first argument of log calls.
		/// </summary>
		protected	string						m_HostIpAddr;

		private		ADVERTISE_CALLBACK				advertiseCallback;
		private		BYEBYE_CALLBACK					byeByeCallback;

		/// <summary>
		/// ADVERTISE_CALLBACK
		/// </summary>
		public event ADVERTISE_CALLBACK AdvertiseCallback
		{
			// Synchronized locks on this instance, so concurrent subscribe and unsubscribe calls
			// do not lose handlers.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { advertiseCallback += value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { advertiseCallback -= value; }
		}
		/// <summary>
		/// BYEBYE_CALLBACK
		/// </summary>
		public event BYEBYE_CALLBACK ByeByeCallback
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { byeByeCallback += value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { byeByeCallback -= value; }
		}

		/// <summary>
		/// AdvertiseByeBye
		/// </summary>
		public AdvertiseByeBye()
		{
            m_Log = null;

			m_CheckServiceID = SERVICE_ID;
			// By default, entries are reported once they are more than two seconds old.
			m_CallBackWaitTime = 2000;

			m_ThreadFlg = false;
			m_CancelFlg = false;

			m_AdvertiseList		= null;
            m_ByeByeList        = null;

			m_Mut				= new Mutex();
			m_MREvent			= new ManualResetEvent(false);
			// The logger is still null at this point, so the address lookup runs without logging.
			m_HostIpAddr		= DnsUtil.GetOwnIPAddress(null, m_Log);
		}

		/// <summary>
		/// AdvertiseByeBye
		/// </summary>
		/// <param name="checkServiceID"></param>
		/// <param name="callbackWaitTime"></param>
		public AdvertiseByeBye(string checkServiceID, int callbackWaitTime)
			:this ()
		{
			if (checkServiceID == null)
			{
				throw new SdkException("AdvertiseByeBye Parameter Error: checkServiceID");
			}
			m_CheckServiceID = checkServiceID;

			// Values under one second are rejected; the CallBackWaiteTime setter applies the same
			// floor.
			if (callbackWaitTime < 1000)
			{
				throw new SdkException("AdvertiseByeBye Parameter Error: callbackWaitTime");
			}
			m_CallBackWaitTime = callbackWaitTime;
		}

		/// <summary>
		/// HostIpAddr
		/// </summary>
		public string HostIpAddr
		{
			get
			{
				return m_HostIpAddr;
			}
			set
			{
				try
				{
					// Parse only validates the string; a malformed value leaves the old one in
					// place and throws SdkException wrapping the parse error.
					IPAddress.Parse(value);
				}
				catch (Exception ex)
				{
					throw new SdkException("HostIpAddr set error", ex);
				}
				m_HostIpAddr = value;
			}
		}

		/// <summary>
		/// CheckServiceID
		/// </summary>
		public string CheckServiceID
		{
			get
			{
				if (m_Log != null)
				{
					m_Log.Debug(m_HostIpAddr, "AdvertiseByeBye.CheckServiceID get " + ((m_CheckServiceID == null) ? "null" : "[" + m_CheckServiceID + "]"));
				}

				return m_CheckServiceID;
			}
			set
			{
				if (m_Log != null)
				{
					m_Log.Debug(m_HostIpAddr, "AdvertiseByeBye.CheckServiceID set " + ((value == null) ? "null" : "[" + value + "]"));
				}

				// Null is rejected because the receive callback calls IndexOf with this value.
				if (value == null)
				{
					throw new SdkException("AdvertiseByeBye Property Error: CheckServiceID");
				}
				m_CheckServiceID = value;
			}
		}
		/// <summary>
		/// CallBackWaiteTime
		/// </summary>
		public int CallBackWaiteTime
		{
			get
			{
				if (m_Log != null)
				{
					m_Log.Debug(m_HostIpAddr, "AdvertiseByeBye.CallBackWaiteTime get [" + m_CallBackWaitTime.ToString() + "]");
				}

				return m_CallBackWaitTime;
			}
			set
			{
				if (m_Log != null)
				{
					m_Log.Debug(m_HostIpAddr, "AdvertiseByeBye.CallBackWaiteTime get [" + value.ToString() + "]");
				}

				// Same one-second floor as the constructor.
				if (value < 1000)
				{
					throw new SdkException("AdvertiseByeBye Property Error: CallBackWaiteTime");
				}
				m_CallBackWaitTime = value;
			}
		}

		/// <summary>
		/// Log
		/// </summary>
		public LoggingAbstract Log
		{
			get
			{
				return m_Log;
			}
			set
			{
				m_Log = value;
			}
		}

		/// <summary>
		/// IsRecieveRunning
		/// </summary>
		/// <returns></returns>
		public bool IsRecieveRunning()
		{
			if (m_Log != null)
			{
				m_Log.Trace(m_HostIpAddr, "-> public bool IsRecieveRunning()");
				m_Log.Debug(m_HostIpAddr, "AdvertiseByeBye.IsRecieveRunning get [" + m_ThreadFlg.ToString() + "]");
				m_Log.Trace(m_HostIpAddr, "<- public bool IsRecieveRunning()");
			}
			return m_ThreadFlg;
		}

		/// <summary>
		/// RecieveCancel
		/// </summary>
		public void RecieveCancel()
		{
			if (m_Log != null)
			{
				m_Log.Trace(m_HostIpAddr, "-> public void RecieveCancel()");
			}
			// The flag is set even when no loop is running; Recieve clears it again on the next
			// start.
			m_CancelFlg = true;
			if (m_ThreadFlg)
			{
				// Setting the event wakes the wait, so the loop sees the flag after its short
				// sleep and exits without waiting for another packet.
				m_MREvent.Set();
			}
			if (m_Log != null)
			{
				m_Log.Trace(m_HostIpAddr, "<- public void RecieveCancel()");
			}
		}

		/// <summary>
		/// Recieve
		/// </summary>
		/// <returns></returns>
		public bool Recieve()
		{
			if (m_Log != null)
			{
				m_Log.Trace(m_HostIpAddr, "-> public bool Recieve()");
			}
			try
			{
				// At least one event must have a subscriber; otherwise every packet would be
				// parsed and then dropped.
				if (!isSetCallback())
				{
					throw new SdkException("AdvertiseByeBye Recieve Callback Event Missing");
				}

				// If a loop is already running, no second one starts, and the call returns false
				// rather than throwing.
				if (m_ThreadFlg)
				{
					return false;
				}
				
				// The flag is set before the work item is queued, so a second call made before the
				// thread starts still sees it.
				m_ThreadFlg = true;
				m_CancelFlg = false;

				ThreadPool.QueueUserWorkItem(ReceiveThread);

				if (m_Log != null)
				{
					m_Log.Debug(m_HostIpAddr, "-> Advertise/byebye ReceiveThread start");
				}

				return true;
			}
			catch (SdkException)
			{
				// SdkException passes through unchanged; any other exception is logged and
				// wrapped.
				throw;
			}
			catch (Exception ex)
			{
				if (m_Log != null)
				{
					m_Log.Fatal(m_HostIpAddr, "AdvertiseByeBye.Recieve() catch Exception", ex);
				}
				throw new SdkException("AdvertiseByeBye Recieve Error",ex);
			}
			finally
			{
				if (m_Log != null)
				{
					m_Log.Trace(m_HostIpAddr, "<- public bool Recieve()");
				}
			}
		}
		/// <summary>
		/// ReceiveThread
		/// </summary>
		/// <param name="state"></param>
		protected virtual void ReceiveThread(object state)
		{
			if (m_Log != null)
			{
				m_Log.Trace(m_HostIpAddr, "-> protected virtual void ReceiveThread(object state)");
			}

			System.Timers.Timer tmr = null;

            Socket s = null;
            try
            {
                // A cancel that arrives between Recieve and the thread's start ends the thread
                // here; the finally block still clears m_ThreadFlg.
                if (m_CancelFlg)
                {
                    if (m_Log != null)
                    {
                        m_Log.Info(m_HostIpAddr, "Cancel");
                    }
                    return;
                }

                // 受信用
                EndPoint ep = new IPEndPoint(IPAddress.Any, 0);

                // 待受用
                IPAddress ipAddr = IPAddress.Any;
                // The socket is bound to every local interface on the SSDP port, so notifications
                // sent to that port arrive.
                EndPoint remoteEp = new IPEndPoint(ipAddr, MULTICAST_PORT);

                // マルチキャストオプション
                MulticastOption mcastOption = new MulticastOption(IPAddress.Parse(MULTICAST_ADDR), ipAddr);

                if (remoteEp == null)
                {
                    if (m_Log != null)
                    {
                        m_Log.Info(m_HostIpAddr, "Host IP Address unkown [" + m_HostIpAddr + "]");
                    }
                    return;
                }

                s = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                // ReuseAddress lets this socket share the port with other listeners on the same
                // host.
                s.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, 1);

                s.Bind(remoteEp);
                // Group membership is joined only when DiscoverySetting treats the address as
                // multicast; otherwise the socket just listens on the port.
                if (DiscoverySetting.IsMulticast(mcastOption.Group))
                {
                    s.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.AddMembership, mcastOption);
                }

                ReceiveStateObject recObj = new ReceiveStateObject();
                recObj.Socket = s;
                recObj.TempRemoteEP = ep;
                recObj.MREvent = m_MREvent;


                // The lists are recreated for each run, and the timer below starts only after they
                // exist, because its handler reads Count on both.
                m_AdvertiseList = new ArrayList();
                m_ByeByeList = new ArrayList();
			
                // Every second the timer handler checks both lists; it runs on a pool thread,
                // concurrently with the receive callback.
                tmr = new System.Timers.Timer(1000);
                tmr.Elapsed +=new ElapsedEventHandler(this.OnRecieveListCheckEvent);
                tmr.Enabled = true;
                GC.KeepAlive(tmr);

                if (!m_CancelFlg)
                {
                    while (true)
                    {
                        // The event is reset before the receive is issued, so a Set left over from
                        // the previous packet cannot release the wait early.
                        m_MREvent.Reset();
                        // Clearing the buffer keeps bytes from a longer earlier packet out of the
                        // decoded text, since the callback decodes the whole buffer.
                        Array.Clear(recObj.Buffer, 0, recObj.BufferSize);
                        s.BeginReceiveFrom(recObj.Buffer, 0, recObj.BufferSize, SocketFlags.None,
                            ref ep, new AsyncCallback(CreateAdvertiseByeByeInfoCallback), recObj);

                        // WaitOne has no timeout, so it blocks until the callback or RecieveCancel
                        // sets the event; the cancel flag is checked only after that wakeup.
                        if (m_MREvent.WaitOne())
                        {
                            Thread.Sleep(10);

                            if (m_CancelFlg)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                if (m_Log != null)
                {
                    m_Log.Operational(m_HostIpAddr,null,e);
                    m_Log.Fatal(m_HostIpAddr, "AdvertiseByeBye.ReceiveThread() catch Exception", e);
                }
            }
            finally
            {
                if (tmr != null)
                {
                    tmr.Close();
                    tmr = null;
                }

                // The timer is closed first, then the lists are cleared under the mutex, so the
                // timer handler and the callback never see them half torn down.
                m_Mut.WaitOne();
                m_AdvertiseList = null;
                m_ByeByeList = null;
                m_Mut.ReleaseMutex();

                if (s != null)
                {
                    s.Close();
                    s = null;
                }

                // Cleared last among the state, so a new Recieve can start only after this run's
                // resources are released.
                m_ThreadFlg = false;

                m_MREvent.Reset();

                if (m_Log != null)
                {
                    m_Log.Trace(m_HostIpAddr, "<- protected virtual void ReceiveThread(object state)");
                }
			}
		}

		/// <summary>
		/// CreateAdvertiseByeByeInfoCallback
		/// </summary>
		/// <param name="ar"></param>
		protected virtual void CreateAdvertiseByeByeInfoCallback(IAsyncResult ar)
		{
			if (m_Log != null)
			{
				m_Log.Trace(m_HostIpAddr, "-> protected virtual void CreateAdvertiseByeByeInfoCallback(IAsyncResult ar) ");
			}
			try
			{
				ReceiveStateObject recObj = (ReceiveStateObject)ar.AsyncState;

				Thread.Sleep(10);
				// On cancel the receive is neither completed nor parsed; the event is set so the
				// loop wakes and exits.
				if (m_CancelFlg)
				{
					//待機集解除
					if ((recObj.MREvent != null) && (recObj.MREvent.Handle != (IntPtr)(-1)))
					{
						recObj.MREvent.Set();
					}
					if (m_Log != null)
					{
						m_Log.Trace(m_HostIpAddr, "Cancel");
					}
					return;
				}
				if (recObj.Socket != null)
				{
					Thread.Sleep(10);
					if (recObj.Socket.Handle != (IntPtr)(-1))
					{
						try
						{
							EndPoint ep = recObj.TempRemoteEP;

							// EndReceiveFrom fills ep with the sender; a zero-byte result skips
							// parsing but still wakes the loop.
							if (recObj.Socket.EndReceiveFrom(ar, ref ep) > 0)
							{
								// The whole buffer is decoded as ASCII, including the zero bytes
								// after the packet; finding headers is left to
								// HttpMethods.GetTagValue.
								string strData = Encoding.ASCII.GetString(recObj.Buffer);
								if (strData.Length > 0)
								{
									string strNT = HttpMethods.GetTagValue("NT", strData);
									if (strNT != null)
									{
										// This is a substring match, so with the default ID any NT
										// value that contains it is accepted.
										if (strNT.IndexOf(m_CheckServiceID) > -1)
										{
											// for Advertise , ByeBye
											DeviceNetDescription ddInfo = new DeviceNetDescription();

											// The device IP comes from the UDP sender, while the
											// MacAddress field is filled from the USN header.
											ddInfo.IPAddress = ((IPEndPoint)ep).Address.ToString();
											ddInfo.MacAddress = HttpMethods.GetTagValue("USN", strData);

											string strNTS = HttpMethods.GetTagValue("NTS", strData);
											if (strNTS != null)
											{
												// Advertise packets are queued only when
												// AdvertiseCallback has a subscriber, and only when
												// the NTS value starts with ssdp:alive.
												if ((advertiseCallback != null) && (strNTS.StartsWith(ADVERTISE_NTS)))
												{
                                                    m_Mut.WaitOne();
                                                    // An entry for the same IP still waiting in the list
                                                    // marks this packet as a repeat: it is dropped, the
                                                    // mutex is released before returning, and the loop
                                                    // is woken.
                                                    foreach(RecieveList rl in m_AdvertiseList)
                                                    {
                                                        if(rl.deviceInfo.IPAddress == ddInfo.IPAddress)
                                                        {
                                                            m_Mut.ReleaseMutex();
                                                            if ((recObj.MREvent != null))
                                                            {
                                                                recObj.MREvent.Set();
                                                            }
                                                            return;
                                                        }
                                                    }

													RecieveList rList = new RecieveList();
													rList.deviceInfo = ddInfo;
													// This is the time of the first sighting; later
													// repeats do not refresh it, so the event fires a
													// fixed time after the first packet.
													rList.dt = DateTime.Now;
													rList.DeviceDescriptionURI = HttpMethods.GetTagValue("LOCATION", strData);

													m_AdvertiseList.Add(rList);
													if (m_Log != null)
													{
														m_Log.Info(m_HostIpAddr, "Add Advertise list [" + ddInfo.IPAddress + "]");
													}
													m_Mut.ReleaseMutex();
												}
												if ((byeByeCallback != null) && (strNTS.StartsWith(BYEBYE_NTS)))
												{
													m_Mut.WaitOne();
													// Bye-bye repeats are recognised by their USN value
													// rather than by IP.
													foreach (RecieveList rl in m_ByeByeList)
													{
														if (rl.deviceInfo.MacAddress == ddInfo.MacAddress)
														{
															m_Mut.ReleaseMutex();
															if ((recObj.MREvent != null))
															{
																recObj.MREvent.Set();
															}
															return;
														}
													}

													RecieveList rList = new RecieveList();
													rList.deviceInfo = ddInfo;
													rList.dt = DateTime.Now;

													m_ByeByeList.Add(rList);
													if (m_Log != null)
													{
														m_Log.Info(m_HostIpAddr, "Add Byebye list [" + ddInfo.IPAddress + "]");
													}
													m_Mut.ReleaseMutex();
												}
											}
										}
									}
								}
							}
						}
						catch (SocketException se)
						{
							// Socket error 10040 is not logged; every socket error ends handling
							// of this packet and wakes the loop so it can issue the next receive.
							if ((se.ErrorCode != 10040) && (m_Log != null))
							{
								m_Log.Operational(m_HostIpAddr, null, se);
							}
							//待機集解除
							if ((recObj.MREvent != null))
							{
								recObj.MREvent.Set();
							}
							return;
						}
					}
				}

				//待機集解除
				if ((recObj.MREvent != null) && (recObj.MREvent.Handle != (IntPtr)(-1)))
				{
					recObj.MREvent.Set();
				}
				return;
			}
			catch(Exception e)
			{
				// Any other failure still wakes the loop, so it does not stay blocked.
				m_MREvent.Set();
				if (m_Log != null)
				{
					m_Log.Operational(m_HostIpAddr, null, e);
				}
			}
			finally
			{
				if (m_Log != null)
				{
					m_Log.Trace(m_HostIpAddr, "<- protected virtual void CreateAdvertiseByeByeInfoCallback(IAsyncResult ar) ");
				}
			}
		}
		/// <summary>
		/// OnAdvertiseCallback
		/// </summary>
		/// <param name="e"></param>
		protected virtual void OnAdvertiseCallback(cEventArgs_Advertise e)
		{
			if (m_Log != null)
			{
				m_Log.Trace(m_HostIpAddr, "-> protected virtual void OnAdvertiseCallback(cEventArgs_Advertise e)");
			}

			// The timer handler calls this while it holds m_Mut, so a slow subscriber delays the
			// receive callback's list updates.
			if (advertiseCallback != null)
			{
				advertiseCallback(this, e);
			}
			if (m_Log != null)
			{
				m_Log.Trace(m_HostIpAddr, "<- protected virtual void OnAdvertiseCallback(cEventArgs_Advertise e)");
			}
		}
		/// <summary>
		/// OnByeByeCallback
		/// </summary>
		/// <param name="e"></param>
		protected virtual void OnByeByeCallback(cEventArgs_ByeBye e)
		{
			if (m_Log != null)
			{
				m_Log.Trace(m_HostIpAddr, "-> protected virtual void OnByeByeCallback(cEventArgs_ByeBye e)");
			}

			// Like the advertise event, this is raised under m_Mut from the timer handler.
			if (byeByeCallback != null)
			{
				byeByeCallback(this, e);
			}
			if (m_Log != null)
			{
				m_Log.Trace(m_HostIpAddr, "<- protected virtual void OnByeByeCallback(cEventArgs_ByeBye e)");
			}
		}
		/// <summary>
		/// OnRecieveListCheckEvent
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected virtual void OnRecieveListCheckEvent(object sender, ElapsedEventArgs e)
		{
			try
			{
				// The mutex is held for the whole check, including the event callbacks, and
				// released in the finally block.
				m_Mut.WaitOne();

				if (m_Log != null)
				{
					m_Log.Trace(m_HostIpAddr, "-> protected virtual void OnRecieveListCheckEvent(object sender, System.Timers.ElapsedEventArgs e)");
				}

				int diffTime = 0;
				if (m_AdvertiseList.Count > 0)
				{
                    int oldCount;
				    // A foreach over an ArrayList cannot continue after Remove, so each pass fires
				    // and removes at most one expired entry and then breaks; passes repeat until
				    // one removes nothing. For example, with a 2000 ms wait, entries aged 2500,
				    // 800 and 2100 ms take three passes: the 2500 and 2100 ones fire, and the 800
				    // one waits for a later tick.
				    do
				    {
                        oldCount = m_AdvertiseList.Count;
                        foreach (RecieveList rl in m_AdvertiseList)
                        {
                            // Because the timer ticks once a second, an entry is reported between
                            // the wait time and about one second more after it arrives; a 2000 ms
                            // wait gives roughly 2 to 3 seconds.
                            diffTime = (int)DateTime.Now.Subtract(rl.dt).TotalMilliseconds;
                            if (diffTime > m_CallBackWaitTime)
                            {
                                cEventArgs_Advertise cea = new cEventArgs_Advertise();
                                cea.deviceInfo = rl.deviceInfo;
                                cea.DeviceDescriptionURI = rl.DeviceDescriptionURI;

                                OnAdvertiseCallback(cea);
                                m_AdvertiseList.Remove(rl);
                                break;
                            }
                        }
                    } while (oldCount != m_AdvertiseList.Count);
				}
				// Bye-bye entries use the same expiry scheme; their DeviceDescriptionURI is null
				// because bye-bye entries never set it.
				if (m_ByeByeList.Count > 0)
				{
				    int oldCount;
					do
					{
                        oldCount = m_ByeByeList.Count;
                        foreach (RecieveList rl in m_ByeByeList)
                        {
                            diffTime = (int)DateTime.Now.Subtract(rl.dt).TotalMilliseconds;
                            if (diffTime > m_CallBackWaitTime)
                            {
                                cEventArgs_ByeBye cea = new cEventArgs_ByeBye();
                                cea.deviceInfo = rl.deviceInfo;
                                cea.DeviceDescriptionURI = rl.DeviceDescriptionURI;

                                OnByeByeCallback(cea);
                                m_ByeByeList.Remove(rl);
                                break;
                            }
                        }
                    } while (oldCount != m_ByeByeList.Count);
                }
            }
            catch (Exception ex)
            {
                if (m_Log != null)
                {
                    m_Log.Operational(m_HostIpAddr, null, ex);
                    m_Log.Fatal(m_HostIpAddr, "AdvertiseByeBye.OnRecieveListCheckEvent() catch Exception", ex);
                }
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(m_HostIpAddr, "<- protected virtual void OnRecieveListCheckEvent(object sender, System.Timers.ElapsedEventArgs e)");
                }
                m_Mut.ReleaseMutex();
            }
        }
        /// <summary>
        /// isSetCallback
        /// </summary>
        /// <returns></returns>
        protected bool isSetCallback()
        {
            // Returns true if either event has a subscriber.
            if ((advertiseCallback == null) && (byeByeCallback == null))
            {
                return false;
            }

            return true;
        }
    }
}
