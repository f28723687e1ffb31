// Stands in for the printer's HTTP side: GET /OpenAPI/DeviceDescription/ (UPnP device description), POST /OpenAPI
// (OpenAPI SOAP AppReq messages, plain or MIME, answered with AppRes messages that keep state; a login gives out the
// AuthKey later requests carry, an unknown AuthKey or a message the request's function version lacks is answered with
// a SOAP fault), WebDAV GET/PUT/DELETE under /DAV/Browser/Application/<folder>/ (Digest: folder ID and application ID),
// and the job log (Digest: log admin).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace PrinterStandIn
{
    public partial class Printer
    {
        private const string DavBase = "/DAV/Browser/Application/";
        private const string Realm = "PrinterStandIn";

        /// <summary>WebDAV folders: folder ID to the application ID that is its password.</summary>
        private readonly Dictionary<string, string> m_Folders = new Dictionary<string, string>();
        /// <summary>WebDAV files: folder ID to file name to (content, modified).</summary>
        private readonly Dictionary<string, SortedDictionary<string, KeyValuePair<byte[], DateTime>>> m_Files =
            new Dictionary<string, SortedDictionary<string, KeyValuePair<byte[], DateTime>>>();
        /// <summary>OpenAPI state: kind (what follows Set/Get/Delete in the message name) to No to stored elements.</summary>
        private readonly Dictionary<string, SortedDictionary<int, string>> m_Registered = new Dictionary<string, SortedDictionary<int, string>>();
        private int m_NextNo = 1;
        /// <summary>AuthKeys given out by logins and not yet taken back, to the user name that logged in.</summary>
        private readonly Dictionary<string, string> m_AuthKeys = new Dictionary<string, string>();
        private int m_Logins;
        /// <summary>Files (base64) that Set requests carried, by kind/No.</summary>
        private readonly Dictionary<string, string> m_Attachments = new Dictionary<string, string>();

        /// <summary>Makes a WebDAV folder that the application with this ID may use.</summary>
        public void AddFolder(string folderID, string applicationID)
        {
            lock (m_Lock)
            {
                m_Folders[folderID] = applicationID;
                if (!m_Files.ContainsKey(folderID))
                {
                    m_Files[folderID] = new SortedDictionary<string, KeyValuePair<byte[], DateTime>>(StringComparer.Ordinal);
                }
            }
        }

        /// <summary>Names of the files in a WebDAV folder.</summary>
        public string[] FolderFiles(string folderID)
        {
            lock (m_Lock)
            {
                return new List<string>(m_Files[folderID].Keys).ToArray();
            }
        }

        /// <summary>The elements stored under one kind (e.g. "Application"), keyed by No.</summary>
        public IDictionary<int, string> Registered(string kind)
        {
            lock (m_Lock)
            {
                SortedDictionary<int, string> d;
                return m_Registered.TryGetValue(kind, out d) ? new SortedDictionary<int, string>(d) : new SortedDictionary<int, string>();
            }
        }

        private void AcceptLoop()
        {
            while (m_Running)
            {
                TcpClient client;
                try
                {
                    client = m_Http.AcceptTcpClient();
                }
                catch (Exception)
                {
                    if (!m_Running) return;
                    continue;
                }
                System.Threading.ThreadPool.QueueUserWorkItem(_ => Serve(client));
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    client.ReceiveTimeout = 10000;
                    NetworkStream ns = client.GetStream();
                    HttpRequest req = HttpRequest.Read(ns, false);
                    if (req == null) return;
                    HttpReply reply = Dispatch(req);
                    reply.WriteTo(ns);
                }
                catch (Exception)
                {
                    // a broken connection ends this exchange only
                }
            }
        }

        private HttpReply Dispatch(HttpRequest req)
        {
            string path = req.Path;
            if (req.Method == "GET" && path.TrimEnd('/') == "/OpenAPI/DeviceDescription")
            {
                return HttpReply.Xml(200, DeviceDescriptionXml());
            }
            if (req.Method == "POST" && path.TrimEnd('/') == "/OpenAPI")
            {
                return Soap(req);
            }
            if (path.StartsWith(DavBase, StringComparison.Ordinal))
            {
                return Dav(req);
            }
            if (req.Method == "GET" && path == JobLogPath)
            {
                HttpReply deny = CheckDigest(req, LogAdminID, LogAdminPassword);
                if (deny != null) return deny;
                return new HttpReply(200, "OK", "text/csv", JobLog);
            }
            return HttpReply.Status(404, "Not Found");
        }

        #region device description

        private string DeviceDescriptionXml()
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                   "<root xmlns=\"urn:schemas-upnp-org:device-1-0\">" +
                   "<specVersion><major>1</major><minor>0</minor></specVersion>" +
                   "<device>" +
                   "<deviceType>urn:schemas-upnp-org:device:Printer:1</deviceType>" +
                   "<friendlyName>" + SecurityEscape(FriendlyName) + "</friendlyName>" +
                   "<manufacturer>StandIn</manufacturer>" +
                   "<modelName>" + SecurityEscape(ModelName) + "</modelName>" +
                   "<UDN>" + Udn + "</UDN>" +
                   "<serviceList><service>" +
                   "<serviceType>urn:schemas-upnp-org:service:OpenAPI:1</serviceType>" +
                   "<serviceId>" + ExtServiceNs + "</serviceId>" +
                   "<controlURL>/OpenAPI</controlURL>" +
                   "</service></serviceList>" +
                   "</device>" +
                   DescriptionConfigurationXml() +
                   "</root>";
        }

        private static string SecurityEscape(string s)
        {
            return System.Security.SecurityElement.Escape(s);
        }

        #endregion

        #region OpenAPI SOAP

        private HttpReply Soap(HttpRequest req)
        {
            lock (m_Lock)
            {
                LastSoapRequest = req.Body;
            }
            string text = Encoding.UTF8.GetString(req.Body);
            // A MIME request carries the envelope in its first part; the envelope is cut out of either form.
            int start = text.IndexOf("<SOAP-ENV:Envelope", StringComparison.Ordinal);
            int end = text.LastIndexOf("</SOAP-ENV:Envelope>", StringComparison.Ordinal);
            if (start < 0 || end < start)
            {
                return HttpReply.Status(400, "Bad Request");
            }
            XmlDocument doc = new XmlDocument();
            XmlElement message;
            string headerNs;
            try
            {
                doc.LoadXml(text.Substring(start, end - start + "</SOAP-ENV:Envelope>".Length));
                XmlNode body = doc.GetElementsByTagName("Body", SoapEnvNs)[0];
                XmlNode header = doc.GetElementsByTagName("Header", SoapEnvNs)[0];
                message = FirstElement(body);
                XmlElement headerElement = header == null ? null : FirstElement(header);
                headerNs = headerElement == null ? ExtHeaderNs : headerElement.NamespaceURI;
            }
            catch (XmlException)
            {
                return HttpReply.Status(400, "Bad Request");
            }
            if (message == null || !message.LocalName.StartsWith("AppReq", StringComparison.Ordinal))
            {
                return HttpReply.Xml(500, Envelope(headerNs, null, "<SOAP-ENV:Fault><faultcode>SOAP-ENV:Client</faultcode><faultstring>Unknown message</faultstring></SOAP-ENV:Fault>"));
            }
            string name = message.LocalName;
            lock (m_Lock)
            {
                ReceivedMessages.Add(name);
            }
            string resName = "AppRes" + name.Substring("AppReq".Length);
            XmlElement fv = message["FunctionVersion"];
            string unsupported = UnsupportedMessage(name, fv);
            if (unsupported != null)
            {
                return HttpReply.Xml(500, Envelope(headerNs, null, "<SOAP-ENV:Fault><faultcode>SOAP-ENV:Client</faultcode><faultstring>" +
                    SecurityEscape(unsupported) + "</faultstring></SOAP-ENV:Fault>"));
            }
            // A request that carries an operator's AuthKey must carry one a login gave out and no logout took back.
            XmlNode authKey = message.SelectSingleNode("*[local-name()='OperatorInfo']/*[local-name()='AuthKey']");
            if (authKey != null)
            {
                lock (m_Lock)
                {
                    if (!m_AuthKeys.ContainsKey(authKey.InnerText))
                    {
                        return HttpReply.Xml(500, Envelope(headerNs, null, "<SOAP-ENV:Fault><faultcode>SOAP-ENV:Client</faultcode><faultstring>Invalid AuthKey</faultstring></SOAP-ENV:Fault>"));
                    }
                }
            }
            StringBuilder inner = new StringBuilder();
            if (fv != null)
            {
                inner.Append(fv.OuterXml);
            }
            string attachment = Attachment(text, end);
            inner.Append(HandleSpecial(name, message, ref attachment) ?? Handle(name, message, ref attachment));
            string resBody = "<m:" + resName + " xmlns:m=\"" + message.NamespaceURI + "\">" + StripNs(inner.ToString()) + "</m:" + resName + ">";
            if (attachment == null)
            {
                return HttpReply.Xml(200, Envelope(headerNs, "AppResHeader", resBody));
            }
            // What a Set stored with a file goes back the way the SDK sends one: the envelope, then the base64 file.
            string mime = "--MIME_boundary\r\nContent-Type: text/xml;charset=\"utf-8\"\r\nContent-Transfer-Encoding: 8bit\r\n" +
                          "Content-ID: <0001@standin>\r\n\r\n" + Envelope(headerNs, "AppResHeader", resBody) + "\r\n\r\n" +
                          "--MIME_boundary\r\nContent-Type: application/octet-stream\r\nContent-Transfer-Encoding: base64\r\n" +
                          "Content-ID: <0002@standin>\r\n\r\n" + attachment + "\r\n\r\n--MIME_boundary--";
            // The boundary goes unquoted: the SDK reads the parameter's value as it stands.
            return new HttpReply(200, "OK", "multipart/related;boundary=MIME_boundary;type=\"text/xml\";start=\"<0001@standin>\"",
                                 Encoding.UTF8.GetBytes(mime));
        }

        /// <summary>
        /// Login gives out an AuthKey (made from the user name and a count), Logout takes it back; Set... stores what the
        /// request carries, Get... gives it back, Delete... removes it; any other message succeeds. A Set whose request
        /// names a registration (an element with a No, or named ...Registration) is stored under that No, a new one when
        /// it has none, and the reply gives the No back; any other Set replaces what was stored before.
        /// </summary>
        private string Handle(string name, XmlElement message, ref string attachment)
        {
            string file = attachment;
            attachment = null;
            Match m = Regex.Match(name, "^AppReq(Ext)?(Login|Logout|Set|Get|Delete)(\\w*)$");
            if (!m.Success)
            {
                return Result(null);
            }
            string verb = m.Groups[2].Value;
            string kind = m.Groups[3].Value;
            if (kind.Length == 0 && verb == "Login")
            {
                return Result(null) + "<OperatorInfo><AuthKey>" + IssueAuthKey(message) + "</AuthKey></OperatorInfo>";
            }
            if (kind.Length == 0 && verb == "Logout")
            {
                XmlNode key = message.SelectSingleNode("*[local-name()='OperatorInfo']/*[local-name()='AuthKey']");
                lock (m_Lock)
                {
                    if (key != null) m_AuthKeys.Remove(key.InnerText);
                }
                return Result(null);
            }
            if (kind.Length == 0 || verb == "Login" || verb == "Logout")
            {
                return Result(null);
            }
            List<XmlElement> data = new List<XmlElement>();
            foreach (XmlNode n in message.ChildNodes)
            {
                if (n is XmlElement && n.LocalName != "FunctionVersion" && n.LocalName != "OperatorInfo")
                {
                    data.Add((XmlElement)n);
                }
            }
            XmlNode noNode = message.SelectSingleNode("*/*[local-name()='No']");
            int no = 0;
            bool hasNo = noNode != null && int.TryParse(noNode.InnerText, out no);
            lock (m_Lock)
            {
                SortedDictionary<int, string> store;
                if (verb == "Set")
                {
                    if (!m_Registered.TryGetValue(kind, out store))
                    {
                        m_Registered[kind] = store = new SortedDictionary<int, string>();
                    }
                    XmlElement registration = noNode != null ? (XmlElement)noNode.ParentNode :
                        data.Find(e => e.LocalName.EndsWith("Registration", StringComparison.Ordinal));
                    if (!hasNo)
                    {
                        no = registration != null ? m_NextNo++ : 0;
                    }
                    StringBuilder stored = new StringBuilder();
                    foreach (XmlElement e in data)
                    {
                        // The registration is stored with its No, so a later Get lists it and a Delete can name it.
                        XmlElement copy = (XmlElement)e.CloneNode(true);
                        if (e == registration && noNode == null)
                        {
                            XmlElement noElement = copy.OwnerDocument.CreateElement("No");
                            noElement.InnerText = no.ToString();
                            copy.PrependChild(noElement);
                        }
                        stored.Append(copy.OuterXml);
                    }
                    store[no] = stored.ToString();
                    if (file != null)
                    {
                        m_Attachments[kind + "/" + no] = file;
                    }
                    else
                    {
                        m_Attachments.Remove(kind + "/" + no);
                    }
                    return Result(null) + (registration == null ? "" :
                        "<" + registration.LocalName + "><No>" + no + "</No></" + registration.LocalName + ">");
                }
                // Get/Delete look for the kind as named, then without a trailing List or Details
                // (GetApplicationList lists what SetApplication stored).
                bool listed;
                string storeKind;
                store = FindStore(kind, out listed, out storeKind);
                if (verb == "Get")
                {
                    List<string> records = new List<string>();
                    if (store != null)
                    {
                        foreach (KeyValuePair<int, string> kv in store)
                        {
                            if (!hasNo || kv.Key == no)
                            {
                                records.Add(kv.Value);
                                if (attachment == null)
                                {
                                    m_Attachments.TryGetValue(storeKind + "/" + kv.Key, out attachment);
                                }
                            }
                        }
                    }
                    return Result(null) + (listed ? ListForm(records) : string.Concat(records.ToArray()));
                }
                // Delete
                if (store == null || (hasNo && !store.ContainsKey(no)))
                {
                    return Result("Not registered");
                }
                if (hasNo)
                {
                    store.Remove(no);
                    m_Attachments.Remove(storeKind + "/" + no);
                    // The reply names the registration it removed, as a Set's names the one it stored.
                    string removed = noNode.ParentNode.LocalName;
                    return Result(null) + "<" + removed + "><No>" + no + "</No></" + removed + ">";
                }
                store.Clear();
                return Result(null);
            }
        }

        /// <summary>An AuthKey made from the login's user name and a count; it stays valid until a logout names it.</summary>
        private string IssueAuthKey(XmlElement message)
        {
            XmlNode user = message.SelectSingleNode("*[local-name()='OperatorInfo']/*[local-name()='UserName']");
            lock (m_Lock)
            {
                string seed = (user == null ? "" : user.InnerText) + ":" + (++m_Logins);
                string key;
                using (SHA1 sha = SHA1.Create())
                {
                    key = BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(seed))).Replace("-", "");
                }
                m_AuthKeys[key] = user == null ? "" : user.InnerText;
                return key;
            }
        }

        /// <summary>
        /// The stored elements of a listed kind, grouped by element name as the reply classes read them:
        /// &lt;XList&gt;&lt;ArraySize&gt;n&lt;/ArraySize&gt;&lt;X&gt;...&lt;/X&gt;...&lt;/XList&gt;.
        /// </summary>
        private static string ListForm(List<string> records)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<r>" + string.Concat(records.ToArray()) + "</r>");
            List<string> names = new List<string>();
            Dictionary<string, StringBuilder> items = new Dictionary<string, StringBuilder>();
            Dictionary<string, int> counts = new Dictionary<string, int>();
            foreach (XmlNode n in doc.DocumentElement.ChildNodes)
            {
                if (!(n is XmlElement)) continue;
                if (!items.ContainsKey(n.LocalName))
                {
                    names.Add(n.LocalName);
                    items[n.LocalName] = new StringBuilder();
                    counts[n.LocalName] = 0;
                }
                items[n.LocalName].Append(n.OuterXml);
                counts[n.LocalName]++;
            }
            StringBuilder sb = new StringBuilder();
            foreach (string name in names)
            {
                sb.Append("<" + name + "List><ArraySize>" + counts[name] + "</ArraySize>" + items[name] + "</" + name + "List>");
            }
            return sb.ToString();
        }

        /// <summary>The store of the kind as named, or else of the kind without a trailing List (then listed) or Details.</summary>
        private SortedDictionary<int, string> FindStore(string kind, out bool listed, out string storeKind)
        {
            SortedDictionary<int, string> store;
            listed = false;
            storeKind = kind;
            if (m_Registered.TryGetValue(kind, out store))
            {
                return store;
            }
            listed = kind.EndsWith("List", StringComparison.Ordinal);
            storeKind = Regex.Replace(kind, "(List|Details)$", "");
            m_Registered.TryGetValue(storeKind, out store);
            return store;
        }

        /// <summary>The base64 file a MIME request carries in the part after the envelope's, or null.</summary>
        private static string Attachment(string text, int envelopeEnd)
        {
            Match boundary = Regex.Match(text, "^--(\\S+)\r?$", RegexOptions.Multiline);
            if (!boundary.Success)
            {
                return null;
            }
            string mark = "--" + boundary.Groups[1].Value;
            int part = text.IndexOf(mark, envelopeEnd, StringComparison.Ordinal);
            int data = part < 0 ? -1 : text.IndexOf("\r\n\r\n", part, StringComparison.Ordinal);
            int close = data < 0 ? -1 : text.IndexOf(mark, data, StringComparison.Ordinal);
            if (close < 0)
            {
                return null;
            }
            return Regex.Replace(text.Substring(data, close - data), "\\s", "");
        }

        private static string Result(string error)
        {
            if (error == null)
            {
                return "<Result><ResultInfo>1</ResultInfo></Result>";
            }
            return "<Result><ResultInfo>2</ResultInfo><ErrorInfo><Code>1</Code><Description>" + SecurityEscape(error) +
                   "</Description></ErrorInfo></Result>";
        }

        private static string Envelope(string headerNs, string headerName, string body)
        {
            string header = headerName == null ? "" :
                "<SOAP-ENV:Header><me:" + headerName + " xmlns:me=\"" + headerNs + "\"></me:" + headerName + "></SOAP-ENV:Header>";
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                   "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"" + SoapEnvNs + "\">" + header +
                   "<SOAP-ENV:Body>" + body + "</SOAP-ENV:Body></SOAP-ENV:Envelope>";
        }

        /// <summary>Stored request elements are given back unqualified, as the replies' parameters are.</summary>
        private static string StripNs(string xml)
        {
            return Regex.Replace(xml, " xmlns(:\\w+)?=\"[^\"]*\"", "");
        }

        private static XmlElement FirstElement(XmlNode parent)
        {
            if (parent == null) return null;
            foreach (XmlNode n in parent.ChildNodes)
            {
                if (n is XmlElement) return (XmlElement)n;
            }
            return null;
        }

        #endregion

        #region WebDAV

        private HttpReply Dav(HttpRequest req)
        {
            string rest = Uri.UnescapeDataString(req.Path.Substring(DavBase.Length));
            int slash = rest.IndexOf('/');
            string folder = slash < 0 ? rest : rest.Substring(0, slash);
            string file = slash < 0 ? "" : rest.Substring(slash + 1).TrimEnd('/');
            string applicationID;
            lock (m_Lock)
            {
                if (!m_Folders.TryGetValue(folder, out applicationID))
                {
                    return HttpReply.Status(404, "Not Found");
                }
            }
            HttpReply deny = CheckDigest(req, folder, applicationID);
            if (deny != null) return deny;
            lock (m_Lock)
            {
                SortedDictionary<string, KeyValuePair<byte[], DateTime>> files = m_Files[folder];
                KeyValuePair<byte[], DateTime> content;
                switch (req.Method)
                {
                    case "GET":
                        if (file.Length == 0)
                        {
                            return HttpReply.Xml(200, ListXml(files));
                        }
                        if (!files.TryGetValue(file, out content)) return HttpReply.Status(404, "Not Found");
                        return new HttpReply(200, "OK", "application/octet-stream", content.Key);
                    case "PUT":
                        if (file.Length == 0 || file.Contains("/")) return HttpReply.Status(405, "Method Not Allowed");
                        bool created = !files.ContainsKey(file);
                        files[file] = new KeyValuePair<byte[], DateTime>(req.Body, DateTime.UtcNow);
                        return HttpReply.Status(created ? 201 : 204, created ? "Created" : "No Content");
                    case "DELETE":
                        if (!files.Remove(file)) return HttpReply.Status(404, "Not Found");
                        return HttpReply.Status(204, "No Content");
                }
            }
            return HttpReply.Status(501, "Not Implemented");
        }

        private string ListXml(SortedDictionary<string, KeyValuePair<byte[], DateTime>> files)
        {
            long used = 0;
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, KeyValuePair<byte[], DateTime>> f in files)
            {
                used += f.Value.Key.Length;
                sb.Append("<file><name>" + SecurityEscape(f.Key) + "</name><size>" + f.Value.Key.Length +
                          "</size><modified>" + f.Value.Value.ToString("yyyy-MM-ddTHH:mm:ssZ") + "</modified></file>");
            }
            long free = Math.Max(0, (long)DavFreeSpace - used);
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><response><version>1.0</version><freespace>" + free +
                   "</freespace>" + sb + "</response>";
        }

        #endregion

        #region Digest authentication (RFC 2617, qop=auth)

        private HttpReply CheckDigest(HttpRequest req, string user, string password)
        {
            string auth;
            if (req.Headers.TryGetValue("authorization", out auth) && auth.StartsWith("Digest ", StringComparison.OrdinalIgnoreCase))
            {
                Dictionary<string, string> p = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (Match m in Regex.Matches(auth.Substring(7), "(\\w+)=(\"([^\"]*)\"|[^,\\s]*)"))
                {
                    p[m.Groups[1].Value] = m.Groups[3].Success ? m.Groups[3].Value : m.Groups[2].Value;
                }
                string u, nonce, uri, response, qop, nc, cnonce;
                p.TryGetValue("username", out u);
                p.TryGetValue("nonce", out nonce);
                p.TryGetValue("uri", out uri);
                p.TryGetValue("response", out response);
                p.TryGetValue("qop", out qop);
                p.TryGetValue("nc", out nc);
                p.TryGetValue("cnonce", out cnonce);
                if (u == user && response != null)
                {
                    string ha1 = Md5(user + ":" + Realm + ":" + password);
                    string ha2 = Md5(req.Method + ":" + uri);
                    string expected = string.IsNullOrEmpty(qop)
                        ? Md5(ha1 + ":" + nonce + ":" + ha2)
                        : Md5(ha1 + ":" + nonce + ":" + nc + ":" + cnonce + ":" + qop + ":" + ha2);
                    if (string.Equals(expected, response, StringComparison.OrdinalIgnoreCase))
                    {
                        return null;
                    }
                }
            }
            HttpReply challenge = HttpReply.Status(401, "Unauthorized");
            challenge.ExtraHeaders = "WWW-Authenticate: Digest realm=\"" + Realm + "\", nonce=\"" + Guid.NewGuid().ToString("N") +
                                     "\", qop=\"auth\", algorithm=MD5\r\n";
            return challenge;
        }

        private static string Md5(string s)
        {
            using (MD5 md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(s))).Replace("-", "").ToLowerInvariant();
            }
        }

        #endregion
    }

    /// <summary>One HTTP/1.1 message as read off a socket (request, or response when reading a reply).</summary>
    public class HttpRequest
    {
        public string StartLine;
        public string Method;
        public string Path;
        public Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public byte[] Body = new byte[0];

        public static HttpRequest Read(Stream s, bool isResponse)
        {
            string head = ReadHead(s);
            if (head == null) return null;
            HttpRequest r = new HttpRequest();
            string[] lines = head.Split(new[] { "\r\n" }, StringSplitOptions.None);
            r.StartLine = lines[0];
            string[] parts = lines[0].Split(' ');
            if (!isResponse && parts.Length >= 2)
            {
                r.Method = parts[0].ToUpperInvariant();
                string target = parts[1];
                if (target.StartsWith("http://", StringComparison.OrdinalIgnoreCase))
                {
                    target = new Uri(target).PathAndQuery;
                }
                int q = target.IndexOf('?');
                r.Path = q < 0 ? target : target.Substring(0, q);
            }
            for (int i = 1; i < lines.Length; i++)
            {
                int colon = lines[i].IndexOf(':');
                if (colon > 0) r.Headers[lines[i].Substring(0, colon).Trim()] = lines[i].Substring(colon + 1).Trim();
            }
            string v;
            if (!isResponse && r.Headers.TryGetValue("Expect", out v) && v.ToLowerInvariant().Contains("100-continue"))
            {
                byte[] cont = Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n");
                s.Write(cont, 0, cont.Length);
            }
            if (r.Headers.TryGetValue("Transfer-Encoding", out v) && v.ToLowerInvariant().Contains("chunked"))
            {
                MemoryStream ms = new MemoryStream();
                while (true)
                {
                    string sizeLine = ReadLine(s);
                    int size = Convert.ToInt32(sizeLine.Split(';')[0].Trim(), 16);
                    if (size == 0)
                    {
                        while (ReadLine(s).Length > 0) { }
                        break;
                    }
                    byte[] chunk = ReadExact(s, size);
                    ms.Write(chunk, 0, chunk.Length);
                    ReadLine(s);
                }
                r.Body = ms.ToArray();
            }
            else if (r.Headers.TryGetValue("Content-Length", out v))
            {
                r.Body = ReadExact(s, int.Parse(v));
            }
            else if (isResponse)
            {
                MemoryStream ms = new MemoryStream();
                s.CopyTo(ms);
                r.Body = ms.ToArray();
            }
            return r;
        }

        private static string ReadHead(Stream s)
        {
            StringBuilder sb = new StringBuilder();
            while (true)
            {
                string line = ReadLine(s);
                if (line == null) return sb.Length == 0 ? null : sb.ToString();
                if (line.Length == 0)
                {
                    if (sb.Length == 0) continue;
                    // a "100 Continue" interim reply is skipped when reading a response
                    if (sb.ToString().StartsWith("HTTP/1.1 100", StringComparison.Ordinal)) { sb.Length = 0; continue; }
                    return sb.ToString().TrimEnd('\r', '\n');
                }
                sb.Append(line).Append("\r\n");
            }
        }

        private static string ReadLine(Stream s)
        {
            StringBuilder sb = new StringBuilder();
            int b;
            while ((b = s.ReadByte()) != -1)
            {
                if (b == '\n') return sb.ToString().TrimEnd('\r');
                sb.Append((char)b);
            }
            return sb.Length == 0 ? null : sb.ToString();
        }

        private static byte[] ReadExact(Stream s, int count)
        {
            byte[] buf = new byte[count];
            int got = 0;
            while (got < count)
            {
                int n = s.Read(buf, got, count - got);
                if (n <= 0) throw new EndOfStreamException();
                got += n;
            }
            return buf;
        }
    }

    internal class HttpReply
    {
        public int Code;
        public string Reason;
        public string ContentType;
        public byte[] Body;
        public string ExtraHeaders = "";

        public HttpReply(int code, string reason, string contentType, byte[] body)
        {
            Code = code;
            Reason = reason;
            ContentType = contentType;
            Body = body ?? new byte[0];
        }

        public static HttpReply Status(int code, string reason)
        {
            return new HttpReply(code, reason, null, null);
        }

        public static HttpReply Xml(int code, string xml)
        {
            return new HttpReply(code, code == 200 ? "OK" : "Internal Server Error", "text/xml; charset=\"utf-8\"", Encoding.UTF8.GetBytes(xml));
        }

        public void WriteTo(Stream s)
        {
            string head = "HTTP/1.1 " + Code + " " + Reason + "\r\n" +
                          (ContentType != null ? "Content-Type: " + ContentType + "\r\n" : "") +
                          ExtraHeaders +
                          "Content-Length: " + Body.Length + "\r\n" +
                          "Connection: close\r\n\r\n";
            byte[] h = Encoding.ASCII.GetBytes(head);
            s.Write(h, 0, h.Length);
            s.Write(Body, 0, Body.Length);
            s.Flush();
        }
    }
}
