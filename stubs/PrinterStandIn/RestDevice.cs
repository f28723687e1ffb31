// Stands in for the REST side of Samsung and Lexmark printers (plain, on loopback): Basic authentication with the
// user and password it was given; Samsung's application list /sec/rfiApp (GET), install /sec/rfiApp/<ID> (POST with
// a file part), uninstall /sec/rfiApp/<ID> (DELETE) and /sec/smart_ux (POST with a file part); Lexmark's repository
// listing /lxosce/services/config/api/ApplicationRepository/ (GET) and application manager
// /lxosce/services/config/ApplicationManagerService (POST appName, action). The applications are kept in memory.
// When given an FTP port it is also the Lexmark device's FTP side, as its installer: any USER and PASS log in (the
// device asks for no account); TYPE A/I, MODE S, STRU F, PASV (a data port on the same address), STOR and QUIT are
// served after PASS (before it, any other command gets 530), other commands get 502. A file stored at /Apps, or in it,
// is a package the device installs: it is listed as the agent application (PackageApplication) with the uploaded
// size; the stand-in reads no package format.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace PrinterStandIn
{
    public class RestDevice : IDisposable
    {
        /// <summary>The application manager's action that removes an application.</summary>
        public const string UninstallAction = "1143245828";
        /// <summary>The text the Lexmark application manager answers a done action with.</summary>
        public const string DoneMarker = "Bob loves Alice";
        /// <summary>The application a package stored into /Apps by FTP installs as.</summary>
        public const string PackageApplication = "NorratorSecureAgent";

        private readonly string m_Username;
        private readonly string m_Password;
        private readonly SortedDictionary<string, int> m_Applications = new SortedDictionary<string, int>(StringComparer.Ordinal);
        private HttpListener m_Listener;
        private Thread m_Thread;
        private TcpListener m_Ftp;

        /// <summary>A device that asks for Basic authentication with this user and password (none when username is null).</summary>
        public RestDevice(string username, string password)
        {
            m_Username = username;
            m_Password = password;
        }

        public int Port { get; private set; }
        public string Address { get; private set; }
        public string HostPort { get { return Address + ":" + Port; } }

        /// <summary>Puts an application on the device as its own installer would.</summary>
        public void AddApplication(string name, int size)
        {
            lock (m_Applications) m_Applications[name] = size;
        }

        public string[] Applications
        {
            get { lock (m_Applications) return new List<string>(m_Applications.Keys).ToArray(); }
        }

        /// <summary>REST on address:httpPort (0: a free port) and, when ftpPort is not negative, FTP on address:ftpPort.</summary>
        public void Start(string address = "127.0.0.1", int httpPort = 0, int ftpPort = -1)
        {
            Address = address;
            Port = httpPort;
            if (Port == 0)
            {
                TcpListener probe = new TcpListener(IPAddress.Parse(address), 0);
                probe.Start();
                Port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            m_Listener = new HttpListener();
            m_Listener.Prefixes.Add("http://" + address + ":" + Port + "/");
            m_Listener.Start();
            m_Thread = new Thread(Serve) { IsBackground = true };
            m_Thread.Start();
            if (ftpPort < 0) return;
            m_Ftp = new TcpListener(IPAddress.Parse(address), ftpPort);
            m_Ftp.Start();
            new Thread(ServeFtp) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            if (m_Listener != null)
            {
                m_Listener.Close();
                m_Listener = null;
            }
            if (m_Ftp != null)
            {
                m_Ftp.Stop();
                m_Ftp = null;
            }
        }

        private void ServeFtp()
        {
            TcpListener listener = m_Ftp;
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch { return; }
                new Thread(() => FtpSession(client)) { IsBackground = true }.Start();
            }
        }

        /// <summary>One FTP control connection, until QUIT or until the caller goes away.</summary>
        private void FtpSession(TcpClient client)
        {
            TcpListener data = null;
            bool loggedIn = false;
            try
            {
                using (client)
                {
                    StreamReader reader = new StreamReader(client.GetStream(), Encoding.ASCII);
                    StreamWriter writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
                    writer.WriteLine("220 Device FTP ready");
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        int space = line.IndexOf(' ');
                        string verb = (space < 0 ? line : line.Substring(0, space)).ToUpperInvariant();
                        string arg = space < 0 ? string.Empty : line.Substring(space + 1);
                        if (verb == "QUIT")
                        {
                            writer.WriteLine("221 Goodbye");
                            return;
                        }
                        else if (verb == "USER") writer.WriteLine("331 Any password will do");
                        else if (verb == "PASS")
                        {
                            // PASS logs in here even when no USER came before it. In FTP (RFC
                            // 959), a PASS that doesn't directly follow USER is a bad command
                            // sequence answered with 503. No account name or password is ever
                            // checked.
                            loggedIn = true;
                            writer.WriteLine("230 Logged in");
                        }
                        else if (!loggedIn) writer.WriteLine("530 Log in with USER and PASS first");
                        else if (verb == "TYPE") writer.WriteLine(arg == "A" || arg == "I" ? "200 Type set to " + arg : "504 Type " + arg + " is not served");
                        else if (verb == "MODE") writer.WriteLine(arg == "S" ? "200 Stream mode" : "504 Only stream mode is served");
                        else if (verb == "STRU") writer.WriteLine(arg == "F" ? "200 File structure" : "504 Only file structure is served");
                        else if (verb == "PASV")
                        {
                            if (data != null) data.Stop();
                            data = new TcpListener(((IPEndPoint)client.Client.LocalEndPoint).Address, 0);
                            data.Start();
                            IPEndPoint end = (IPEndPoint)data.LocalEndpoint;
                            writer.WriteLine("227 Entering Passive Mode ({0},{1},{2})", end.Address.ToString().Replace('.', ','), end.Port >> 8, end.Port & 255);
                        }
                        else if (verb == "STOR")
                        {
                            if (data == null) writer.WriteLine("425 Use PASV first");
                            else if (arg != "/Apps" && !arg.StartsWith("/Apps/")) writer.WriteLine("553 Packages go to /Apps");
                            else
                            {
                                writer.WriteLine("150 Opening BINARY mode data connection for " + arg);
                                long size;
                                using (TcpClient upload = data.AcceptTcpClient())
                                using (MemoryStream package = new MemoryStream())
                                {
                                    upload.GetStream().CopyTo(package);
                                    size = package.Length;
                                }
                                data.Stop();
                                data = null;
                                AddApplication(PackageApplication, (int)size);
                                writer.WriteLine("226 Transfer complete; " + PackageApplication + " installed");
                            }
                        }
                        else writer.WriteLine("502 " + verb + " is not served here");
                    }
                }
            }
            // a caller that went away must not take down the process that hosts the stand-in
            catch (Exception) { }
            finally
            {
                if (data != null) data.Stop();
            }
        }

        private void Serve()
        {
            HttpListener listener = m_Listener;
            while (listener != null && listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch { return; }
                try { Answer(context); }
                // a caller that went away must not take down the process that hosts the stand-in
                catch (Exception ex) { try { Reply(context, 500, "text/plain", ex.Message); } catch { } }
            }
        }

        private void Answer(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string path = request.Url.AbsolutePath;
            byte[] body;
            using (MemoryStream ms = new MemoryStream())
            {
                request.InputStream.CopyTo(ms);
                body = ms.ToArray();
            }
            bool samsung = path.StartsWith("/sec/");
            if (!Authorized(request.Headers["Authorization"]))
            {
                // The 401 goes out without a WWW-Authenticate challenge, which HTTP requires on
                // every 401. A client that sends credentials only after being challenged therefore
                // never authenticates here, so the Authorization header has to be sent with the
                // first request.
                if (samsung) SamsungError(context, 401, "Authentication failed");
                else LexmarkError(context, 401, "Authentication failed");
                return;
            }

            if (path == "/sec/rfiApp" && request.HttpMethod == "GET")
            {
                Reply(context, 200, "text/xml", ApplicationList(null));
            }
            else if (path.StartsWith("/sec/rfiApp/") && path != "/sec/rfiApp/getRPar")
            {
                string id = path.Substring("/sec/rfiApp/".Length);
                bool known;
                lock (m_Applications) known = m_Applications.ContainsKey(id);
                if (request.HttpMethod == "POST")
                {
                    int size = FilePartSize(request.ContentType, body);
                    if (known) SamsungError(context, 409, "Application " + id + " is already installed");
                    else if (size < 0) SamsungError(context, 400, "No application file was sent");
                    else
                    {
                        AddApplication(id, size);
                        Reply(context, 200, "text/xml", ApplicationList(id));
                    }
                }
                else if (request.HttpMethod == "DELETE")
                {
                    if (!known) SamsungError(context, 404, "Application " + id + " is not installed");
                    else
                    {
                        lock (m_Applications) m_Applications.Remove(id);
                        Reply(context, 200, "text/xml", "<rfiApp/>");
                    }
                }
                else SamsungError(context, 405, request.HttpMethod + " is not served here");
            }
            else if (path == "/sec/smart_ux" && request.HttpMethod == "POST")
            {
                int size = FilePartSize(request.ContentType, body);
                if (size < 0) SamsungError(context, 400, "No application file was sent");
                else Reply(context, 200, "text/xml", string.Format("<smartux_app><size>{0}</size><expired_time_stamp>{1}</expired_time_stamp></smartux_app>",
                    size, DateTime.UtcNow.AddYears(1).ToString("yyyyMMddHHmmss")));
            }
            else if (path.TrimEnd('/') == "/lxosce/services/config/api/ApplicationRepository" && request.HttpMethod == "GET")
            {
                StringBuilder sb = new StringBuilder("<applications>");
                foreach (string name in Applications) sb.Append("<application>").Append(SecurityElement.Escape(name)).Append("</application>");
                Reply(context, 200, "text/xml", sb.Append("</applications>").ToString());
            }
            else if (path == "/lxosce/services/config/ApplicationManagerService" && request.HttpMethod == "POST")
            {
                Dictionary<string, string> form = Form(Encoding.UTF8.GetString(body));
                string name, action;
                form.TryGetValue("appName", out name);
                form.TryGetValue("action", out action);
                bool known;
                lock (m_Applications) known = name != null && m_Applications.ContainsKey(name);
                if (!known) LexmarkError(context, 404, "Application " + name + " is not installed");
                else if (action == UninstallAction)
                {
                    lock (m_Applications) m_Applications.Remove(name);
                    Reply(context, 200, "text/xml", "<result><![CDATA[" + DoneMarker + "]]></result>");
                }
                else Reply(context, 200, "text/xml", "<result><![CDATA[Unknown action " + action + "]]></result>");
            }
            else if (samsung) SamsungError(context, 404, path + " is not served here");
            else LexmarkError(context, 404, path + " is not served here");
        }

        private bool Authorized(string header)
        {
            if (m_Username == null) return true;
            // The scheme has to be spelled exactly "Basic " with that case and a single space,
            // while HTTP treats the scheme name as case-insensitive. A header starting "basic " is
            // therefore refused with 401 here, where a standard server would accept it.
            if (header == null || !header.StartsWith("Basic ")) return false;
            string pair;
            try { pair = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6).Trim())); }
            catch (FormatException) { return false; }
            return pair == m_Username + ":" + m_Password;
        }

        /// <summary>The Samsung application list, with the application just installed first when one is named.</summary>
        private string ApplicationList(string first)
        {
            StringBuilder sb = new StringBuilder("<rfiApp>");
            lock (m_Applications)
            {
                if (first != null) sb.AppendFormat("<list name=\"{0}\" size=\"{1}\"/>", SecurityElement.Escape(first), m_Applications[first]);
                foreach (KeyValuePair<string, int> app in m_Applications)
                    if (app.Key != first) sb.AppendFormat("<list name=\"{0}\" size=\"{1}\"/>", SecurityElement.Escape(app.Key), app.Value);
            }
            return sb.Append("</rfiApp>").ToString();
        }

        /// <summary>The size of the first file part of a multipart body, or -1 when it has none.</summary>
        private static int FilePartSize(string contentType, byte[] body)
        {
            Match b = Regex.Match(contentType ?? string.Empty, "boundary=\"?([^\";]+)\"?");
            if (!b.Success) return -1;
            string text = Encoding.GetEncoding(28591).GetString(body);
            string boundary = "--" + b.Groups[1].Value;
            foreach (string part in text.Split(new[] { boundary }, StringSplitOptions.None))
            {
                int headersEnd = part.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                if (headersEnd < 0 || part.Substring(0, headersEnd).IndexOf("filename=", StringComparison.OrdinalIgnoreCase) < 0) continue;
                int length = part.Length - headersEnd - 4;
                if (part.EndsWith("\r\n")) length -= 2;
                return Math.Max(length, 0);
            }
            return -1;
        }

        private static Dictionary<string, string> Form(string body)
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            foreach (string pair in body.Split('&'))
            {
                int eq = pair.IndexOf('=');
                if (eq > 0) result[Uri.UnescapeDataString(pair.Substring(0, eq).Replace('+', ' '))] = Uri.UnescapeDataString(pair.Substring(eq + 1).Replace('+', ' '));
            }
            return result;
        }

        private static void SamsungError(HttpListenerContext context, int status, string message)
        {
            Reply(context, status, "text/xml", string.Format("<error code=\"{0}\"><code>{0}</code><message>{1}</message></error>", status, SecurityElement.Escape(message)));
        }

        private static void LexmarkError(HttpListenerContext context, int status, string message)
        {
            Reply(context, status, "text/xml", string.Format("<error><err>{0}</err><msg>{1}</msg></error>", status, SecurityElement.Escape(message)));
        }

        private static void Reply(HttpListenerContext context, int status, string contentType, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
