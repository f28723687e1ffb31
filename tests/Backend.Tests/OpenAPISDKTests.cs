/*
 * Runs the SDK's network layers against loopback peers built in this class: an outgoing SOAP
 * request against a one-shot HTTP listener, the incoming device-request server fed raw HTTP bytes,
 * UPnP search and notify handling against a UDP responder, SNMP get and set against a small
 * in-process agent, schema checks against temporary XSD files, and the SDK log writer.
 * ReadHttpMessage frames every HTTP exchange on both the client and the server side. Discovery
 * tests write the static DiscoverySetting address and port fields before creating a searcher or
 * listener, so that traffic goes to loopback instead of a multicast group. Each helper server runs
 * on a background thread and stops in Dispose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;
using DRADEVIO.OpenAPISDK.BaseLayer.AppRequest;
using DRADEVIO.OpenAPISDK.BaseLayer.DataModels;
using DRADEVIO.OpenAPISDK.BaseLayer.DevRequest;
using DRADEVIO.OpenAPISDK.BaseLayer.Discovery;
using Lextm.SharpSnmpLib;
using Lextm.SharpSnmpLib.Messaging;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// 018 DRADEVIO.OpenAPISDK: AppRequest, DevReqManager/SoapServer/DevRequest, discovery, SNMP,
    /// ParameterCheck, against loopback listeners started here. Tests of other parts that change
    /// the static DiscoverySetting join the "DiscoverySetting" collection so they never run
    /// alongside these.
    /// </summary>
    [Collection("DiscoverySetting")]
    public class OpenAPISDKTests
    {
        /// <summary>
        /// SOAP 1.1 envelope namespace, used both to build envelopes and to find Header and Body in
        /// the replies that are parsed.
        /// </summary>
        private const string SoapEnv = "http://schemas.xmlsoap.org/soap/envelope/";

        // ------------------------------------------------------------------ helpers

        private static int FreeTcpPort()
        {
            // Binding to port 0 lets the OS pick a free port; the listener is stopped again so a
            // server can bind that port number itself.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>Reads one HTTP message (header and Content-Length body) from the stream.</summary>
        private static byte[] ReadHttpMessage(Stream stream, Action<string> onHeader = null)
        {
            // Accumulates every byte read and scans the whole buffer again as ASCII until the
            // blank line that ends the header appears; a message without Content-Length counts as
            // having an empty body. The returned array holds header and body together, and if the
            // peer closes early, whatever has arrived is returned. Example: a blank line found at
            // index 100 gives headerEnd 104, so with Content-Length 20 the loop stops once 124
            // bytes are in.
            MemoryStream all = new MemoryStream();
            byte[] buf = new byte[8192];
            int headerEnd = -1;
            int contentLength = 0;
            while (true)
            {
                byte[] data = all.ToArray();
                if (headerEnd < 0)
                {
                    string text = Encoding.ASCII.GetString(data);
                    headerEnd = text.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                    if (headerEnd >= 0)
                    {
                        string header = text.Substring(0, headerEnd);
                        foreach (string line in header.Split(new[] { "\r\n" }, StringSplitOptions.None))
                        {
                            if (line.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
                            {
                                // 15 is the length of "Content-Length:", so Substring keeps only
                                // the number.
                                contentLength = int.Parse(line.Substring(15).Trim());
                            }
                        }
                        // Moves headerEnd past the blank line so that it marks where the body
                        // starts.
                        headerEnd += 4;
                        if (onHeader != null)
                        {
                            // Called once, before any body bytes are waited for, so a server can
                            // answer an Expect: 100-continue header while the client is still
                            // holding back its body.
                            onHeader(header);
                        }
                    }
                }
                if (headerEnd >= 0 && data.Length >= headerEnd + contentLength)
                {
                    return data;
                }
                int n = stream.Read(buf, 0, buf.Length);
                if (n <= 0)
                {
                    return data;
                }
                all.Write(buf, 0, n);
            }
        }

        /// <summary>
        /// Printer side of one AppReq exchange: accepts one connection on 127.0.0.1, keeps the
        /// request it got and writes the given reply.
        /// </summary>
        private sealed class OneShotHttpServer : IDisposable
        {
            /// <summary>
            /// Bound to an ephemeral loopback port and started in the constructor, so Port is valid
            /// as soon as the object exists.
            /// </summary>
            private readonly TcpListener m_Listener = new TcpListener(IPAddress.Loopback, 0);
            private readonly Thread m_Thread;
            /// <summary>
            /// Written on the server thread before the reply goes out, so once the client holds the
            /// reply, Request and RequestBytes are already filled.
            /// </summary>
            public string Request;
            public byte[] RequestBytes;

            public OneShotHttpServer(string contentType, byte[] body)
            {
                m_Listener.Start();
                m_Thread = new Thread(() =>
                {
                    try
                    {
                        using (TcpClient client = m_Listener.AcceptTcpClient())
                        {
                            NetworkStream stream = client.GetStream();
                            // A client that connects but never sends makes the read throw after 10
                            // seconds, which ends the thread through the catch below.
                            stream.ReadTimeout = 10000;
                            RequestBytes = ReadHttpMessage(stream, header =>
                            {
                                // A client that asked to wait for 100 Continue gets it here,
                                // otherwise its body would never arrive.
                                if (header.IndexOf("100-continue", StringComparison.OrdinalIgnoreCase) >= 0)
                                {
                                    byte[] cont = Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n");
                                    stream.Write(cont, 0, cont.Length);
                                }
                            });
                            Request = Encoding.UTF8.GetString(RequestBytes);
                            // Content-Length plus Connection: close tell the client exactly where
                            // the reply ends.
                            byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: " + contentType
                                + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                            stream.Write(head, 0, head.Length);
                            stream.Write(body, 0, body.Length);
                            stream.Flush();
                        }
                    }
                    catch (Exception)
                    {
                    }
                });
                // A background thread cannot keep the test process alive if it is still stuck in
                // accept.
                m_Thread.IsBackground = true;
                m_Thread.Start();
            }

            public int Port
            {
                get { return ((IPEndPoint)m_Listener.LocalEndpoint).Port; }
            }

            public void Dispose()
            {
                // Waits up to 5 seconds for the exchange to finish, then stops the listener; if no
                // client came, stopping makes the pending accept throw, and the thread's catch
                // absorbs that.
                m_Thread.Join(5000);
                m_Listener.Stop();
            }
        }

        private static string Envelope(string body)
        {
            // Minimal envelope: an XML declaration, an empty Header and the given text as the Body
            // content.
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><SOAP-ENV:Envelope xmlns:SOAP-ENV=\"" + SoapEnv + "\">"
                + "<SOAP-ENV:Header/><SOAP-ENV:Body>" + body + "</SOAP-ENV:Body></SOAP-ENV:Envelope>";
        }

        /// <summary>Sends raw request bytes and reads the HTTP reply(ies).</summary>
        private static List<string> SendRaw(int port, params byte[][] requests)
        {
            // Uses a single connection and reads one reply after each request before writing the
            // next, which is what a keep-alive sequence needs; with Connection: close only one
            // request makes sense.
            List<string> replies = new List<string>();
            using (TcpClient client = new TcpClient())
            {
                client.Connect(IPAddress.Loopback, port);
                NetworkStream stream = client.GetStream();
                stream.ReadTimeout = 15000;
                foreach (byte[] request in requests)
                {
                    stream.Write(request, 0, request.Length);
                    replies.Add(Encoding.UTF8.GetString(ReadHttpMessage(stream)));
                }
            }
            return replies;
        }

        /// <summary>
        /// Builds a complete POST whose SOAPAction ends in '#' plus the message name, which the
        /// server uses to choose the callback. Content-Length counts the UTF-8 bytes of the body,
        /// not its characters.
        /// </summary>
        private static byte[] DevReqHttp(string messageName, string body, string connection = "close", string contentType = "text/xml; charset=\"utf-8\"")
        {
            byte[] content = Encoding.UTF8.GetBytes(body);
            string head = "POST /OpenAPI HTTP/1.1\r\nHost: 127.0.0.1\r\nContent-Type: " + contentType + "\r\n"
                + "SOAPAction: \"http://www.dradevio.com/service/ExtOpenAPI#" + messageName + "\"\r\n"
                + "Content-Length: " + content.Length + "\r\nConnection: " + connection + "\r\n\r\n";
            byte[] all = new byte[Encoding.ASCII.GetByteCount(head) + content.Length];
            Encoding.ASCII.GetBytes(head, 0, head.Length, all, 0);
            // The body goes at the end of the buffer; all.Length minus content.Length is exactly
            // the byte count of the ASCII header.
            Buffer.BlockCopy(content, 0, all, all.Length - content.Length, content.Length);
            return all;
        }

        private static string DevReqBody(string messageName, string inner)
        {
            // Wraps the inner XML in the message element and prepends a FunctionVersion whose
            // ApplicationType is 3, the value the device-request test expects the server to read
            // back.
            return Envelope("<m:" + messageName + " xmlns:m=\"http://www.dradevio.com/service/ExtOpenAPI\">"
                + "<FunctionVersion><ApplicationType>3</ApplicationType><Major>1</Major><Minor>0</Minor><Special>0</Special></FunctionVersion>"
                + inner + "</m:" + messageName + ">");
        }

        // ------------------------------------------------------------------ AppRequest

        [Fact]
        public void AppRequestSendsSoapWithAttachmentAndReturnsAnswer()
        {
            // The canned reply the listener sends: a response element holding ResultInfo 1.
            byte[] reply = Encoding.UTF8.GetBytes(Envelope(
                "<m:AppResExtGetStatus xmlns:m=\"http://www.dradevio.com/service/ExtOpenAPI\"><Result><ResultInfo>1</ResultInfo></Result></m:AppResExtGetStatus>"));
            using (OneShotHttpServer printer = new OneShotHttpServer("text/xml; charset=utf-8", reply))
            {
                AppRequest request = new AppRequest("127.0.0.1", printer.Port, false, "user", "pw", new ExVersion { Major = 4, Minor = 12 });
                byte[] attachment = Encoding.ASCII.GetBytes("attached content 12345");
                // Sends the request with an attachment stream and a content id; the assertions
                // then check both the parsed answer and the raw bytes that went out.
                AppResponse response = request.Request("AppReqExtGetStatus", 7, 0,
                    "<AppReqExtGetStatus><Value>x</Value></AppReqExtGetStatus>",
                    new FunctionVersion(3, 1, 0, "0"), new MemoryStream(attachment), "123456.0002@[127.0.0.1]");

                Assert.Equal("1", response.OpenAPIMessage.GetElementsByTagName("ResultInfo")[0].InnerText);
                Assert.Equal("AppResExtGetStatus", response.OpenAPIMessage.DocumentElement.LocalName);
                Assert.Contains("ExtOpenAPI#AppReqExtGetStatus", printer.Request);
                Assert.Contains("multipart/related", printer.Request);
                // The attachment must travel Base64-encoded inside a multipart/related body, and
                // the user name is placed in an element with an empty namespace.
                Assert.Contains(Convert.ToBase64String(attachment), printer.Request);
                Assert.Contains("<UserName xmlns=\"\">user</UserName>", printer.Request);
            }
        }

        [Fact]
        public void AppRequestWithHugeAttachLeavesLargeAttachmentInFile()
        {
            // 1536 * 1024 = 1,572,864 random bytes, seeded so every run is the same; their Base64
            // with line breaks is over 2 MB, well above the 1 MB size at which the reply is
            // spooled.
            byte[] attachment = new byte[1536 * 1024];
            new Random(3).NextBytes(attachment);
            // A two-part MIME body whose boundary matches the content type given to the listener:
            // the SOAP part first, then the Base64 attachment.
            string mime = "--MIME_boundary\r\nContent-Type: text/xml;charset=\"utf-8\"\r\nContent-Transfer-Encoding: 8bit\r\nContent-ID: 1.0001@[127.0.0.1]\r\n\r\n"
                + Envelope("<m:AppResExtGetContents xmlns:m=\"http://www.dradevio.com/service/ExtOpenAPI\"><Result><ResultInfo>1</ResultInfo></Result></m:AppResExtGetContents>")
                + "\r\n\r\n--MIME_boundary\r\nContent-Type: application/octet-stream\r\nContent-Transfer-Encoding: base64\r\nContent-ID: 1.0002@[127.0.0.1]\r\n\r\n"
                + Convert.ToBase64String(attachment, Base64FormattingOptions.InsertLineBreaks)
                + "\r\n\r\n--MIME_boundary--";
            // A unique temporary path for the spool file, deleted in finally whether or not the
            // asserts pass.
            string temp = Path.Combine(Path.GetTempPath(), "oapi-huge-" + Guid.NewGuid().ToString("N"));
            try
            {
                using (OneShotHttpServer printer = new OneShotHttpServer("multipart/related;boundary=MIME_boundary;type=\"text/xml\"", Encoding.ASCII.GetBytes(mime)))
                {
                    AppRequest request = new AppRequest("127.0.0.1", printer.Port, false, "user", "pw", new ExVersion { Major = 4, Minor = 12 });
                    AppResponse response = request.RequestWithHugeAttach("AppReqExtGetContents", 7, 0,
                        "<AppReqExtGetContents><Id>1</Id></AppReqExtGetContents>", new FunctionVersion(3, 1, 0, "0"), temp);

                    Assert.Equal("AppResExtGetContents", response.OpenAPIMessage.DocumentElement.LocalName);
                    // a reply over 1 MB is spooled to the file; the attachment, Base64-decoded,
                    // replaces it there
                    Assert.Null(response.AttachStream);
                    Assert.Equal(attachment, File.ReadAllBytes(temp));
                }
            }
            finally
            {
                if (File.Exists(temp))
                {
                    File.Delete(temp);
                }
            }
        }

        // ------------------------------------------------------------------ DevReqManager / SoapServer / DevRequest

        private sealed class Receiver : IDisposable
        {
            /// <summary>
            /// Each receiver has its own manager and a port free at creation time; Args is locked
            /// because callbacks run on the server's threads while the test thread reads the list
            /// afterwards.
            /// </summary>
            public readonly DevReqManager Manager = new DevReqManager();
            public readonly int Port = FreeTcpPort();
            public readonly List<DevReqCallbackArg> Args = new List<DevReqCallbackArg>();
            public string AttachmentText;

            public void AddRequest(string messageName)
            {
                // Registers the handler for one message name on this port; every request returns a
                // response with ResultInfo 1, which the reply assertions look for.
                Manager.AddDevReqCallback(messageName, new DevReqHandler((sender, e) =>
                {
                    lock (Args)
                    {
                        Args.Add(e);
                    }
                    if (e.AttachmentStream != null)
                    {
                        // Reads the whole attachment as text so tests can compare it with what was
                        // sent.
                        AttachmentText = new StreamReader(e.AttachmentStream).ReadToEnd();
                    }
                    return new DevResponse("<DevResExtNotify xmlns=\"http://www.dradevio.com/service/ExtOpenAPI\"><Result><ResultInfo>1</ResultInfo></Result></DevResExtNotify>", null, null);
                }), Port);
            }

            public void AddReport(string messageName)
            {
                // A report handler returns nothing, so the server has no SOAP content to send back
                // and answers with an empty 200.
                Manager.AddDevReqCallback(messageName, new DevRptHandler((sender, e) =>
                {
                    lock (Args)
                    {
                        Args.Add(e);
                    }
                }), Port);
            }

            public void Dispose()
            {
                Manager.Dispose();
            }
        }

        [Fact]
        public void DevReqManagerHandsDevReqToCallbackAndWritesItsReply()
        {
            using (Receiver receiver = new Receiver())
            {
                receiver.AddRequest("DevReqExtNotify");
                // Connection: close means exactly one reply, taken from index 0.
                string reply = SendRaw(receiver.Port, DevReqHttp("DevReqExtNotify", DevReqBody("DevReqExtNotify", "<Data>abc</Data>")))[0];

                Assert.StartsWith("HTTP/1.1 200 OK", reply);
                DevReqCallbackArg arg = Assert.Single(receiver.Args);
                Assert.Equal("DevReqExtNotify", arg.OpenAPIMsgName);
                // The device address comes from the loopback connection the request arrived on.
                Assert.Equal("127.0.0.1", arg.DeviceInfo.IPAddress);
                Assert.Equal(3, arg.FunctionVersion.ApplicationType);
                Assert.Equal("abc", arg.OpenAPIMessage.GetElementsByTagName("Data")[0].InnerText);

                XmlDocument soap = new XmlDocument();
                // Parses only the part after the header's blank line; the Body must hold the
                // callback's response, and the Header a DevResHeader added by the server.
                soap.LoadXml(reply.Substring(reply.IndexOf("\r\n\r\n", StringComparison.Ordinal) + 4));
                XmlNode body = soap.GetElementsByTagName("Body", SoapEnv)[0];
                Assert.Equal("DevResExtNotify", body.FirstChild.LocalName);
                Assert.Equal("1", body.FirstChild.SelectSingleNode("//*[local-name()='ResultInfo']").InnerText);
                Assert.Equal("DevResHeader", soap.GetElementsByTagName("Header", SoapEnv)[0].FirstChild.LocalName);
            }
        }

        [Fact]
        public void DevReqManagerHandsDevRptToReportCallback()
        {
            using (Receiver receiver = new Receiver())
            {
                receiver.AddReport("DevRptExtStatus");
                string reply = SendRaw(receiver.Port, DevReqHttp("DevRptExtStatus", DevReqBody("DevRptExtStatus", "<State>2</State>")))[0];

                Assert.StartsWith("HTTP/1.1 200 OK", reply);
                // An empty 200 answer tells the device that the report was taken.
                Assert.Contains("Content-Length: 0", reply);
                Assert.Equal("DevRptExtStatus", Assert.Single(receiver.Args).OpenAPIMsgName);
            }
        }

        [Fact]
        public void DevRequestReadsBodySentInPiecesAndKeepsConnectionAlive()
        {
            using (Receiver receiver = new Receiver())
            {
                receiver.AddRequest("DevReqExtNotify");
                byte[] first = DevReqHttp("DevReqExtNotify", DevReqBody("DevReqExtNotify", "<Data>one</Data>"), "keep-alive");
                byte[] second = DevReqHttp("DevReqExtNotify", DevReqBody("DevReqExtNotify", "<Data>two</Data>"), "close");
                using (TcpClient client = new TcpClient())
                {
                    client.Connect(IPAddress.Loopback, receiver.Port);
                    NetworkStream stream = client.GetStream();
                    stream.ReadTimeout = 15000;
                    // header and body split over several writes
                    stream.Write(first, 0, 30);
                    Thread.Sleep(100);
                    stream.Write(first, 30, first.Length - 30 - 10);
                    Thread.Sleep(100);
                    stream.Write(first, first.Length - 10, 10);
                    string reply1 = Encoding.UTF8.GetString(ReadHttpMessage(stream));
                    // The second request only gets through if the server kept the connection open
                    // after the keep-alive reply.
                    stream.Write(second, 0, second.Length);
                    string reply2 = Encoding.UTF8.GetString(ReadHttpMessage(stream));

                    Assert.StartsWith("HTTP/1.1 200 OK", reply1);
                    Assert.Contains("Connection: keep-alive", reply1);
                    Assert.StartsWith("HTTP/1.1 200 OK", reply2);
                    Assert.Contains("Connection: close", reply2);
                }
                // Both callbacks ran, in the order their requests were sent.
                Assert.Equal(new[] { "one", "two" }, receiver.Args.ConvertAll(a => a.OpenAPIMessage.GetElementsByTagName("Data")[0].InnerText));
            }
        }

        [Fact]
        public void DevRequestSplitsMimePartsAndHandsAttachment()
        {
            using (Receiver receiver = new Receiver())
            {
                receiver.AddRequest("DevReqExtNotify");
                // The SOAP part and a Base64 attachment part; the server must split them on the
                // boundary and decode the attachment before calling back.
                string body = "--MIME_boundary\r\nContent-Type: text/xml;charset=\"utf-8\"\r\nContent-Transfer-Encoding: 8bit\r\nContent-ID: 1.0001@[127.0.0.1]\r\n\r\n"
                    + DevReqBody("DevReqExtNotify", "<Data>mime</Data>")
                    + "\r\n\r\n--MIME_boundary\r\nContent-Type: application/octet-stream\r\nContent-Transfer-Encoding: base64\r\nContent-ID: 1.0002@[127.0.0.1]\r\n\r\n"
                    + Convert.ToBase64String(Encoding.ASCII.GetBytes("scanned page data"))
                    + "\r\n\r\n--MIME_boundary--";
                string reply = SendRaw(receiver.Port, DevReqHttp("DevReqExtNotify", body, "close",
                    "multipart/related;boundary=MIME_boundary;type=\"text/xml\""))[0];

                Assert.StartsWith("HTTP/1.1 200 OK", reply);
                Assert.Equal("mime", Assert.Single(receiver.Args).OpenAPIMessage.GetElementsByTagName("Data")[0].InnerText);
                Assert.Equal("scanned page data", receiver.AttachmentText);
            }
        }

        [Fact]
        public void DevRequestHandsBinaryAttachmentOfSeveralLinesWhole()
        {
            using (Receiver receiver = new Receiver())
            {
                receiver.AddRequest("DevReqExtNotify");
                string data = "page one\r\npage two\r\npage three";
                // With binary encoding the declared size of 30 (8 + 2 + 8 + 2 + 10 characters)
                // must make the server hand over the CRLFs inside the data and stop only at the
                // CRLF before the closing boundary.
                string body = "--MIME_boundary\r\nContent-Type: text/xml;charset=\"utf-8\"\r\nContent-Transfer-Encoding: 8bit\r\nContent-ID: 1.0001@[127.0.0.1]\r\n\r\n"
                    + DevReqBody("DevReqExtNotify", "<Data>mime</Data>")
                    + "\r\n\r\n--MIME_boundary\r\nContent-Type: application/octet-stream\r\nContent-Transfer-Encoding: binary\r\nContent-Disposition: attachment; size=" + data.Length + "\r\nContent-ID: 1.0002@[127.0.0.1]\r\n\r\n"
                    + data
                    + "\r\n--MIME_boundary--";
                string reply = SendRaw(receiver.Port, DevReqHttp("DevReqExtNotify", body, "close",
                    "multipart/related;boundary=MIME_boundary;type=\"text/xml\""))[0];

                Assert.StartsWith("HTTP/1.1 200 OK", reply);
                Assert.Equal(data, receiver.AttachmentText);
            }
        }

        [Fact]
        public void DevRequestAnswersFaultForUnknownMessageBadXmlAndWrongMethod()
        {
            using (Receiver receiver = new Receiver())
            {
                receiver.AddRequest("DevReqExtNotify");
                // Each SendRaw opens a new connection: an unregistered message name and an
                // unparsable body both earn a Client fault with status 500, and a GET earns 405.
                string unknown = SendRaw(receiver.Port, DevReqHttp("DevReqExtOther", DevReqBody("DevReqExtOther", "")))[0];
                Assert.StartsWith("HTTP/1.1 500", unknown);
                Assert.Contains("SOAP-ENV:Client", unknown);

                string badXml = SendRaw(receiver.Port, DevReqHttp("DevReqExtNotify", "<not-closed>"))[0];
                Assert.StartsWith("HTTP/1.1 500", badXml);
                Assert.Contains("SOAP-ENV:Client", badXml);

                string get = SendRaw(receiver.Port, Encoding.ASCII.GetBytes("GET /OpenAPI HTTP/1.1\r\nHost: x\r\n\r\n"))[0];
                Assert.StartsWith("HTTP/1.1 405", get);
                // None of the three faulty requests may reach the callback.
                Assert.Empty(receiver.Args);
            }
        }

        [Fact]
        public void DevRequestAnswersFaultWhenCallbackThrows()
        {
            using (Receiver receiver = new Receiver())
            {
                // An exception in the callback becomes a Server fault whose text includes the
                // exception message.
                receiver.Manager.AddDevReqCallback("DevReqExtNotify", new DevReqHandler((s, e) => { throw new InvalidOperationException("boom"); }), receiver.Port);
                string reply = SendRaw(receiver.Port, DevReqHttp("DevReqExtNotify", DevReqBody("DevReqExtNotify", "")))[0];
                Assert.StartsWith("HTTP/1.1 500", reply);
                Assert.Contains("SOAP-ENV:Server", reply);
                Assert.Contains("boom", reply);
            }
        }
    
        [Fact]
        public void DevRequestAnswersFaultWhenCallbackOverrunsItsTime()
        {
            using (Receiver receiver = new Receiver())
            {
                // The callback sleeps 2 seconds while the reply must arrive within 1.5, so the
                // server has to answer with its timeout fault instead of waiting for the callback.
                receiver.Manager.SetCallBackTimeout(300);
                receiver.Manager.AddDevReqCallback("DevReqExtNotify", new DevReqHandler((s, e) =>
                {
                    Thread.Sleep(2000);
                    return new DevResponse("<DevResExtNotify/>", null, null);
                }), receiver.Port);
                DateTime start = DateTime.UtcNow;
                string reply = SendRaw(receiver.Port, DevReqHttp("DevReqExtNotify", DevReqBody("DevReqExtNotify", "")))[0];
                Assert.StartsWith("HTTP/1.1 500", reply);
                Assert.Contains("Callback timeout", reply);
                Assert.True(DateTime.UtcNow - start < TimeSpan.FromMilliseconds(1500));
            }
        }

        // ------------------------------------------------------------------ UPnP discovery

        private static int FreeUdpPort()
        {
            // Same trick as FreeTcpPort for UDP: bind port 0, read the number and release it.
            using (UdpClient u = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                return ((IPEndPoint)u.Client.LocalEndPoint).Port;
            }
        }

        /// <summary>SSDP responder: answers each M-SEARCH with a search response.</summary>
        private sealed class SsdpResponder : IDisposable
        {
            private readonly UdpClient m_Udp;
            private readonly Thread m_Thread;
            private volatile bool m_Stop;
            public readonly List<string> Searches = new List<string>();

            public SsdpResponder(IPAddress address, int port = 0)
            {
                m_Udp = new UdpClient(new IPEndPoint(address, port));
                // Receive throws after 200 ms without data, so the loop gets to check m_Stop that
                // often.
                m_Udp.Client.ReceiveTimeout = 200;
                m_Thread = new Thread(() =>
                {
                    while (!m_Stop)
                    {
                        try
                        {
                            // The endpoint has the family of the bound address, so the same code
                            // serves IPv4 and IPv6 sockets.
                            IPEndPoint from = new IPEndPoint(address, 0);
                            string text = Encoding.ASCII.GetString(m_Udp.Receive(ref from));
                            lock (Searches)
                            {
                                Searches.Add(text);
                            }
                            byte[] reply = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nCACHE-CONTROL: max-age=1800\r\nEXT:\r\n"
                                + "LOCATION: http://127.0.0.1/OpenAPI/DeviceDescription/\r\nST: http://www.dradevio.com/service/OpenAPI-3-0\r\n"
                                + "USN: uuid:001122AABBCC-0000::urn:dradevio:OpenAPI\r\n\r\n");
                            m_Udp.Send(reply, reply.Length, from);
                        }
                        catch (SocketException)
                        {
                        }
                        catch (ObjectDisposedException)
                        {
                            // Close in Dispose makes a pending Receive throw this, which ends the
                            // thread.
                            return;
                        }
                    }
                });
                m_Thread.IsBackground = true;
                m_Thread.Start();
            }

            public int Port
            {
                get { return ((IPEndPoint)m_Udp.Client.LocalEndPoint).Port; }
            }

            public void Dispose()
            {
                // Sets the flag first, so within one receive timeout the thread leaves its loop;
                // the join allows 2 seconds before the socket is closed anyway.
                m_Stop = true;
                m_Thread.Join(2000);
                m_Udp.Close();
            }
        }

        private static void WaitUntil(Func<bool> done, int milliseconds)
        {
            // Polls every 50 ms until the condition holds or time runs out; it never fails by
            // itself, and the assertions that follow report a timeout.
            DateTime end = DateTime.UtcNow.AddMilliseconds(milliseconds);
            while (!done() && DateTime.UtcNow < end)
            {
                Thread.Sleep(50);
            }
        }

        [Fact]
        public void UpnpSearchFindsDeviceThatAnswersMSearch()
        {
            using (SsdpResponder printer = new SsdpResponder(IPAddress.Loopback))
            {
                // Static settings point the search at the responder instead of the multicast
                // group; the class collection keeps other tests from changing them at the same
                // time.
                DiscoverySetting.SsdpAddress = "127.0.0.1";
                DiscoverySetting.SsdpPort = printer.Port;
                Upnp upnp = new Upnp("http://www.dradevio.com/service/OpenAPI-3-0");
                List<DeviceNetDescription> reported = new List<DeviceNetDescription>();
                upnp.SearchCallback += (sender, e) => { lock (reported) { reported.Add(e.deviceInfo); } return 0; };

                // Search returns once the search has started and runs on its own, so the test
                // waits for IsSearchRunning to turn false before reading results.
                Assert.True(upnp.Search(4, 1500, true));
                WaitUntil(() => !upnp.IsSearchRunning(), 10000);

                DeviceNetDescription device = Assert.Single(upnp.GetDeviceList);
                Assert.Equal("127.0.0.1", device.IPAddress);
                Assert.Equal("00.11.22.AA.BB.CC", device.MacAddress);
                // One answer must give one device and one callback.
                Assert.Single(reported);
                // The outgoing M-SEARCH must carry the requested search target and the
                // ssdp:discover MAN header.
                Assert.Contains("ST: http://www.dradevio.com/service/OpenAPI-3-0", printer.Searches[0]);
                Assert.Contains("MAN: \"ssdp:discover\"", printer.Searches[0]);
            }
        }

        [Fact]
        public void UpnpSearchV6FindsDeviceThatAnswersMSearch()
        {
            using (SsdpResponder printer = new SsdpResponder(IPAddress.IPv6Loopback))
            {
                // The IPv6 group address is given in the bracketed form used for IPv6 literals.
                DiscoverySetting.SsdpAddressV6Link = "[::1]";
                DiscoverySetting.SsdpPort = printer.Port;
                Upnp upnp = new Upnp("http://www.dradevio.com/service/OpenAPI-3-0");

                Assert.True(upnp.SearchV6(4, 1500, false));
                WaitUntil(() => !upnp.IsSearchRunning(), 10000);
                Thread.Sleep(2000);

                DeviceNetDescription device = Assert.Single(upnp.GetDeviceList);
                Assert.Equal("::1", device.IPAddress);
                Assert.Equal("00.11.22.AA.BB.CC", device.MacAddress);
            }
        }

        [Fact]
        public void UpnpSearchAndSearchV6RunTogetherKeepTheDevicesOfBoth()
        {
            using (SsdpResponder printer = new SsdpResponder(IPAddress.Loopback))
            using (SsdpResponder printerV6 = new SsdpResponder(IPAddress.IPv6Loopback, printer.Port))
            {
                DiscoverySetting.SsdpAddress = "127.0.0.1";
                DiscoverySetting.SsdpAddressV6Link = "[::1]";
                DiscoverySetting.SsdpPort = printer.Port;
                Upnp upnp = new Upnp("http://www.dradevio.com/service/OpenAPI-3-0");
                List<string> reported = new List<string>();
                upnp.SearchCallback += (sender, e) => { lock (reported) { reported.Add(e.deviceInfo.IPAddress); } return 0; };

                // Both searches run at once, and the device list must keep the results of both.
                Assert.True(upnp.Search(4, 1500, true));
                Assert.True(upnp.SearchV6(4, 1500, true));
                WaitUntil(() => !upnp.IsSearchRunning(), 10000);

                Assert.Equal(new[] { "127.0.0.1", "::1" }, upnp.GetDeviceList.Select(d => d.IPAddress).OrderBy(a => a, StringComparer.Ordinal));
                Assert.Equal(new[] { "127.0.0.1", "::1" }, reported.OrderBy(a => a, StringComparer.Ordinal));
            }
        }

        private static void SendNotify(int port, string nts, string usn)
        {
            using (UdpClient udp = new UdpClient())
            {
                // An SSDP NOTIFY sent straight to the listener's loopback port; the HOST header
                // names the usual multicast group, but the datagram never goes there.
                byte[] notify = Encoding.ASCII.GetBytes("NOTIFY * HTTP/1.1\r\nHOST: 239.255.255.250:1900\r\n"
                    + "NT: http://www.dradevio.com/service/OpenAPI-3-0\r\nNTS: " + nts + "\r\nUSN: " + usn + "\r\n"
                    + "LOCATION: http://127.0.0.1/OpenAPI/DeviceDescription/\r\n\r\n");
                udp.Send(notify, notify.Length, new IPEndPoint(IPAddress.Loopback, port));
            }
        }

        [Fact]
        public void AdvertiseByeByeReportsAliveAndByeByeNotices()
        {
            int port = FreeUdpPort();
            DiscoverySetting.SsdpAddress = "127.0.0.1";
            DiscoverySetting.SsdpPort = port;
            AdvertiseByeBye listener = new AdvertiseByeBye("http://www.dradevio.com/service/", 1000);
            List<cEventArgs_Advertise> alive = new List<cEventArgs_Advertise>();
            List<cEventArgs_ByeBye> byebye = new List<cEventArgs_ByeBye>();
            listener.AdvertiseCallback += (s, e) => { lock (alive) { alive.Add(e); } return 0; };
            listener.ByeByeCallback += (s, e) => { lock (byebye) { byebye.Add(e); } return 0; };
            try
            {
                // Recieve starts listening on a background path; the 300 ms pause gives the socket
                // time to be ready before the notices are sent.
                Assert.True(listener.Recieve());
                Thread.Sleep(300);
                SendNotify(port, "ssdp:alive", "uuid:001122AABBCC-0000::urn:x");
                SendNotify(port, "ssdp:byebye", "uuid:001122AABBCC-0000::urn:x");
                WaitUntil(() => alive.Count > 0 && byebye.Count > 0, 6000);

                cEventArgs_Advertise a = Assert.Single(alive);
                Assert.Equal("127.0.0.1", a.deviceInfo.IPAddress);
                Assert.Equal("http://127.0.0.1/OpenAPI/DeviceDescription/", a.DeviceDescriptionURI);
                // The bye-bye notice carries the whole USN in MacAddress, while the alive notice
                // gives the sender address and the LOCATION URL.
                Assert.Equal("uuid:001122AABBCC-0000::urn:x", Assert.Single(byebye).deviceInfo.MacAddress);
            }
            finally
            {
                listener.RecieveCancel();
                // One more datagram after cancelling, so a receive that is still waiting returns
                // and the listener can see the cancel.
                SendNotify(port, "ssdp:alive", "wake");
            }
        }

        /// <summary>Runs the IPv6 listener's thread-pool work item on the calling thread, flagged running as Recieve() does.</summary>
        private sealed class AdvertiseByeByeV6WorkItem : AdvertiseByeByeV6
        {
            public void Run()
            {
                // null stands in for the state object a thread-pool callback would receive.
                m_ThreadFlg = true;
                ReceiveThread(null);
            }
        }

        [Fact]
        public void AdvertiseByeByeV6ThatCannotJoinItsGroupEndsItsWorkItemWithoutAnException()
        {
            // The standard link-local SSDP group for IPv6.
            DiscoverySetting.SsdpAddressV6Link = "[ff02::c]";
            DiscoverySetting.SsdpPort = FreeUdpPort();
            AdvertiseByeByeV6WorkItem listener = new AdvertiseByeByeV6WorkItem();
            listener.IfNo = 9999; // no such interface: joining the group fails

            // an exception leaving the work item goes unhandled on its thread-pool thread and ends the process
            listener.Run();

            // the listener reports that it has stopped
            Assert.False(listener.IsRecieveRunning());
        }

        // ------------------------------------------------------------------ SNMP

        /// <summary>SNMP v1/v2c agent on 127.0.0.1 with a small writable MIB.</summary>
        private sealed class SnmpAgent : IDisposable
        {
            /// <summary>
            /// Bound to an ephemeral loopback port; replies go to whatever endpoint each request
            /// came from.
            /// </summary>
            private readonly UdpClient m_Udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
            private readonly Thread m_Thread;
            private volatile bool m_Stop;
            /// <summary>
            /// OIDs are stored without a leading dot; the dictionary is locked because the agent
            /// thread writes it on SET while tests read it.
            /// </summary>
            public readonly Dictionary<string, ISnmpData> Mib = new Dictionary<string, ISnmpData>();
            /// <summary>
            /// Checked only for v1 and v2c; v3 requests are answered regardless of community.
            /// </summary>
            public string Community = "public";

            public SnmpAgent()
            {
                m_Udp.Client.ReceiveTimeout = 200;
                m_Thread = new Thread(Run);
                m_Thread.IsBackground = true;
                m_Thread.Start();
            }

            public int Port
            {
                get { return ((IPEndPoint)m_Udp.Client.LocalEndPoint).Port; }
            }

            private void Run()
            {
                while (!m_Stop)
                {
                    try
                    {
                        IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                        byte[] data = m_Udp.Receive(ref from);
                        // The user registry is empty, so v3 messages are parsed without any
                        // configured user keys.
                        foreach (ISnmpMessage request in MessageFactory.ParseMessages(data, 0, data.Length, new Lextm.SharpSnmpLib.Security.UserRegistry()))
                        {
                            SnmpMessage message = (SnmpMessage)request;
                            if (request.Version == VersionCode.V3 && request.Pdu.Variables.Count == 0)
                            {
                                // engine discovery: report usmStatsUnknownEngineIDs with the engine values
                                Sequence report = new Sequence(SnmpType.ReportPdu, new Integer32(request.RequestId), new Integer32(0), new Integer32(0),
                                    new Sequence(SnmpType.Sequence, new Sequence(SnmpType.Sequence, new ObjectIdentifier("1.3.6.1.6.3.15.1.1.4.0"), new RawData(SnmpType.Counter32, new byte[] { 1 }))));
                                SendV3(from, request.MessageId, report, new OctetString(string.Empty));
                                continue;
                            }
                            // A wrong community is dropped without an answer, which the silence
                            // test relies on to make the SDK time out.
                            if (request.Version != VersionCode.V3 && message.Community.ToString() != Community)
                            {
                                continue;
                            }
                            Sequence bindings = new Sequence(SnmpType.Sequence);
                            int error = 0;
                            int index = 0;
                            lock (Mib)
                            {
                                // For a SET, an unknown OID sets error 17 and a one-based index,
                                // so the first variable gives index 1; if several fail, the last
                                // one is reported. The sent value is echoed either way. For a GET,
                                // a missing OID answers with a noSuchObject value.
                                for (int i = 0; i < request.Pdu.Variables.Count; i++)
                                {
                                    Variable v = request.Pdu.Variables[i];
                                    string oid = v.Id.ToString().TrimStart('.');
                                    ISnmpData value;
                                    if (request.Pdu.TypeCode == SnmpType.SetRequestPdu)
                                    {
                                        if (!Mib.ContainsKey(oid))
                                        {
                                            error = 17; // notWritable
                                            index = i + 1;
                                        }
                                        else
                                        {
                                            Mib[oid] = v.Data;
                                        }
                                        value = v.Data;
                                    }
                                    else if (!Mib.TryGetValue(oid, out value))
                                    {
                                        value = new RawData(SnmpType.NoSuchObject, new byte[0]);
                                    }
                                    bindings.Items.Add(new Sequence(SnmpType.Sequence, v.Id, value));
                                }
                            }
                            // Error status and error index are both 0 unless a SET failed.
                            Sequence pdu = new Sequence(SnmpType.GetResponsePdu, new Integer32(request.RequestId), new Integer32(error), new Integer32(index), bindings);
                            if (request.Version == VersionCode.V3)
                            {
                                // Only real v3 requests get here, discovery probes having left the
                                // loop earlier, so ContextNames counts one entry per Get or Set.
                                ContextNames.Add(request.Scope.ContextName.ToString());
                                SendV3(from, request.MessageId, pdu, request.Scope.ContextName);
                                continue;
                            }
                            // A v1 or v2c reply: version, the request's own community, then the
                            // PDU.
                            Sequence reply = new Sequence(SnmpType.Sequence, new Integer32((int)request.Version), message.Community, pdu);
                            byte[] bytes = Ber.ToBytes(reply);
                            m_Udp.Send(bytes, bytes.Length, from);
                        }
                    }
                    catch (SocketException)
                    {
                    }
                    catch (ObjectDisposedException)
                    {
                        return;
                    }
                }
            }

            /// <summary>v3 reply without authentication or privacy (noAuthNoPriv).</summary>
            private void SendV3(IPEndPoint to, int messageId, Sequence pdu, OctetString contextName)
            {
                // A fixed engine id that the agent reports in both the discovery report and every
                // v3 reply.
                byte[] engineId = { 0x80, 0x00, 0x1F, 0x88, 0x04, 0x73, 0x74, 0x61, 0x6E, 0x64 };
                // Message header: the request's message id, a maximum size of 65507 (the largest
                // IPv4 UDP payload), flags of 0 (no authentication, no privacy) and security model
                // 3, the user-based model.
                Sequence header = new Sequence(SnmpType.Sequence, new Integer32(messageId), new Integer32(65507), new OctetString(new byte[] { 0 }), new Integer32(3));
                // USM parameters: engine id, boots 1, time 100, user "operator", and empty
                // authentication and privacy fields because nothing is signed or encrypted.
                Sequence security = new Sequence(SnmpType.Sequence, new OctetString(engineId), new Integer32(1), new Integer32(100),
                    new OctetString("operator"), new OctetString(new byte[0]), new OctetString(new byte[0]));
                Sequence scoped = new Sequence(SnmpType.Sequence, new OctetString(engineId), contextName, pdu);
                // The whole message is version 3, the header, the security parameters as an octet
                // string, then the scoped PDU.
                byte[] bytes = Ber.ToBytes(new Sequence(SnmpType.Sequence, new Integer32(3), header, new OctetString(Ber.ToBytes(security)), scoped));
                m_Udp.Send(bytes, bytes.Length, to);
            }

            public readonly List<string> ContextNames = new List<string>();

            public void Dispose()
            {
                m_Stop = true;
                m_Thread.Join(2000);
                m_Udp.Close();
            }
        }

        /// <summary>
        /// Two interfaces, the first with an empty physical address and the second with six bytes,
        /// which the MAC test expects back as 001122AABBCC; the enable object starts at 0 so a
        /// later 1 proves that the SET arrived.
        /// </summary>
        private static SnmpAgent PrinterAgent()
        {
            SnmpAgent agent = new SnmpAgent();
            agent.Mib["1.3.6.1.2.1.1.1.0"] = new OctetString("Printer stand-in");
            agent.Mib["1.3.6.1.2.1.2.1.0"] = new Integer32(2);
            agent.Mib["1.3.6.1.2.1.2.2.1.6.1"] = new OctetString(new byte[0]);
            agent.Mib["1.3.6.1.2.1.2.2.1.6.2"] = new OctetString(new byte[] { 0x00, 0x11, 0x22, 0xAA, 0xBB, 0xCC });
            agent.Mib["1.3.6.1.4.1.99999.1.1.0"] = new Integer32(0);
            return agent;
        }

        [Fact]
        public void SnmpBroadcastFindsAgentAndReadsItsMacAddress()
        {
            using (SnmpAgent agent = PrinterAgent())
            {
                Snmp snmp = new Snmp(agent.Port, 1, 1000, 4, 800);
                List<DeviceNetDescription> reported = new List<DeviceNetDescription>();
                snmp.SearchCallback += (s, e) => { lock (reported) { reported.Add(e.deviceInfo); } return 0; };

                // Returns once the broadcast has started; the device shows up through the
                // callback, which the test waits for.
                Assert.True(snmp.Broadcast(new[] { "127.0.0.1" }, "public", true));
                WaitUntil(() => reported.Count > 0, 8000);

                DeviceNetDescription device = Assert.Single(reported);
                Assert.Equal("127.0.0.1", device.IPAddress);
                // SNMP gives the MAC as plain hex with no separators, unlike the dotted form from
                // UPnP.
                Assert.Equal("001122AABBCC", device.MacAddress);
                Assert.Single(snmp.GetDeviceList);
            }
        }

        [Fact]
        public void SnmpSetsAndReadsOpenAPIEnable()
        {
            using (SnmpAgent agent = PrinterAgent())
            {
                Snmp snmp = new Snmp();
                const string oid = "1.3.6.1.4.1.99999.1.1.0";
                // 0 means the agent answered with no error; GetOpenAPIEnableV2 then reads the
                // stored value back into value.
                Assert.Equal(0, snmp.SetOpenAPIEnableV1("127.0.0.1", agent.Port, 2000, "public", "1", oid));
                int value = 0;
                Assert.Equal(0, snmp.GetOpenAPIEnableV2("127.0.0.1", agent.Port, 2000, "public", oid, ref value));
                Assert.Equal(1, value);
                // The agent stored what was sent, so the SDK must have sent the value as an
                // Integer32.
                Assert.Equal(1, ((Integer32)agent.Mib[oid]).ToInt32());
            }
        }

        [Fact]
        public void SnmpV3SetsAndReadsOpenAPIEnableAfterEngineDiscovery()
        {
            using (SnmpAgent agent = PrinterAgent())
            {
                Snmp snmp = new Snmp();
                const string oid = "1.3.6.1.4.1.99999.1.1.0";
                // The first v3 exchange is engine discovery, which the agent answers with a
                // report; only after that does the real SET go out.
                Assert.Equal(0, snmp.SetOpenAPIEnableV3("127.0.0.1", agent.Port, 2000, "operator", "ctx1", null, null, null, null, "NoAuth", "1", oid));
                int value = 0;
                Assert.Equal(0, snmp.GetOpenAPIEnableV3("127.0.0.1", agent.Port, 2000, "operator", "ctx1", null, null, null, null, "NoAuth", oid, ref value));
                Assert.Equal(1, value);
                // Two entries, one for the Set and one for the Get, each with the requested
                // context name.
                Assert.Equal(new[] { "ctx1", "ctx1" }, agent.ContextNames.ToArray());
            }
        }

        [Fact]
        public void SnmpOpenAPIEnableReportsAgentErrorsAndSilence()
        {
            using (SnmpAgent agent = PrinterAgent())
            {
                Snmp snmp = new Snmp();
                // the agent refuses a SET of an unknown object with an error status
                Assert.Equal(17, snmp.SetOpenAPIEnableV1("127.0.0.1", agent.Port, 2000, "public", "1", "1.3.6.1.4.1.99999.9.9.0"));
                // a wrong community gets no answer at all
                int value = 0;
                // With no answer within 500, the call throws instead of returning a status.
                Assert.Throws<DRADEVIO.OpenAPISDK.Common.SdkException.SdkException>(
                    () => snmp.GetOpenAPIEnableV1("127.0.0.1", agent.Port, 500, "wrong", "1.3.6.1.4.1.99999.1.1.0", ref value));
            }
        }
    
        // ------------------------------------------------------------------ ParameterCheck

        private const string Schema =
            "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n"
            + "<xs:schema targetNamespace=\"http://www.dradevio.com/service/OpenAPI-4-12\" xmlns:xs=\"http://www.w3.org/2001/XMLSchema\">\n"
            + "  <xs:element name=\"AppReqSetName\" type=\"TypeAppReqSetName\"/>\n"
            + "  <xs:complexType name=\"TypeAppReqSetName\">\n"
            + "    <xs:sequence>\n"
            + "      <xs:element name=\"Name\" type=\"StrName\"/>\n"
            + "      <xs:element name=\"Count\" type=\"IntCount\"/>\n"
            + "    </xs:sequence>\n"
            + "  </xs:complexType>\n"
            + "  <xs:simpleType name=\"StrName\"><xs:restriction base=\"xs:string\"><xs:minLength value=\"1\"/><xs:maxLength value=\"8\"/></xs:restriction></xs:simpleType>\n"
            + "  <xs:simpleType name=\"IntCount\"><xs:restriction base=\"xs:int\"><xs:minInclusive value=\"0\"/><xs:maxInclusive value=\"10\"/></xs:restriction></xs:simpleType>\n"
            + "</xs:schema>\n";

        /// <summary>
        /// The message namespace carries the version as given, so tests can send a mismatching one.
        /// </summary>
        private static XmlDocument SetNameMessage(string version, string name, string count)
        {
            XmlDocument doc = new XmlDocument();
            doc.PreserveWhitespace = true;
            doc.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\"?><AppReqSetName xmlns=\"http://www.dradevio.com/service/OpenAPI-" + version + "\"><Name>" + name + "</Name><Count>" + count + "</Count></AppReqSetName>");
            return doc;
        }

        /// <summary>
        /// Flattens the error tree to "Element:Code" with each child in parentheses, such as
        /// "AppReqSetName:LengthError(Name:LengthError)"; no error at all prints "null".
        /// </summary>
        private static string Describe(DRADEVIO.OpenAPISDK.BaseLayer.ParameterChk.ParameterError pe)
        {
            if (pe == null)
            {
                return "null";
            }
            string text = pe.ElementName + ":" + pe.ErrorCode;
            if (pe.ParameterErrorLst != null)
            {
                foreach (DRADEVIO.OpenAPISDK.BaseLayer.ParameterChk.ParameterError child in pe.ParameterErrorLst)
                {
                    text += "(" + Describe(child) + ")";
                }
            }
            return text;
        }

        /// <summary>
        /// Writes the schema to a unique temporary file for each call and deletes it even if
        /// CheckData throws.
        /// </summary>
        private static string Check(System.Version version, string operation, XmlDocument message)
        {
            string path = Path.Combine(Path.GetTempPath(), "oapi-schema-" + Guid.NewGuid().ToString("N") + ".xsd");
            File.WriteAllText(path, Schema);
            try
            {
                var check = new DRADEVIO.OpenAPISDK.BaseLayer.ParameterChk.ParameterCheck();
                return Describe(check.CheckData(version, path, operation, message));
            }
            finally
            {
                File.Delete(path);
            }
        }

        private static string CheckSetName(System.Version version, string operation, string messageVersion, string name, string count)
        {
            return Check(version, operation, SetNameMessage(messageVersion, name, count));
        }

        [Fact]
        public void ParameterCheckFindsValuesOutsideTheSchema()
        {
            System.Version v412 = new System.Version(4, 12);
            Assert.Equal("null", CheckSetName(v412, "AppReqSetName", "4-12", "abc", "5"));
            // "abcdefghij" has 10 characters, over the maximum of 8; 11 is over the inclusive
            // maximum of 10. Each error is reported on the field and again on the operation.
            Assert.Equal("AppReqSetName:LengthError(Name:LengthError)", CheckSetName(v412, "AppReqSetName", "4-12", "abcdefghij", "5"));
            Assert.Equal("AppReqSetName:MaxError(Count:MaxError)", CheckSetName(v412, "AppReqSetName", "4-12", "abc", "11"));
        }

        [Fact]
        public void ParameterCheckReportsVersionAndOperationMismatch()
        {
            // A message namespace of 4-11 against version 4.12 gives a data version error with no
            // element name; version 4.11 against the schema's 4-12 gives a schema version error; a
            // different operation name is reported under that name.
            Assert.Equal(":DataVersionError", CheckSetName(new System.Version(4, 12), "AppReqSetName", "4-11", "abc", "5"));
            Assert.Equal(":WsdlVersionError", CheckSetName(new System.Version(4, 11), "AppReqSetName", "4-11", "abc", "5"));
            Assert.Equal("AppReqOther:OperationNameUnmatch", CheckSetName(new System.Version(4, 12), "AppReqOther", "4-12", "abc", "5"));
        }
    
        [Fact]
        public void ParameterCheckAcceptsElementsInAnotherOrderThanTheSchema()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\"?><AppReqSetName xmlns=\"http://www.dradevio.com/service/OpenAPI-4-12\"><Count>5</Count><Name>abc</Name></AppReqSetName>");
            // Runs on a task with a 10 second wait, so a CheckData that never returns fails this
            // test instead of hanging the run.
            System.Threading.Tasks.Task<string> run = System.Threading.Tasks.Task.Run(() => Check(new System.Version(4, 12), "AppReqSetName", doc));
            Assert.True(run.Wait(10000), "CheckData did not return");
            Assert.Equal("null", run.Result);
        }

        /// <summary>
        /// Item may appear 0 to 2 times, each a string of 1 to 8 characters.
        /// </summary>
        private const string ItemSchema =
            "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n"
            + "<xs:schema targetNamespace=\"http://www.dradevio.com/service/OpenAPI-4-12\" xmlns:xs=\"http://www.w3.org/2001/XMLSchema\">\n"
            + "  <xs:element name=\"AppReqSetItems\" type=\"TypeAppReqSetItems\"/>\n"
            + "  <xs:complexType name=\"TypeAppReqSetItems\">\n"
            + "    <xs:sequence>\n"
            + "      <xs:element name=\"Item\" type=\"StrName\" minOccurs=\"0\" maxOccurs=\"2\"/>\n"
            + "    </xs:sequence>\n"
            + "  </xs:complexType>\n"
            + "  <xs:simpleType name=\"StrName\"><xs:restriction base=\"xs:string\"><xs:minLength value=\"1\"/><xs:maxLength value=\"8\"/></xs:restriction></xs:simpleType>\n"
            + "</xs:schema>\n";

        [Fact]
        public void ParameterCheckReportsTooManyArrayElements()
        {
            string path = Path.Combine(Path.GetTempPath(), "oapi-schema-" + Guid.NewGuid().ToString("N") + ".xsd");
            File.WriteAllText(path, ItemSchema);
            try
            {
                var check = new DRADEVIO.OpenAPISDK.BaseLayer.ParameterChk.ParameterCheck();
                // Builds count items named i0, i1 and so on, each short enough to pass the length
                // rule, so only the count can fail.
                Func<int, string> run = count =>
                {
                    StringBuilder items = new StringBuilder();
                    for (int i = 0; i < count; i++)
                    {
                        items.Append("<Item>i").Append(i).Append("</Item>");
                    }
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\"?><AppReqSetItems xmlns=\"http://www.dradevio.com/service/OpenAPI-4-12\">" + items + "</AppReqSetItems>");
                    return Describe(check.CheckData(new System.Version(4, 12), path, "AppReqSetItems", doc));
                };
                Assert.Equal("null", run(2));
                // Three items break maxOccurs of 2; Describe prints ElementName + ":" + ErrorCode,
                // so the element name reported here is "Item:2".
                Assert.Equal("AppReqSetItems:ArrayError(Item:2:ArrayError)", run(3));
            }
            finally
            {
                File.Delete(path);
            }
        }

        private static string ReadSDKLog(string folder)
        {
            string path = Path.Combine(folder, "OpenAPISDK1.log");
            if (!File.Exists(path))
            {
                return string.Empty;
            }
            // FileShare.ReadWrite lets the file be read while the writer may still hold it open; a
            // missing file reads as empty so polling just goes on.
            using (StreamReader reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                return reader.ReadToEnd();
            }
        }

        // Two SDK log writers for two folders: each line goes to the file of the writer it was written on.
        [Fact]
        public void SDKWriterWritesEachLineInItsOwnFolder()
        {
            string first = Path.Combine(Path.GetTempPath(), "oapi-log-a-" + Guid.NewGuid().ToString("N"));
            string second = Path.Combine(Path.GetTempPath(), "oapi-log-b-" + Guid.NewGuid().ToString("N"));
            try
            {
                var a = new DRADEVIO.OpenAPISDK.Common.Logging.SDKWriter(first, 1);
                var b = new DRADEVIO.OpenAPISDK.Common.Logging.SDKWriter(second, 1);
                a.WriteLine("line for a");
                b.WriteLine("line for b");
                // Lines reach the files with a delay, so this polls up to 5 seconds before the
                // exclusive checks.
                WaitUntil(() => ReadSDKLog(first).Contains("line for a") && ReadSDKLog(second).Contains("line for b"), 5000);
                Assert.Contains("line for b", ReadSDKLog(second));
                Assert.DoesNotContain("line for b", ReadSDKLog(first));
                Assert.Contains("line for a", ReadSDKLog(first));
                Assert.DoesNotContain("line for a", ReadSDKLog(second));
            }
            finally
            {
                // Cleanup ignores errors, for instance a folder that was never created.
                try { Directory.Delete(first, true); } catch { }
                try { Directory.Delete(second, true); } catch { }
            }
        }
    }
}
