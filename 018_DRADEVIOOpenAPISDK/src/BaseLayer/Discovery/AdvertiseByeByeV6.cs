/*
 * Listens for IPv6 UDP datagrams on a multicast group and port taken from DiscoverySetting, using
 * either the link-scope or the site-scope group. Recieve marks the listener as running and hands
 * ReceiveThread to the thread pool. That thread binds the port, joins the group, then loops,
 * posting one asynchronous receive at a time to CreateAdvertiseByeByeInfoCallback and waiting on
 * m_MREvent between them. While the loop runs, a one-second timer calls OnRecieveListCheckEvent
 * over the advertise and bye-bye lists. IsSiteLocal and IfNo are read when the thread builds its
 * membership option, so changing them does not affect a thread already running.
 */
using System;
using System.Collections;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Timers;
using DRADEVIO.OpenAPISDK.Common.SdkException;

namespace DRADEVIO.OpenAPISDK.BaseLayer.Discovery
{
    public class AdvertiseByeByeV6 : AdvertiseByeBye
    {
        /// <summary>
        /// These read DiscoverySetting on every access, so a changed setting is seen by the next
        /// receive thread without rebuilding this object.
        /// </summary>
        private static string MULTICAST_ADDR_V6_LINK { get { return DiscoverySetting.SsdpAddressV6Link; } }
        private static string MULTICAST_ADDR_V6_SITE { get { return DiscoverySetting.SsdpAddressV6Site; } }
        private static int MULTICAST_PORT { get { return DiscoverySetting.SsdpPort; } }
        private string MULTICAST_ADDR;
        /// <summary>
        /// Interface index for the multicast membership; with 0 no index is passed, so the system's
        /// default interface is used.
        /// </summary>
        private int m_IfNo;
        private bool m_IsSiteLocal;
        public string MulticastAddress
        {
            get { return MULTICAST_ADDR; }
        }

        public AdvertiseByeByeV6()
        {
            MULTICAST_ADDR = MULTICAST_ADDR_V6_LINK;
            m_IfNo = 0;
        }

