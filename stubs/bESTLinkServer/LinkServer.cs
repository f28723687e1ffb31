// Stands in for the bEST linkage server (the "bEST linkage" SOAP service at https://<address>:<port>/bestLinkageServices that
// DradeVio.MIVIREN.bESTLink.Client talks to): a loopback HTTPS listener with a self-signed certificate made at start, answering
// AppRequestAuthDetails, AppNotifyLoginDetails and AppIsAlive (SOAP 1.1) from a small table of known users.
// A wrong security token gets a SOAP fault; an unknown user or card gets a Result with ResultInfo 1 and an ErrorMessage.
namespace bESTLinkServer
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Net.Security;
    using System.Net.Sockets;
    using System.Security.Authentication;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using System.Text;
    using System.Threading;
    using System.Xml;

    public class LinkServer : IDisposable
    {
        public const string TypesNamespace = "http://www.dradevio.eu/bESTLinkTypes";
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

        public class UserEntry
        {
            public string Username;
            public string Password;
            public string Email;
            public string DisplayName;
            public string CardData;
        }

        private readonly List<UserEntry> m_Users = new List<UserEntry>();
        private readonly string m_SecurityToken;
        private TcpListener m_Listener;
        private X509Certificate2 m_Certificate;

        public LinkServer(string securityToken)
        {
            m_SecurityToken = securityToken;
        }

        public int Port { get; private set; }

        public void AddUser(string username, string password, string email, string cardData)
        {
            lock (m_Users)
            {
                m_Users.Add(new UserEntry { Username = username, Password = password, Email = email, DisplayName = username, CardData = cardData });
            }
        }

        // a user by user name or card data
        public UserEntry FindUser(string nameOrCard)
        {
            lock (m_Users)
            {
                return string.IsNullOrEmpty(nameOrCard) ? null : m_Users.Find(u =>
                    string.Equals(u.Username, nameOrCard, StringComparison.OrdinalIgnoreCase) || u.CardData == nameOrCard);
            }
        }

        // listens on 127.0.0.1:port (0 = a free port, see Port)
        public void Start(int port)
        {
            m_Certificate = MakeCertificate();
            m_Listener = new TcpListener(IPAddress.Loopback, port);
            m_Listener.Start();
            Port = ((IPEndPoint)m_Listener.LocalEndpoint).Port;
            new Thread(AcceptLoop) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            if (m_Listener != null)
            {
                m_Listener.Stop();
                m_Listener = null;
            }
        }

        public void Dispose()
        {
            Stop();
        }

        public static void Main(string[] args)
        {
            // bESTLinkServer.exe <port> <security token> [user password email card]...
            var server = new LinkServer(args.Length > 1 ? args[1] : string.Empty);
            for (int i = 2; i + 3 < args.Length; i += 4)
            {
                server.AddUser(args[i], args[i + 1], args[i + 2], args[i + 3]);
            }
            server.Start(args.Length > 0 ? int.Parse(args[0]) : 59111);
            Console.WriteLine("bEST link stand-in on https://127.0.0.1:" + server.Port + "/bestLinkageServices; end input to stop");
            Console.In.ReadToEnd();
            server.Stop();
        }

        private static X509Certificate2 MakeCertificate()
        {
            var rsa = new RSACryptoServiceProvider(2048);
            var builder = new Mono.Security.X509.X509CertificateBuilder(3);
            builder.SerialNumber = Guid.NewGuid().ToByteArray();
            builder.IssuerName = "CN=127.0.0.1";
            builder.SubjectName = "CN=127.0.0.1";
            builder.NotBefore = DateTime.UtcNow.AddDays(-1);
            builder.NotAfter = DateTime.UtcNow.AddYears(1);
            builder.SubjectPublicKey = rsa;
            builder.Hash = "SHA256";
            var pkcs12 = new Mono.Security.X509.PKCS12();
            pkcs12.Password = "stand-in";
            pkcs12.AddCertificate(new Mono.Security.X509.X509Certificate(builder.Sign(rsa)));
            pkcs12.AddPkcs8ShroudedKeyBag(rsa);
            return new X509Certificate2(pkcs12.GetBytes(), "stand-in");
        }

        private void AcceptLoop()
        {
            try
            {
                while (true)
                {
                    TcpClient client = m_Listener.AcceptTcpClient();
                    ThreadPool.QueueUserWorkItem(_ => Serve(client));
                }
            }
            catch (Exception)
            {
                // listener stopped
            }
        }

        // one TLS connection, any number of keep-alive requests
        private void Serve(TcpClient client)
        {
            try
            {
                using (client)
                using (var ssl = new SslStream(client.GetStream()))
                {
                    client.ReceiveTimeout = 10000;
                    ssl.AuthenticateAsServer(m_Certificate, false, SslProtocols.Tls12, false);
                    while (true)
                    {
                        string head = ReadHead(ssl);
                        if (head == null)
                        {
                            return;
                        }
                        string action = Header(head, "SOAPAction") ?? string.Empty;
                        int length = int.Parse(Header(head, "Content-Length") ?? "0");
                        if ((Header(head, "Expect") ?? string.Empty).StartsWith("100", StringComparison.Ordinal))
                        {
                            Write(ssl, "HTTP/1.1 100 Continue\r\n\r\n");
                        }
                        byte[] body = new byte[length];
                        for (int read = 0; read < length;)
                        {
                            int n = ssl.Read(body, read, length - read);
                            if (n <= 0)
                            {
                                return;
                            }
                            read += n;
                        }
                        bool fault;
                        string reply = Answer(action.Trim('"'), Encoding.UTF8.GetString(body), out fault);
                        byte[] replyBytes = Encoding.UTF8.GetBytes(reply);
                        Write(ssl, (fault ? "HTTP/1.1 500 Internal Server Error" : "HTTP/1.1 200 OK") +
                            "\r\nContent-Type: text/xml; charset=utf-8\r\nContent-Length: " + replyBytes.Length + "\r\n\r\n");
                        ssl.Write(replyBytes);
                        ssl.Flush();
                    }
                }
            }
            catch (Exception)
            {
                // connection closed or broken
            }
        }

        private static string ReadHead(Stream stream)
        {
            var head = new StringBuilder();
            while (!head.ToString().EndsWith("\r\n\r\n", StringComparison.Ordinal))
            {
                int b = stream.ReadByte();
                if (b < 0)
                {
                    return null;
                }
                head.Append((char)b);
            }
            return head.ToString();
        }

        private static string Header(string head, string name)
        {
            foreach (string line in head.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                int colon = line.IndexOf(':');
                if (colon > 0 && string.Equals(line.Substring(0, colon).Trim(), name, StringComparison.OrdinalIgnoreCase))
                {
                    return line.Substring(colon + 1).Trim();
                }
            }
            return null;
        }

        private static void Write(Stream stream, string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        // the SOAP envelope answering one request
        private string Answer(string action, string request, out bool fault)
        {
            fault = false;
            var doc = new XmlDocument();
            doc.LoadXml(request);
            XmlElement body = Child(doc.DocumentElement, "Body");
            string token = Text(Child(Child(body, "Security"), "SecurityToken"));
            if (token != m_SecurityToken)
            {
                fault = true;
                return Envelope("<s:Fault><faultcode>s:Client</faultcode><faultstring>Security token refused</faultstring></s:Fault>");
            }
            switch (action)
            {
                case "AppIsAlive":
                    return Envelope(Result(string.Empty, 0, string.Empty));

                case "AppRequestAuthDetails":
                {
                    string name = Text(Child(Child(body, "User"), "Username"));
                    UserEntry user = FindUser(name);
                    if (user == null)
                    {
                        return Envelope("<AppResExtGetAuthLoginDetailsResult xmlns=\"\">" + Result(TypesNamespace, 1, "Unknown user or card: " + name) +
                            "<ServerDataArray xmlns=\"" + TypesNamespace + "\"><ArraySize>0</ArraySize></ServerDataArray></AppResExtGetAuthLoginDetailsResult>");
                    }
                    XmlElement server = Child(body, "Server");
                    return Envelope("<AppResExtGetAuthLoginDetailsResult xmlns=\"\">" + Result(TypesNamespace, 0, string.Empty) +
                        "<ServerDataArray xmlns=\"" + TypesNamespace + "\"><ArraySize>1</ArraySize><ServerData>" +
                        (server == null ? string.Empty : "<Server>" + Element("Address", Text(Child(server, "Address"))) + Element("Type", Text(Child(server, "Type"))) + "</Server>") +
                        "<User>" + Element("Username", user.Username) + Element("Password", user.Password) + Element("Email", user.Email) +
                        Element("DisplayName", user.DisplayName) + Element("CardData", user.CardData) + "</User></ServerData></ServerDataArray>" +
                        "</AppResExtGetAuthLoginDetailsResult>");
                }

                case "AppNotifyLoginDetails":
                {
                    string name = Text(Child(body, "Username"));
                    if (string.IsNullOrEmpty(name))
                    {
                        return Envelope(Result(string.Empty, 1, "No user name"));
                    }
                    XmlElement details = Child(body, "User");
                    lock (m_Users)
                    {
                        UserEntry user = m_Users.Find(u => string.Equals(u.Username, name, StringComparison.OrdinalIgnoreCase));
                        if (user == null)
                        {
                            user = new UserEntry { Username = name };
                            m_Users.Add(user);
                        }
                        user.Password = Text(Child(details, "Password")) ?? user.Password;
                        user.Email = Text(Child(details, "Email")) ?? user.Email;
                        user.DisplayName = Text(Child(details, "DisplayName")) ?? user.DisplayName ?? name;
                        user.CardData = Text(Child(details, "CardData")) ?? user.CardData;
                    }
                    return Envelope(Result(string.Empty, 0, string.Empty));
                }
            }
            fault = true;
            return Envelope("<s:Fault><faultcode>s:Client</faultcode><faultstring>Unknown action: " + SecurityElement(action) + "</faultstring></s:Fault>");
        }

        private static string Envelope(string content)
        {
            return "<s:Envelope xmlns:s=\"" + SoapNamespace + "\"><s:Body>" + content + "</s:Body></s:Envelope>";
        }

        // a Result element in the given namespace, its fields in the types' namespace
        private static string Result(string ns, int info, string error)
        {
            return "<Result xmlns=\"" + ns + "\"><ResultInfo xmlns=\"" + TypesNamespace + "\">" + info + "</ResultInfo>" +
                "<ErrorMessage xmlns=\"" + TypesNamespace + "\">" + SecurityElement(error) + "</ErrorMessage></Result>";
        }

        private static string Element(string name, string value)
        {
            return value == null ? string.Empty : "<" + name + ">" + SecurityElement(value) + "</" + name + ">";
        }

        private static string SecurityElement(string value)
        {
            return System.Security.SecurityElement.Escape(value);
        }

        // the first child element with this local name, in any namespace
        private static XmlElement Child(XmlElement parent, string localName)
        {
            if (parent != null)
            {
                foreach (XmlNode node in parent.ChildNodes)
                {
                    if (node is XmlElement && node.LocalName == localName)
                    {
                        return (XmlElement)node;
                    }
                }
            }
            return null;
        }

        private static string Text(XmlElement element)
        {
            return element == null || element.GetAttribute("nil", "http://www.w3.org/2001/XMLSchema-instance") == "true" ? null : element.InnerText;
        }
    }
}
