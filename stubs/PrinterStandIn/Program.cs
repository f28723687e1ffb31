// Stand-in for a multifunction printer that speaks the OpenAPI (plain, loopback only): it answers
// SSDP M-SEARCH, serves its DeviceDescription XML, answers the OpenAPI SOAP requests (AppReq...)
// with well-formed replies that keep state (what was set can be read back and deleted), accepts
// WebDAV PUT/GET/DELETE/PROPFIND of device contents and can post one DevRpt/DevReq message to a
// listener. It binds 127.0.0.1 (or ::1) only.
//
// Usage: PrinterStandIn [--address 127.0.0.1|::1] [--http-port 8080] [--ssdp-port 1900]
//                       [--mac 001122AABBCC] [--post PORT MESSAGE] [--run-seconds N]
// Without --run-seconds it runs until a "quit" line or the end of standard input.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;

namespace PrinterStandIn
{
    internal static class Program
    {
        private const string SoapEnv = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string ExtNamespace = "http://www.dradevio.com/service/ExtOpenAPI";

        private static IPAddress s_Address = IPAddress.Loopback;
        private static int s_HttpPort = 8080;
        private static int s_SsdpPort = 1900;
        private static string s_Mac = "001122AABBCC";

        /// <summary>OpenAPI state: noun (e.g. "Application") to the entries set for it.</summary>
        private static readonly Dictionary<string, List<string>> s_State = new Dictionary<string, List<string>>();

        /// <summary>WebDAV contents: path to bytes.</summary>
        private static readonly SortedDictionary<string, byte[]> s_Contents = new SortedDictionary<string, byte[]>(StringComparer.Ordinal);

        private static int Main(string[] args)
        {
            int runSeconds = 0;
            int postPort = 0;
            string postMessage = null;
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--address": s_Address = IPAddress.Parse(args[++i]); break;
                    case "--http-port": s_HttpPort = int.Parse(args[++i]); break;
                    case "--ssdp-port": s_SsdpPort = int.Parse(args[++i]); break;
                    case "--mac": s_Mac = args[++i]; break;
                    case "--run-seconds": runSeconds = int.Parse(args[++i]); break;
                    case "--post": postPort = int.Parse(args[++i]); postMessage = args[++i]; break;
                    default:
                        Console.Error.WriteLine("unknown option " + args[i]);
                        return 2;
                }
            }
            if (!IPAddress.IsLoopback(s_Address))
            {
                Console.Error.WriteLine("the stand-in binds a loopback address only");
                return 2;
            }

            TcpListener http = new TcpListener(s_Address, s_HttpPort);
            http.Start();
            s_HttpPort = ((IPEndPoint)http.LocalEndpoint).Port;
            UdpClient ssdp = new UdpClient(new IPEndPoint(s_Address, s_SsdpPort));
            s_SsdpPort = ((IPEndPoint)ssdp.Client.LocalEndPoint).Port;
            Console.WriteLine("PrinterStandIn http://" + Host() + ":" + s_HttpPort + "/ ssdp udp " + Host() + ":" + s_SsdpPort);

            Start(() => HttpLoop(http));
            Start(() => SsdpLoop(ssdp));

            if (postMessage != null)
            {
                Console.WriteLine(Post(postPort, postMessage));
            }

