/*
 * Serves one accepted device connection over HTTP. ReceiveEvent is the read callback: it buffers
 * incoming bytes in the state's memory stream until the header delimiter appears. ParseHeader then
 * checks the request line and fixes the body length and keep-alive. Once the header and body bytes
 * are all in, ProcessRequest parses the SOAP message, finds the callback registered for its
 * message name and device, runs it on a worker thread with a time limit, and returns either a
 * reply or a SOAP fault, which WriteResponse sends. On keep-alive connections the loop goes on to
 * leftover bytes or arms an idle timer. Close runs its body once, whether it is called from that
 * timer, from end of stream or from an error.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;
using DRADEVIO.OpenAPISDK.BaseLayer.DataModels;
using DRADEVIO.OpenAPISDK.BaseLayer.OpenAPISoap;
using DRADEVIO.OpenAPISDK.Common.Logging;

namespace DRADEVIO.OpenAPISDK.BaseLayer.DevRequest
{
    /// <summary>
    /// One accepted connection from a device: reads its HTTP requests (DevReq/DevRpt SOAP
    /// messages, with or without MIME attachment), hands each to the callback registered for
    /// its message name and writes the reply.
    /// </summary>
    class DevRequest
    {
        /// <summary>
        /// Largest HTTP header accepted
        /// </summary>
        public const int MAX_HEADER_LENGTH = 65536;

        /// <summary>
        /// Ends the HTTP header; its 4 bytes are counted into the header length, so the body starts
        /// right after them.
        /// </summary>
        private const string HEADER_DELIM = "\r\n\r\n";
        private const string SOAP_ENV_URL = "http://schemas.xmlsoap.org/soap/envelope/";

        private Socket m_Socket;
        private string m_ClientIpAddress;
        private LoggingAbstract m_Log;
        private int m_CallbackTimeout;
        private int m_KeepAliveTimeout;
        /// <summary>
        /// Set only while a keep-alive connection waits for its next request; StopIdleTimer clears
        /// it.
        /// </summary>
        private Timer m_IdleTimer;
        /// <summary>
        /// 0 while open, 1 once Close has run; swapped atomically so Close runs its body once.
        /// </summary>
        private int m_Closed;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="socket">Accepted socket</param>
        public DevRequest(Socket socket)
        {
            m_Socket = socket;
            IPEndPoint remote = socket.RemoteEndPoint as IPEndPoint;
            if (remote != null)
            {
                IPAddress address = remote.Address;
                // An IPv4 device reaching the dual-stack IPv6 listener is known by its IPv4
                // address, the form callbacks are registered with.
                if (address.IsIPv4MappedToIPv6)
                {
                    address = address.MapToIPv4();
                }
                m_ClientIpAddress = address.ToString();
                // A scope suffix is cut off, so "fe80::1%3" becomes "fe80::1".
                int zone = m_ClientIpAddress.IndexOf('%');
                if (zone != -1)
                {
                    m_ClientIpAddress = m_ClientIpAddress.Substring(0, zone);
                }
            }
        }

        /// <summary>
        /// Address of the device
        /// </summary>
        public string ClientIpAddress
        {
            get { return m_ClientIpAddress; }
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
        /// Time a callback may take, in milliseconds (0 or less: no limit)
        /// </summary>
        public int CallbackTimeout
        {
            get { return m_CallbackTimeout; }
            set { m_CallbackTimeout = value; }
        }

        /// <summary>
        /// Time an idle keep-alive connection stays open, in milliseconds
        /// </summary>
        public int KeepAliveTimeout
        {
            get { return m_KeepAliveTimeout; }
            set { m_KeepAliveTimeout = value; }
        }

        /// <summary>
        /// Receive completion: gathers the request until its header and Content-Length bytes
        /// are in, then answers it; on a keep-alive connection the next request is awaited.
        /// </summary>
        public void ReceiveEvent(IAsyncResult ar)
        {
            StateObject state = (StateObject)ar.AsyncState;
            try
            {
                // The idle timer is stopped first so it cannot close the connection while this
                // data is handled.
                StopIdleTimer();
                int read = state.devStream.EndRead(ar);
                // A read of 0 bytes means the device closed its side.
                if (read <= 0)
                {
                    Close(state);
                    return;
                }
                state.contentMemoryStream.Write(state.buffer, 0, read);

                while (true)
                {
                    // The whole buffer is copied and scanned again on every pass, because a
                    // request may arrive over several reads.
                    byte[] received = state.contentMemoryStream.ToArray();
                    if (state.headerLength == 0)
                    {
                        int end = IndexOf(received, Encoding.ASCII.GetBytes(HEADER_DELIM));
                        if (end < 0)
                        {
                            // No delimiter yet: anything over 65536 bytes is refused with 400;
                            // anything shorter waits for more data.
                            if (received.Length > MAX_HEADER_LENGTH)
                            {
                                WriteResponse(state, MakeHttpResponse("400 Bad Request", null, null, false));
                                Close(state);
                                return;
                            }
                            break;
                        }
                        // Example: a delimiter found at index 100 gives headerLength 104, and the
                        // body begins at byte 104.
                        state.headerLength = end + HEADER_DELIM.Length;
                        state.httpHeaderBuffer = Encoding.ASCII.GetString(received, 0, end);
                        if (!ParseHeader(state))
                        {
                            Close(state);
                            return;
                        }
                    }

                    // Example: a header of 104 plus a Content-Length of 250 needs 354 bytes; with
                    // fewer received, the loop waits for the next read.
                    int total = state.headerLength + state.contentLength;
                    if (received.Length < total)
                    {
                        break;
                    }

                    byte[] request = new byte[total];
                    Buffer.BlockCopy(received, 0, request, 0, total);
                    // ProcessRequest receives the keep-alive choice to put into its reply's
                    // Connection header; when it is false the connection is closed once the reply
                    // is sent.
                    bool keepAlive = state.isKeepAlive;
                    byte[] response = ProcessRequest(state, request, ref keepAlive);
                    WriteResponse(state, response);
                    if (!keepAlive)
                    {
                        Close(state);
                        return;
                    }

                    // Bytes after this request belong to the next one.
                    state.contentMemoryStream = new MemoryStream();
                    // Example: with 500 bytes received and 354 used, the remaining 146 bytes are
                    // kept as the start of the next request.
                    state.contentMemoryStream.Write(received, total, received.Length - total);
                    state.headerLength = 0;
                    state.contentLength = 0;
                    state.httpHeaderBuffer = string.Empty;
                    // The idle timer starts only when nothing is left over; leftover bytes go
                    // through the loop again as a pipelined request.
                    if (received.Length == total)
                    {
                        StartIdleTimer(state);
                        break;
                    }
                }

                // The next read is armed unless an earlier step has closed the connection and
                // returned.
                state.devStream.BeginRead(state.buffer, 0, state.buffer.Length, new AsyncCallback(ReceiveEvent), state);
            }
            catch (ObjectDisposedException)
            {
                // the idle keep-alive connection was closed by its timer
                Close(state);
            }
            catch (Exception ex)
            {
                // Any other failure is logged both as an operational event and as an error, and
                // the connection is closed.
                if (m_Log != null)
                {
                    m_Log.Operational(m_ClientIpAddress, null, ex);
                    m_Log.Error(m_ClientIpAddress, "DevRequest.ReceiveEvent() catch Exception", ex);
                }
                Close(state);
            }
        }

        /// <summary>
        /// Reads Content-Length and keep-alive from the header; answers and returns false for a
        /// request that cannot be taken.
        /// </summary>
        private bool ParseHeader(StateObject state)
        {
            // The first line is the request line, for example "POST /path HTTP/1.1"; the lines
            // after it are header fields.
            string[] lines = state.httpHeaderBuffer.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            string[] requestLine = lines[0].Split(' ');
            // A request line with fewer than three parts, or without an HTTP version, gets 400.
            if (requestLine.Length < 3 || !requestLine[2].StartsWith("HTTP/", StringComparison.Ordinal))
            {
                WriteResponse(state, MakeHttpResponse("400 Bad Request", null, null, false));
                return false;
            }
            // HTTP/1.1 keeps the connection unless told to close; HTTP/1.0 only when asked.
            bool keepAlive = requestLine[2] != "HTTP/1.0";
            // -1 marks that no Content-Length was seen.
            int contentLength = -1;
            bool chunked = false;
            for (int i = 1; i < lines.Length; i++)
            {
                int colon = lines[i].IndexOf(':');
                // Lines without a colon, or with an empty name, are skipped.
                if (colon <= 0)
                {
                    continue;
                }
                string name = lines[i].Substring(0, colon).Trim();
                string value = lines[i].Substring(colon + 1).Trim();
                if (string.Equals(name, "Content-Length", StringComparison.OrdinalIgnoreCase))
                {
                    // A non-numeric or negative length is refused with 400.
                    if (!int.TryParse(value, out contentLength) || contentLength < 0)
                    {
                        WriteResponse(state, MakeHttpResponse("400 Bad Request", null, null, false));
                        return false;
                    }
                }
                else if (string.Equals(name, "Connection", StringComparison.OrdinalIgnoreCase))
                {
                    // "close" is checked first, so a value that holds both words counts as close.
                    if (value.IndexOf("close", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        keepAlive = false;
                    }
                    else if (value.IndexOf("keep-alive", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        keepAlive = true;
                    }
                }
                else if (string.Equals(name, "Transfer-Encoding", StringComparison.OrdinalIgnoreCase))
                {
                    // If Transfer-Encoding appears more than once, the last occurrence decides.
                    chunked = value.IndexOf("chunked", StringComparison.OrdinalIgnoreCase) >= 0;
                }
            }
            // The method is checked only after all header lines are read; anything other than POST
            // gets 405.
            if (requestLine[0] != "POST")
            {
                WriteResponse(state, MakeHttpResponse("405 Method Not Allowed", null, null, false));
                return false;
            }
            // Chunked without a length is refused with 411; otherwise a missing length means an
            // empty body.
            if (contentLength < 0)
            {
                if (chunked)
                {
                    WriteResponse(state, MakeHttpResponse("411 Length Required", null, null, false));
                    return false;
                }
                contentLength = 0;
            }
            state.contentLength = contentLength;
            state.isKeepAlive = keepAlive;
            return true;
        }

        /// <summary>
        /// Answers one complete request (header and body bytes)
        /// </summary>
        private byte[] ProcessRequest(StateObject state, byte[] request, ref bool keepAlive)
        {
            // The request is decoded as UTF-8, and both the text and the raw bytes go to
            // HttpMessage.
            string text = Encoding.UTF8.GetString(request);
            HttpMessage http = new HttpMessage(text, request);
            string messageName;
            XmlDocument openAPIMessage;
            ExVersion openAPIVersion;
            FunctionVersion functionVersion;
            string macAddress;
            try
            {
                http.Parse();
                openAPIMessage = new XmlDocument();
                openAPIMessage.PreserveWhitespace = true;
                string parameter = http.GetOpenAPIParameter();
                // A missing SOAP body becomes an exception, so it ends in the Client fault below.
                if (parameter == null)
                {
                    throw new Common.SdkException.SdkException("DevRequest: SOAP Body not found");
                }
                openAPIMessage.LoadXml(parameter);
                messageName = http.GetOpenAPIMessageName();
                // When the header yields no message name, the local name of the root element is
                // used instead.
                if (string.IsNullOrEmpty(messageName) && openAPIMessage.DocumentElement != null)
                {
                    messageName = openAPIMessage.DocumentElement.LocalName;
                }
                openAPIVersion = http.GetOpenAPIVersion();
                functionVersion = http.GetFunctionVersion();
                macAddress = http.GetMacAddress();
            }
            catch (Exception ex)
            {
                if (m_Log != null)
                {
                    m_Log.Error(m_ClientIpAddress, "DevRequest.ProcessRequest() message format error", ex);
                }
                // Every parse failure gets a SOAP Client fault with HTTP 500, and the connection
                // stays as the request asked.
                return MakeFault("Client", "Message format error: " + ex.Message, keepAlive);
            }

            if (m_Log != null)
            {
                m_Log.OpenAPIMessage(m_ClientIpAddress, "DevReq receive", messageName, null, http.GetSoapBody(), null);
            }

            DevReqDatList list = state.devReqDatList;
            // The address registered for this message name, IP and MAC is preferred; when there is
            // none, the connection's own IP is used to find the callback.
            string registeredAddress = list == null ? null : list.GetRegisteredIPAddress(messageName, m_ClientIpAddress, macAddress);
            string address = string.IsNullOrEmpty(registeredAddress) ? m_ClientIpAddress : registeredAddress;
            object callback = list == null ? null : list.GetCallback(messageName, address);
            if (callback == null)
            {
                if (m_Log != null)
                {
                    m_Log.Warn(m_ClientIpAddress, "DevRequest: no callback for " + messageName);
                }
                // A message that nobody has registered for gets a Client fault.
                return MakeFault("Client", "No receiver for " + messageName, keepAlive);
            }

            DeviceNetDescription deviceInfo = new DeviceNetDescription();
            deviceInfo.IPAddress = address;
            deviceInfo.MacAddress = macAddress;
            DevReqCallbackArg arg = new DevReqCallbackArg(openAPIVersion, deviceInfo, messageName, openAPIMessage, functionVersion, http.GetAttachmentStream());
            arg.SocketHandle = m_Socket.Handle.ToString();

            DevResponse devResponse = null;
            Exception callbackException = null;
            // The callback runs on its own background thread so that Join can bound its time; as a
            // background thread it does not keep the process alive.
            Thread worker = new Thread(delegate()
            {
                try
                {
                    if (callback is DevReqHandler)
                    {
                        devResponse = ((DevReqHandler)callback)(this, arg);
                    }
                    else if (callback is DevRptHandler)
                    {
                        ((DevRptHandler)callback)(this, arg);
                    }
                    else
                    {
                        throw new InvalidOperationException("Unknown callback type " + callback.GetType());
                    }
                }
                catch (Exception ex)
                {
                    callbackException = ex;
                }
            });
            worker.IsBackground = true;
            worker.Start();
            // A timeout of 0 or less waits without limit; otherwise, when the time runs out, a
            // Server fault is returned.
            if (!worker.Join(m_CallbackTimeout > 0 ? m_CallbackTimeout : Timeout.Infinite))
            {
                if (m_Log != null)
                {
                    m_Log.Error(m_ClientIpAddress, "DevRequest: callback timeout for " + messageName);
                }
                return MakeFault("Server", "Callback timeout", keepAlive);
            }
            if (callbackException != null)
            {
                if (m_Log != null)
                {
                    m_Log.Error(m_ClientIpAddress, "DevRequest: callback failed for " + messageName, callbackException);
                }
                return MakeFault("Server", "Callback failed: " + callbackException.Message, keepAlive);
            }

            // A report handler returns nothing, so the reply is 200 with an empty body.
            if (callback is DevRptHandler)
            {
                // A report has no reply message.
                return MakeHttpResponse("200 OK", null, null, keepAlive);
            }
            if (devResponse == null || devResponse.OpenAPIMessage == null)
            {
                return MakeFault("Server", "No reply from the receiver of " + messageName, keepAlive);
            }

            try
            {
                // "DevReq" at the start becomes "DevRes", for example DevReqGetStatus becomes
                // DevResGetStatus; any other name is kept as is.
                string resName = messageName.IndexOf("DevReq", StringComparison.Ordinal) == 0
                    ? "DevRes" + messageName.Substring(6) : messageName;
                OpenAPISoapEnvelope env = new OpenAPISoapEnvelope();
                env.OpenAPIVer = openAPIVersion;
                env.OpenAPIName = resName;
                env.FunctionVersion = functionVersion;
                env.Parameters = devResponse.OpenAPIMessage;
                env.MakeXmlEnvelope();
                string soapmsg = env.GetXmlSoapMessage().OuterXml;
                string contentType = "text/xml; charset=\"utf-8\"";
                string extraHeaders = null;
                // An attachment is added only when both a stream and a content ID are present; the
                // SOAP text is then wrapped as MIME, with its own Content-Type.
                if (devResponse.AttachStream != null && !string.IsNullOrEmpty(devResponse.ContentID))
                {
                    SdkMime mime = new SdkMime(m_ClientIpAddress, m_Log);
                    soapmsg = mime.GetSoapBobyWithMime(soapmsg, devResponse.ContentID, devResponse.AttachStream);
                    contentType = SdkMime.CreateContentType(devResponse.ContentID);
                    extraHeaders = "MIME-Version: 1.0\r\n";
                }
                if (m_Log != null)
                {
                    m_Log.OpenAPIMessage(m_ClientIpAddress, "DevRes send", resName, null, soapmsg, null);
                }
                // The Content-Type value ends with CRLF, followed by any extra header lines, in
                // the form MakeHttpResponse expects.
                return MakeHttpResponse("200 OK", contentType + "\r\n" + (extraHeaders ?? string.Empty), Encoding.UTF8.GetBytes(soapmsg), keepAlive);
            }
            catch (Exception ex)
            {
                if (m_Log != null)
                {
                    m_Log.Error(m_ClientIpAddress, "DevRequest: reply of " + messageName + " could not be built", ex);
                }
                return MakeFault("Server", "Reply could not be built: " + ex.Message, keepAlive);
            }
        }

        /// <summary>
        /// SOAP Fault reply (HTTP 500)
        /// </summary>
        private static byte[] MakeFault(string code, string reason, bool keepAlive)
        {
            // The reason is escaped so that characters such as < or & cannot break the fault XML;
            // code becomes for example SOAP-ENV:Client.
            string fault = "<?xml version=\"1.0\" encoding=\"utf-8\"?>"
                + "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"" + SOAP_ENV_URL + "\"><SOAP-ENV:Body><SOAP-ENV:Fault>"
                + "<faultcode>SOAP-ENV:" + code + "</faultcode>"
                + "<faultstring>" + System.Security.SecurityElement.Escape(reason) + "</faultstring>"
                + "</SOAP-ENV:Fault></SOAP-ENV:Body></SOAP-ENV:Envelope>";
            return MakeHttpResponse("500 Internal Server Error", "text/xml; charset=\"utf-8\"\r\n", Encoding.UTF8.GetBytes(fault), keepAlive);
        }

        /// <summary>
        /// HTTP reply bytes. contentType holds the Content-Type value and any further header
        /// lines, each ending with CRLF.
        /// </summary>
        private static byte[] MakeHttpResponse(string status, string contentType, byte[] body, bool keepAlive)
        {
            StringBuilder header = new StringBuilder();
            header.Append("HTTP/1.1 ").Append(status).Append("\r\n");
            if (contentType != null)
            {
                // No CRLF is appended here, because contentType already ends with one.
                header.Append("Content-Type: ").Append(contentType);
            }
            // Content-Length is always sent, and is 0 when there is no body.
            header.Append("Content-Length: ").Append(body == null ? 0 : body.Length).Append("\r\n");
            header.Append("Connection: ").Append(keepAlive ? "keep-alive" : "close").Append("\r\n");
            header.Append("\r\n");
            byte[] head = Encoding.ASCII.GetBytes(header.ToString());
            if (body == null)
            {
                return head;
            }
            byte[] all = new byte[head.Length + body.Length];
            Buffer.BlockCopy(head, 0, all, 0, head.Length);
            Buffer.BlockCopy(body, 0, all, head.Length, body.Length);
            return all;
        }

        private void WriteResponse(StateObject state, byte[] response)
        {
            // The write is synchronous and flushed, so the reply is out before the caller reads
            // again or closes.
            state.devStream.Write(response, 0, response.Length);
            state.devStream.Flush();
        }

        private void StartIdleTimer(StateObject state)
        {
            // A keep-alive timeout of 0 or less falls back to the manager's default.
            int timeout = m_KeepAliveTimeout > 0 ? m_KeepAliveTimeout : DevReqManager.DEFAULT_KEEPALIVE_TIMEOUT;
            // A one-shot timer that closes the connection; the pending read then fails with
            // ObjectDisposedException, which ReceiveEvent handles.
            m_IdleTimer = new Timer(delegate(object o) { Close(state); }, null, timeout, Timeout.Infinite);
        }

        private void StopIdleTimer()
        {
            // The field is cleared before Dispose, so a later call finds no timer to stop.
            Timer timer = m_IdleTimer;
            m_IdleTimer = null;
            if (timer != null)
            {
                timer.Dispose();
            }
        }

        private void Close(StateObject state)
        {
            StopIdleTimer();
            // Only the first caller goes on; any later call only stops the timer.
            if (Interlocked.Exchange(ref m_Closed, 1) == 1)
            {
                return;
            }
            try
            {
                if (state.devStream != null)
                {
                    state.devStream.Close();
                }
                // Shutdown is tried only on a connected socket; any error in it is ignored below.
                if (m_Socket.Connected)
                {
                    m_Socket.Shutdown(SocketShutdown.Both);
                }
            }
            catch (Exception)
            {
                // the device may already have closed the connection
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Operational(m_ClientIpAddress, "\tTCP Session Close");
                }
                // The socket is closed in finally, so it is freed even when closing the stream or
                // the shutdown throws.
                m_Socket.Close();
            }
        }

        private static int IndexOf(byte[] data, byte[] pattern)
        {
            // A plain forward search returning the first match or -1; when the pattern is longer
            // than the data, the loop does not run at all.
            for (int i = 0; i + pattern.Length <= data.Length; i++)
            {
                int j = 0;
                while (j < pattern.Length && data[i + j] == pattern[j])
                {
                    j++;
                }
                if (j == pattern.Length)
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