        /// <summary>
        /// 受信スレッドの呼び出し
        /// </summary>
        /// <returns>正常/異常</returns>
        public bool Recieve()
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_HostIpAddr, "-> public bool Recieve()");
            }
            try
            {
                // m_ThreadFlg makes a second call return false while a receive thread is still
                // running; ReceiveThread's finally clears it.
                if (m_ThreadFlg)
                {
                    return false;
                }
                m_ThreadFlg = true;
                // The cancel flag is cleared here so that a cancel left from an earlier run does
                // not stop the new thread at once.
                m_CancelFlg = false;

                if (Socket.OSSupportsIPv6)
                {
                    ThreadPool.QueueUserWorkItem(new WaitCallback(ReceiveThread));
                    if (m_Log != null)
                    {
                        m_Log.Debug(m_HostIpAddr, "-> Advertise/byebye ReceiveThreadv6 start");
                    }
                }
                else
                {
                    SdkException ex = new SdkException("AdvertiseByeByeV6.Recieve() IPv6 is not supported.");
                    if (m_Log != null)
                    {
                        m_Log.Fatal(m_HostIpAddr, "AdvertiseByeByeV6.Recieve() IPv6 is not supported.", ex);
                    }
                    throw ex;
                }

            }
            catch (SdkException)
            {
                // The IPv6-unsupported error passes through unchanged; only other exceptions are
                // wrapped by the catch below.
                throw;
            }
            catch (Exception objError)
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "AdvertiseByeBye.Recieve() catch Exception", objError);
                }
                throw new SdkException("AdvertiseByeBye Recieve Error", objError);
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(m_HostIpAddr, "<- public bool Recieve()");
                }
            }
            return true;
        }

        /// <summary>
        /// 受信処理
        /// </summary>
        /// <param name="state">状態オブジェクト</param>
        protected override void ReceiveThread(object state)
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_HostIpAddr, "-> protected virtual void ReceiveThread(object state)");
            }
            System.Timers.Timer m_DicoveryTimer = null;
            Socket m_Socket = null;
            try
            {
                // If a cancel arrives between queuing and start, the thread returns at once, and
                // the finally still resets the flag and the event.
                if (m_CancelFlg)
                {
                    if (m_Log != null)
                    {
                        m_Log.Info(m_HostIpAddr, "Cancel");
                    }
                    return;
                }


                EndPoint tempRemoteEP = new IPEndPoint(IPAddress.IPv6Any, 0);
                EndPoint ep = new IPEndPoint(IPAddress.IPv6Any, MULTICAST_PORT);

                IPv6MulticastOption ipMulitiCast = null;
                if (m_IfNo == 0)
                {
                    ipMulitiCast = new IPv6MulticastOption(IPv6Normalize(MULTICAST_ADDR));
                }
                else
                {
                    ipMulitiCast = new IPv6MulticastOption(IPv6Normalize(MULTICAST_ADDR), m_IfNo);
                }
                m_Socket = new Socket(AddressFamily.InterNetworkV6, SocketType.Dgram, ProtocolType.Udp);
                // ReuseAddress lets this socket bind the port even when another socket on the
                // machine already holds it.
                m_Socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, 1);
                m_Socket.Bind(ep);
                // Membership is requested only when DiscoverySetting.IsMulticast accepts the
                // group; otherwise the socket still receives datagrams sent directly to the port.
                if (DiscoverySetting.IsMulticast(ipMulitiCast.Group))
                {
                    m_Socket.SetSocketOption(SocketOptionLevel.IPv6, SocketOptionName.AddMembership, ipMulitiCast);
                }

                ReceiveStateObject receiveStateObject = new ReceiveStateObject();
                receiveStateObject.Socket = m_Socket;
                receiveStateObject.TempRemoteEP = tempRemoteEP;
                receiveStateObject.MREvent = m_MREvent;
                // Both lists are created fresh for each run and set to null again in finally, so
                // they exist only while a receive thread is active.
                m_AdvertiseList = new ArrayList();
                m_ByeByeList = new ArrayList();

                // The interval is in milliseconds, so OnRecieveListCheckEvent runs about once per
                // second on a timer thread until the timer is closed in finally.
                m_DicoveryTimer = new System.Timers.Timer(1000.0);
                m_DicoveryTimer.Elapsed += new System.Timers.ElapsedEventHandler(OnRecieveListCheckEvent);
                m_DicoveryTimer.Enabled = true;
                GC.KeepAlive(m_DicoveryTimer);

                if (!m_CancelFlg)
                {
                    while (true)
                    {
                        // The event is reset before each receive is posted, so WaitOne does not
                        // return on a signal left from the previous pass.
                        m_MREvent.Reset();
                        // The buffer is cleared so that bytes from a longer earlier datagram are
                        // not left behind a shorter new one.
                        System.Array.Clear(receiveStateObject.Buffer, 0, receiveStateObject.BufferSize);
                        m_Socket.BeginReceiveFrom(receiveStateObject.Buffer, 0, receiveStateObject.BufferSize, SocketFlags.None, ref tempRemoteEP, new AsyncCallback(CreateAdvertiseByeByeInfoCallback), receiveStateObject);
                        // WaitOne has no timeout, so the loop blocks until m_MREvent is signalled;
                        // the cancel flag is checked only after that, so a cancel takes effect at
                        // the next signal.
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
            catch (Exception objError)
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "AdvertiseByeBye.ReceiveThreadv6() catch Exception", objError);
                }
                // This runs on a thread-pool thread, so the error is only logged, as in the IPv4
                // listener; the finally block clears the running flag, which IsRecieveRunning()
                // then reports.
            }
            finally
            {
                // The timer is closed first so that it stops raising ticks before the lists it
                // checks are set to null.
                if (m_DicoveryTimer != null)
                {
                    m_DicoveryTimer.Close();
                    m_DicoveryTimer = null;
                }
                // The lists are cleared while m_Mut is held, so this cannot interleave with other
                // code that takes the same mutex around them.
                m_Mut.WaitOne();
                m_AdvertiseList = null;
                m_ByeByeList = null;
                m_Mut.ReleaseMutex();

                if (m_Socket != null)
                {
                    m_Socket.Close();
                    m_Socket = null;
                }
                // Clearing m_ThreadFlg only after cleanup lets Recieve start a new thread, and the
                // reset leaves m_MREvent unsignalled for it.
                m_ThreadFlg = false;
                m_MREvent.Reset();
                if (m_Log != null)
                {
                    m_Log.Trace(m_HostIpAddr, "<- protected virtual void ReceiveThreadv6(object state)");
                }
            }
        }

        /// <summary>
        /// Strips one pair of surrounding brackets and parses the rest, so "[::1]" and "::1" both
        /// give the loopback address; a parse failure is logged and rethrown as SdkException. An
        /// empty string throws IndexOutOfRangeException at strWork[0], which is not caught here.
        /// </summary>
        private IPAddress IPv6Normalize(string strAddress)
        {
            IPAddress ip = null;
            string strWork = strAddress;
            if (strWork[0] == '[' && strWork[strWork.Length-1] == ']')
            {
                strWork = strWork.Substring(1, strWork.Length - 2);
            }
            try
            {
                ip = IPAddress.Parse(strWork);
            }
            catch (System.FormatException ex)
            {
                 if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "AdvertiseByeByeV6 IPv6Normalize Exception", ex);
                }
                 throw new SdkException("AdvertiseByeByeV6 IPv6Normalize Exception", ex);
            }
            return ip;
        }
        public bool IsSiteLocal
        {
            get 
            {
                return m_IsSiteLocal;
            }
            set 
            {
                m_IsSiteLocal = value;
                // This only swaps the group address; a thread already running keeps the group it
                // joined until it is restarted.
                if (m_IsSiteLocal)
                {
                    MULTICAST_ADDR = MULTICAST_ADDR_V6_SITE;
                }
                else
                {
                    MULTICAST_ADDR = MULTICAST_ADDR_V6_LINK;
                }
            }
        }
        public int IfNo
        {
            get 
            {
                return m_IfNo;
            }
            set 
            {
                m_IfNo = value;
            }

        }

    }
}
