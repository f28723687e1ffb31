/*
 * Accepts device connections on one TCP port over both IPv4 and IPv6 and hands each to a
 * per-connection DevRequest for reading. Each listener method binds its own socket and loops:
 * reset its event, start one asynchronous accept, then wait until the accept callback sets the
 * event, so only one accept per family is outstanding at a time. The accept path wraps the
 * connection in TLS when a server certificate is configured, then starts the first asynchronous
 * read with a StateObject that carries the shared request list. Dispose sets the stop flag and
 * both events so the loops exit and close their sockets.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using DRADEVIO.OpenAPISDK.Common.Logging;

namespace DRADEVIO.OpenAPISDK.BaseLayer.DevRequest
{
    /// <summary>
    /// Server receiving device requests
    /// </summary>
    class SoapServer : IDisposable
    {
        private Thread m_Server;
        private Thread m_ServerIPv6;
        /// <summary>
        /// Shared by every connection: each accept stores this same list in its StateObject.
        /// </summary>
        private DevReqDatList m_DevReqList;
        private int m_ListenPort;
        /// <summary>
        /// Copied into each DevRequest and also used as the read timeout of each connection stream.
        /// </summary>
        private int m_CallbackTimeout;
        private int m_KeepAliveTimeout;
        private X509Certificate2 m_Certificate;
        private bool m_ClientCertificateRequired;
        /// <summary>
        /// Used only as the address in log entries.
        /// </summary>
        private string m_HostIpAddr;
        /// <summary>
        /// Set only by Dispose; each listener loop checks it before starting the next accept.
        /// </summary>
        private bool m_Stoped;
        private LoggingAbstract m_Log;
        /// <summary>
        /// One gate per address family: reset before each BeginAccept, set by that family's accept
        /// callback or by Dispose.
        /// </summary>
        private ManualResetEvent m_AllDone = new ManualResetEvent(false);
        private ManualResetEvent m_AllDoneV6 = new ManualResetEvent(false);

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="port">Listening port</param>
        public SoapServer(int port)
        {
            // Only the port and a fresh request list are set here. Certificate, timeouts and
            // logger are read on every accept, so they must be assigned through the properties
            // before connections arrive.
            m_ListenPort = port;
            m_Certificate = null;
            m_DevReqList = new DevReqDatList();
        }

        /// <summary>
        /// IPv4 listening thread
        /// </summary>
        public void DevReqServerThread()
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_HostIpAddr, "-> private void DevReqServerThread()", null);
            }

            // IPAddress.Any with InterNetwork covers IPv4 on every local interface; the IPv6
            // method binds the same port separately.
            IPEndPoint localEndPoint = new IPEndPoint(IPAddress.Any, m_ListenPort);
            Socket listener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

            try
            {
                listener.Bind(localEndPoint);
                // Backlog of up to 100 connections waiting to be accepted.
                listener.Listen(100);
                Thread.Sleep(100);

                // Because AcceptCallback sets the gate before handling the connection, the next
                // accept is posted while the previous connection is still being set up.
                while (!m_Stoped)
                {
                    m_AllDone.Reset();
                    listener.BeginAccept(new AsyncCallback(AcceptCallback), listener);
                    m_AllDone.WaitOne();
                }
            }
            catch (SocketException ex)
            {
                // A SocketException, such as Bind failing because the port is in use, ends this
                // listener for good. Other exception types are not caught here and leave the
                // thread after the finally block runs.
                if (m_Log != null)
                {
                    m_Log.Operational(m_HostIpAddr, null, ex);
                    m_Log.Fatal(m_HostIpAddr, "DevReqServerThread.Start() catch SocketException", ex);
                }
            }
            finally
            {
                // Closing the listener also completes any accept still pending, whose callback
                // then meets ObjectDisposedException in AcceptCallbackMain.
                if (listener != null)
                {
                    if (m_Log != null)
                    {
                        m_Log.Trace(m_HostIpAddr, "SoapServer IPv4 LISTEN Socket_Close(" + (int)listener.Handle + ")", null);
                    }
                    listener.Close();
                    listener = null;
                }

                if (m_Log != null)
                {
                    m_Log.Trace(m_HostIpAddr, "<- private void DevReqServerThread()", null);
                }
            }
        }

        /// <summary>
        /// IPv6 listening thread
        /// </summary>
        public void DevReqServerIPv6Thread()
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_HostIpAddr, "-> private void DevReqServerIPv6Thread()", null);
            }

            // Same loop as the IPv4 method but on IPv6Any with its own event, so the two families
            // run independently.
            IPEndPoint localEndPoint = new IPEndPoint(IPAddress.IPv6Any, m_ListenPort);
            Socket listener = new Socket(AddressFamily.InterNetworkV6, SocketType.Stream, ProtocolType.Tcp);

            try
            {
                listener.Bind(localEndPoint);
                listener.Listen(100);
                Thread.Sleep(100);

                while (!m_Stoped)
                {
                    m_AllDoneV6.Reset();
                    listener.BeginAccept(new AsyncCallback(AcceptCallbackV6), listener);
                    m_AllDoneV6.WaitOne();
                }
            }
            catch (SocketException ex)
            {
                if (m_Log != null)
                {
                    m_Log.Operational(m_HostIpAddr, null, ex);
                    m_Log.Fatal(m_HostIpAddr, "DevReqServerIPv6Thread.Start() catch SocketException", ex);
                }
            }
            finally
            {
                if (listener != null)
                {
                    if (m_Log != null)
                    {
                        m_Log.Trace(m_HostIpAddr, "SoapServer IPv6 LISTEN Socket_Close(" + (int)listener.Handle + ")", null);
                    }
                    listener.Close();
                    listener = null;
                }

                if (m_Log != null)
                {
                    m_Log.Trace(m_HostIpAddr, "<- private void DevReqServerIPv6Thread()", null);
                }
            }
        }

        private void AcceptCallback(IAsyncResult ar)
        {
            // The gate is released before any work on the connection, so the listener can post the
            // next accept while this one runs its synchronous TLS handshake.
            m_AllDone.Set();
            AcceptCallbackMain(ar);
        }

        private void AcceptCallbackV6(IAsyncResult ar)
        {
            m_AllDoneV6.Set();
            AcceptCallbackMain(ar);
        }

        /// <summary>
        /// Client certificate validation
        /// </summary>
        private bool ValidateClientCertificate(
            object sender,
            X509Certificate certificate,
            X509Chain chain,
            SslPolicyErrors sslPolicyErrors)
        {
            // Called by SslStream during the handshake. Example: with ClientCertificateRequired
            // false, a client sending no certificate yields RemoteCertificateNotAvailable alone
            // and is accepted. Any other error, or that flag combined with another one, is
            // rejected and the handshake fails with AuthenticationException.
            if (sslPolicyErrors == SslPolicyErrors.None)
            {
                return true;
            }

            if (!m_ClientCertificateRequired &&
                sslPolicyErrors == SslPolicyErrors.RemoteCertificateNotAvailable)
            {
                return true;
            }

            return false;
        }

        private void AcceptCallbackMain(IAsyncResult ar)
        {
            // The listening socket arrives as the state object passed to BeginAccept.
            Socket listener = (Socket)ar.AsyncState;
            Socket handler = null;
            NetworkStream networkStream = null;

            try
            {
                // Once the listener has been closed, EndAccept throws ObjectDisposedException,
                // which the empty catch below drops.
                handler = listener.EndAccept(ar);
                handler.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, 1);

                StateObject state = new StateObject();
                // Every connection's state points to the one shared request list.
                state.devReqDatList = m_DevReqList;

                // Per-connection request object; it gets the logger and both timeouts here and
                // later receives the read callback.
                DevRequest devRequest = new DevRequest(handler);
                if (m_Log != null)
                {
                    m_Log.Operational(devRequest.ClientIpAddress, handler.Handle + "\tTCP Session Open");
                }
                devRequest.Log = m_Log;
                devRequest.CallbackTimeout = m_CallbackTimeout;
                devRequest.KeepAliveTimeout = m_KeepAliveTimeout;

                networkStream = new NetworkStream(handler);

                // Without a server certificate the connection stays plain TCP; with one it is
                // wrapped in TLS.
                if (m_Certificate == null)
                {
                    state.devStream = networkStream;
                }
                else
                {
                    // leaveInnerStreamOpen is false, so closing the SslStream also closes the
                    // NetworkStream. Client certificates are checked by ValidateClientCertificate.
                    SslStream sslStream = new SslStream(networkStream, false, new RemoteCertificateValidationCallback(ValidateClientCertificate));
                    try
                    {
                        // Both calls allow TLS 1.0, 1.1 and 1.2 and check certificate revocation.
                        // They differ only in whether a client certificate is required.
                        if (ClientCertificateRequired)
                        {
                            sslStream.AuthenticateAsServer(m_Certificate, true, SslProtocols.Tls | SslProtocols.Tls11 | SslProtocols.Tls12, true);
                        }
                        else
                        {
                            sslStream.AuthenticateAsServer(m_Certificate, false, SslProtocols.Tls | SslProtocols.Tls11 | SslProtocols.Tls12, true);
                        }
                    }
                    catch (IOException ex)
                    {
                        // A handshake failure, either an I/O error or an AuthenticationException
                        // from validation, is logged and the connection closed, and no read is
                        // started.
                        if (m_Log != null)
                        {
                            m_Log.Operational(devRequest.ClientIpAddress, handler.Handle + "\t" + ex.Message);
                        }
                        sslStream.Close();
                        sslStream = null;
                        // Shutdown is attempted only while the socket still reports Connected;
                        // Close runs either way.
                        if (handler.Connected)
                        {
                            handler.Shutdown(SocketShutdown.Both);
                        }
                        handler.Close();
                        handler = null;
                        return;
                    }
                    catch (AuthenticationException ex)
                    {
                        if (m_Log != null)
                        {
                            m_Log.Operational(devRequest.ClientIpAddress, handler.Handle + "\t" + ex.Message);
                        }
                        sslStream.Close();
                        sslStream = null;
                        if (handler.Connected)
                        {
                            handler.Shutdown(SocketShutdown.Both);
                        }
                        handler.Close();
                        handler = null;
                        return;
                    }
                    state.devStream = sslStream;
                }

                // The callback timeout, in milliseconds, becomes the read timeout of this stream.
                state.devStream.ReadTimeout = m_CallbackTimeout;
                // Reads at most BufferSize (1024) bytes into the state buffer.
                // DevRequest.ReceiveEvent continues from there, so this method returns without
                // waiting for data.
                state.devStream.BeginRead(state.buffer, 0, state.buffer.Length, new AsyncCallback(devRequest.ReceiveEvent), state);
            }
            catch (ObjectDisposedException)
            {
            }
            catch (Exception ex)
            {
                // Any other failure closes the stream, then logs and closes the socket. If no
                // handler exists, as when EndAccept itself failed, nothing is logged.
                if (networkStream != null)
                {
                    networkStream.Close();
                    networkStream = null;
                }

                if (handler != null)
                {
                    if (m_Log != null)
                    {
                        m_Log.Operational(m_HostIpAddr + "(Handle:" + handler.Handle + ")", null, ex);
                        m_Log.Error(m_HostIpAddr, handler.Handle + "\tAcceptCallbackMain Catch Exception", ex);
                    }
                    if (handler.Connected)
                    {
                        handler.Shutdown(SocketShutdown.Both);
                    }
                    handler.Close();
                    handler = null;
                }
            }
        }

        /// <summary>
        /// IPv4 server thread
        /// </summary>
        public Thread Server
        {
            get { return m_Server; }
            set { m_Server = value; }
        }

        /// <summary>
        /// IPv6 server thread
        /// </summary>
        public Thread ServerIPv6
        {
            get { return m_ServerIPv6; }
            set { m_ServerIPv6 = value; }
        }

        /// <summary>
        /// Device request list
        /// </summary>
        public DevReqDatList DevReqList
        {
            get { return m_DevReqList; }
            set { m_DevReqList = value; }
        }

        /// <summary>
        /// Listening port
        /// </summary>
        public int ListeningPort
        {
            get { return m_ListenPort; }
            set { m_ListenPort = value; }
        }

        /// <summary>
        /// Callback timeout
        /// </summary>
        public int CallbackTimeout
        {
            get { return m_CallbackTimeout; }
            set { m_CallbackTimeout = value; }
        }

        /// <summary>
        /// Keep-Alive timeout
        /// </summary>
        public int KeepAliveTimeout
        {
            get { return m_KeepAliveTimeout; }
            set { m_KeepAliveTimeout = value; }
        }

        /// <summary>
        /// Server certificate
        /// </summary>
        public X509Certificate2 Certificate
        {
            get { return m_Certificate; }
            set { m_Certificate = value; }
        }

        /// <summary>
        /// Client certificate required
        /// </summary>
        public bool ClientCertificateRequired
        {
            get { return m_ClientCertificateRequired; }
            set { m_ClientCertificateRequired = value; }
        }

        /// <summary>
        /// Host IP address
        /// </summary>
        public string HostIpAddr
        {
            get { return m_HostIpAddr; }
            set { m_HostIpAddr = value; }
        }

        /// <summary>
        /// Logger
        /// </summary>
        public LoggingAbstract Log
        {
            get { return m_Log; }
            set { m_Log = value; }
        }

        /// <summary>
        /// Stops the server
        /// </summary>
        public void Dispose()
        {
            // The flag is set before the events, so each waiting loop wakes, sees the stop flag,
            // exits and closes its listener in its finally block.
            m_Stoped = true;
            m_AllDone.Set();
            m_AllDoneV6.Set();

            // Clears the private key and resets the certificate; the field still references the
            // reset certificate object afterwards.
            if (m_Certificate != null)
            {
                if (m_Certificate.HasPrivateKey)
                {
                    m_Certificate.PrivateKey.Clear();
                }
                m_Certificate.Reset();
            }
        }
    }
}