            if (runSeconds > 0)
            {
                Thread.Sleep(runSeconds * 1000);
            }
            else
            {
                string line;
                while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
                {
                }
            }
            http.Stop();
            ssdp.Close();
            return 0;
        }

        private static string Host()
        {
            return s_Address.AddressFamily == AddressFamily.InterNetworkV6 ? "[" + s_Address + "]" : s_Address.ToString();
        }

        private static void Start(ThreadStart loop)
        {
            Thread thread = new Thread(loop);
            thread.IsBackground = true;
            thread.Start();
        }

        // ------------------------------------------------------------------ SSDP

        private static void SsdpLoop(UdpClient ssdp)
        {
            while (true)
            {
                try
                {
                    IPEndPoint from = new IPEndPoint(s_Address, 0);
                    string text = Encoding.ASCII.GetString(ssdp.Receive(ref from));
                    if (!text.StartsWith("M-SEARCH", StringComparison.Ordinal))
                    {
                        continue;
                    }
                    string st = HeaderValue(text, "ST") ?? "ssdp:all";
                    byte[] reply = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nCACHE-CONTROL: max-age=1800\r\nEXT:\r\n"
                        + "LOCATION: http://" + Host() + ":" + s_HttpPort + "/OpenAPI/DeviceDescription/\r\n"
                        + "SERVER: PrinterStandIn UPnP/1.0\r\nST: " + st + "\r\n"
                        + "USN: uuid:" + s_Mac + "-0000::" + st + "\r\n\r\n");
                    ssdp.Send(reply, reply.Length, from);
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

        private static string HeaderValue(string text, string name)
        {
            foreach (string line in text.Split(new[] { "\r\n" }, StringSplitOptions.None))
            {
                int colon = line.IndexOf(':');
                if (colon > 0 && string.Equals(line.Substring(0, colon).Trim(), name, StringComparison.OrdinalIgnoreCase))
                {
                    return line.Substring(colon + 1).Trim();
                }
            }
            return null;
        }

        // ------------------------------------------------------------------ HTTP

        private static void HttpLoop(TcpListener listener)
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                Start(() => Serve(client));
            }
        }

        private static void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    NetworkStream stream = client.GetStream();
                    stream.ReadTimeout = 30000;
                    string head;
                    byte[] body = ReadRequest(stream, out head);
                    string[] requestLine = head.Split(new[] { "\r\n" }, StringSplitOptions.None)[0].Split(' ');
                    string method = requestLine[0];
                    string path = Uri.UnescapeDataString(requestLine.Length > 1 ? requestLine[1] : "/");
                    Console.WriteLine(method + " " + path);

                    if (method == "GET" && path.TrimEnd('/').Equals("/OpenAPI/DeviceDescription", StringComparison.OrdinalIgnoreCase))
                    {
                        string xml = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceDescription.xml"))
                            .Replace("{MAC}", s_Mac).Replace("{PORT}", s_HttpPort.ToString());
                        Reply(stream, "200 OK", "text/xml; charset=utf-8", Encoding.UTF8.GetBytes(xml), null);
                    }
                    else if (method == "POST" && path.StartsWith("/OpenAPI", StringComparison.OrdinalIgnoreCase))
                    {
                        string soapAction = HeaderValue(head, "SOAPAction");
                        Reply(stream, "200 OK", "text/xml; charset=\"utf-8\"", Encoding.UTF8.GetBytes(AnswerSoap(soapAction, body)), null);
                    }
                    else
                    {
                        WebDav(stream, method, path, head, body);
                    }
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("request failed: " + e.Message);
                }
            }
        }

        /// <summary>Reads one request (Content-Length or chunked body); answers Expect: 100-continue.</summary>
        private static byte[] ReadRequest(NetworkStream stream, out string head)
        {
            MemoryStream data = new MemoryStream();
            byte[] buf = new byte[8192];
            int end;
            while ((end = IndexOf(data.ToArray(), Encoding.ASCII.GetBytes("\r\n\r\n"))) < 0)
            {
                int n = stream.Read(buf, 0, buf.Length);
                if (n <= 0)
                {
                    throw new IOException("connection closed before the request header ended");
                }
                data.Write(buf, 0, n);
            }
            byte[] all = data.ToArray();
            head = Encoding.ASCII.GetString(all, 0, end);
            MemoryStream rest = new MemoryStream();
            rest.Write(all, end + 4, all.Length - end - 4);
            if ((HeaderValue(head, "Expect") ?? string.Empty).IndexOf("100-continue", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                byte[] cont = Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n");
                stream.Write(cont, 0, cont.Length);
            }
            string length = HeaderValue(head, "Content-Length");
            if (length != null)
            {
                int total = int.Parse(length);
                while (rest.Length < total)
                {
                    int n = stream.Read(buf, 0, buf.Length);
                    if (n <= 0)
                    {
                        break;
                    }
                    rest.Write(buf, 0, n);
                }
                return rest.ToArray();
            }
            if ((HeaderValue(head, "Transfer-Encoding") ?? string.Empty).IndexOf("chunked", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                return ReadChunked(stream, rest.ToArray());
            }
            return rest.ToArray();
        }

        private static byte[] ReadChunked(NetworkStream stream, byte[] start)
        {
            MemoryStream raw = new MemoryStream();
            raw.Write(start, 0, start.Length);
            byte[] buf = new byte[8192];
            MemoryStream body = new MemoryStream();
            int pos = 0;
            while (true)
            {
                byte[] data = raw.ToArray();
                int lineEnd = IndexOf(data, Encoding.ASCII.GetBytes("\r\n"), pos);
                if (lineEnd >= 0)
                {
                    int size = Convert.ToInt32(Encoding.ASCII.GetString(data, pos, lineEnd - pos).Split(';')[0].Trim(), 16);
                    if (size == 0)
                    {
                        return body.ToArray();
                    }
                    if (data.Length >= lineEnd + 2 + size + 2)
                    {
                        body.Write(data, lineEnd + 2, size);
                        pos = lineEnd + 2 + size + 2;
                        continue;
                    }
                }
                int n = stream.Read(buf, 0, buf.Length);
                if (n <= 0)
                {
                    return body.ToArray();
                }
                raw.Write(buf, 0, n);
            }
        }

        private static void Reply(NetworkStream stream, string status, string contentType, byte[] body, string extraHeaders)
        {
            StringBuilder head = new StringBuilder("HTTP/1.1 " + status + "\r\n");
            if (contentType != null)
            {
                head.Append("Content-Type: ").Append(contentType).Append("\r\n");
            }
            head.Append(extraHeaders ?? string.Empty);
            head.Append("Content-Length: ").Append(body == null ? 0 : body.Length).Append("\r\nConnection: close\r\n\r\n");
            byte[] bytes = Encoding.ASCII.GetBytes(head.ToString());
            stream.Write(bytes, 0, bytes.Length);
            if (body != null)
            {
                stream.Write(body, 0, body.Length);
            }
            stream.Flush();
        }

        private static int IndexOf(byte[] data, byte[] pattern, int start = 0)
        {
            for (int i = start; i + pattern.Length <= data.Length; i++)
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

        // ------------------------------------------------------------------ OpenAPI SOAP

        private static readonly string[] SetVerbs = { "Set", "Register", "Regist", "Add", "Create", "Update" };
        private static readonly string[] GetVerbs = { "Get", "List" };
        private static readonly string[] DeleteVerbs = { "Delete", "Remove", "Unregist" };

        /// <summary>
        /// Answers AppReq[Ext]Xxx with AppRes[Ext]Xxx: Set/Regist/Add store the request's
        /// parameters under the noun, Get/List return what is stored for it, Delete/Remove
        /// forget it (ResultInfo 2 when nothing was stored), anything else is acknowledged.
        /// </summary>
        private static string AnswerSoap(string soapAction, byte[] body)
        {
            string text = Encoding.UTF8.GetString(body);
            // the XML part of a MIME request
            int xmlStart = text.IndexOf("<", StringComparison.Ordinal);
            int envStart = text.IndexOf("Envelope", StringComparison.Ordinal);
            if (envStart > 0)
            {
                xmlStart = text.LastIndexOf('<', envStart);
            }
            int envEnd = text.IndexOf("Envelope>", envStart < 0 ? 0 : envStart + 8, StringComparison.Ordinal);
            string xml = envEnd > 0 ? text.Substring(xmlStart, envEnd + 9 - xmlStart) : text.Substring(Math.Max(0, xmlStart));

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            XmlNode bodyNode = doc.GetElementsByTagName("Body", SoapEnv)[0];
            XmlElement request = null;
            foreach (XmlNode n in bodyNode.ChildNodes)
            {
                if (n is XmlElement)
                {
                    request = (XmlElement)n;
                    break;
                }
            }
            string name = request != null ? request.LocalName : string.Empty;
            if (!string.IsNullOrEmpty(soapAction) && soapAction.IndexOf('#') >= 0)
            {
                name = soapAction.Substring(soapAction.LastIndexOf('#') + 1).Trim('"');
            }

            string prefix = name.StartsWith("AppReqExt", StringComparison.Ordinal) ? "AppReqExt" : name.StartsWith("AppReq", StringComparison.Ordinal) ? "AppReq" : string.Empty;
            string operation = name.Substring(prefix.Length);
            string resName = prefix.Length > 0 ? "AppRes" + name.Substring(6) : name + "Response";

            StringBuilder content = new StringBuilder();
            string functionVersion = string.Empty;
            string parameters = string.Empty;
            if (request != null)
            {
                foreach (XmlNode child in request.ChildNodes)
                {
                    if (child is XmlElement && child.LocalName == "FunctionVersion")
                    {
                        functionVersion = child.OuterXml;
                    }
                    else
                    {
                        parameters += child.OuterXml;
                    }
                }
            }

            int result = 1;
            string verb;
            string noun = Noun(operation, SetVerbs, out verb);
            lock (s_State)
            {
                if (verb != null)
                {
                    if (!s_State.ContainsKey(noun))
                    {
                        s_State[noun] = new List<string>();
                    }
                    s_State[noun].Add(parameters);
                }
                else if ((noun = Noun(operation, DeleteVerbs, out verb)) != null && verb != null)
                {
                    result = s_State.Remove(noun) ? 1 : 2;
                }
                else if ((noun = Noun(operation, GetVerbs, out verb)) != null && verb != null)
                {
                    List<string> entries;
                    if (s_State.TryGetValue(noun, out entries))
                    {
                        foreach (string entry in entries)
                        {
                            content.Append("<").Append(noun).Append(">").Append(entry).Append("</").Append(noun).Append(">");
                        }
                    }
                }
            }

            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><SOAP-ENV:Envelope xmlns:SOAP-ENV=\"" + SoapEnv + "\">"
                + "<SOAP-ENV:Header/><SOAP-ENV:Body><m:" + resName + " xmlns:m=\"" + ExtNamespace + "\">"
                + functionVersion + "<Result><ResultInfo>" + result + "</ResultInfo></Result>" + content
                + "</m:" + resName + "></SOAP-ENV:Body></SOAP-ENV:Envelope>";
        }

        /// <summary>The operation without its verb, with a trailing "List" dropped; null verb when none matches.</summary>
        private static string Noun(string operation, string[] verbs, out string verb)
        {
            foreach (string v in verbs)
            {
                if (operation.StartsWith(v, StringComparison.Ordinal) && operation.Length > v.Length)
                {
                    verb = v;
                    string noun = operation.Substring(v.Length);
                    return noun.EndsWith("List", StringComparison.Ordinal) && noun.Length > 4 ? noun.Substring(0, noun.Length - 4) : noun;
                }
            }
            verb = null;
            return operation;
        }

        // ------------------------------------------------------------------ WebDAV

        private static void WebDav(NetworkStream stream, string method, string path, string head, byte[] body)
        {
            lock (s_Contents)
            {
                switch (method)
                {
                    case "PUT":
                        bool existed = s_Contents.ContainsKey(path);
                        s_Contents[path] = body;
                        Reply(stream, existed ? "204 No Content" : "201 Created", null, null, null);
                        return;
                    case "GET":
                        byte[] content;
                        if (s_Contents.TryGetValue(path, out content))
                        {
                            Reply(stream, "200 OK", "application/octet-stream", content, null);
                        }
                        else
                        {
                            Reply(stream, "404 Not Found", null, null, null);
                        }
                        return;
                    case "DELETE":
                        List<string> gone = new List<string>();
                        foreach (string key in s_Contents.Keys)
                        {
                            if (key == path || key.StartsWith(path.TrimEnd('/') + "/", StringComparison.Ordinal))
                            {
                                gone.Add(key);
                            }
                        }
                        gone.ForEach(k => s_Contents.Remove(k));
                        Reply(stream, gone.Count > 0 ? "204 No Content" : "404 Not Found", null, null, null);
                        return;
                    case "MKCOL":
                        Reply(stream, "201 Created", null, null, null);
                        return;
                    case "PROPFIND":
                        StringBuilder xml = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?><D:multistatus xmlns:D=\"DAV:\">");
                        xml.Append(PropResponse(path.EndsWith("/", StringComparison.Ordinal) ? path : path + "/", -1));
                        string folder = path.TrimEnd('/') + "/";
                        foreach (KeyValuePair<string, byte[]> entry in s_Contents)
                        {
                            if (entry.Key.StartsWith(folder, StringComparison.Ordinal))
                            {
                                xml.Append(PropResponse(entry.Key, entry.Value.Length));
                            }
                        }
                        xml.Append("</D:multistatus>");
                        Reply(stream, "207 Multi-Status", "text/xml; charset=\"utf-8\"", Encoding.UTF8.GetBytes(xml.ToString()), null);
                        return;
                    default:
                        Reply(stream, "405 Method Not Allowed", null, null, "Allow: GET, PUT, DELETE, MKCOL, PROPFIND, POST\r\n");
                        return;
                }
            }
        }

        private static string PropResponse(string href, int length)
        {
            return "<D:response><D:href>" + System.Security.SecurityElement.Escape(href) + "</D:href><D:propstat><D:prop>"
                + (length < 0 ? "<D:resourcetype><D:collection/></D:resourcetype>" : "<D:resourcetype/><D:getcontentlength>" + length + "</D:getcontentlength>")
                + "<D:getlastmodified>" + DateTime.UtcNow.ToString("R") + "</D:getlastmodified>"
                + "</D:prop><D:status>HTTP/1.1 200 OK</D:status></D:propstat></D:response>";
        }

        // ------------------------------------------------------------------ device messages

        /// <summary>Posts one DevRpt/DevReq message to 127.0.0.1:port (the SDK's listener) and returns its reply.</summary>
        private static string Post(int port, string message)
        {
            string soap = "<?xml version=\"1.0\" encoding=\"utf-8\"?><SOAP-ENV:Envelope xmlns:SOAP-ENV=\"" + SoapEnv + "\">"
                + "<SOAP-ENV:Header/><SOAP-ENV:Body><m:" + message + " xmlns:m=\"" + ExtNamespace + "\">"
                + "<FunctionVersion><ApplicationType>3</ApplicationType><Major>1</Major><Minor>0</Minor><Special>0</Special></FunctionVersion>"
                + "<DeviceInformation><DeviceID>" + s_Mac + "</DeviceID></DeviceInformation>"
                + "</m:" + message + "></SOAP-ENV:Body></SOAP-ENV:Envelope>";
            byte[] body = Encoding.UTF8.GetBytes(soap);
            string head = "POST /OpenAPI HTTP/1.1\r\nHost: " + Host() + ":" + port + "\r\nContent-Type: text/xml; charset=\"utf-8\"\r\n"
                + "SOAPAction: \"" + ExtNamespace + "#" + message + "\"\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n";
            using (TcpClient client = new TcpClient(s_Address.AddressFamily))
            {
                client.Connect(s_Address, port);
                NetworkStream stream = client.GetStream();
                stream.ReadTimeout = 30000;
                byte[] h = Encoding.ASCII.GetBytes(head);
                stream.Write(h, 0, h.Length);
                stream.Write(body, 0, body.Length);
                return new StreamReader(stream, Encoding.UTF8).ReadToEnd();
            }
        }
    }
}
