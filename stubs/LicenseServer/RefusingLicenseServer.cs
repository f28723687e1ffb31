// Stands in for the maker's licence server (the WS_License ILicense SOAP service), which is not
// reachable here. A plain HTTP listener on 127.0.0.1 that reads the SOAP action of each call and
// refuses it: no connection key back, serial state unknown, no licence cleared, and every
// register/update/allowance/version call answered with Failed_InvalidSerial. Anything else gets a
// SOAP fault. It never issues a licence.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace LicenseServer
{
    public sealed class RefusingLicenseServer : IDisposable
    {
        private const string Envelope = "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>{0}</s:Body></s:Envelope>";
        private const string Refusal = "<{0}Response xmlns=\"http://tempuri.org/\"><{0}Result xmlns:a=\"http://schemas.datacontract.org/2004/07/Norrator.License.WS_License\">"
            + "<a:ErrorMessage>refused by the licence server stand-in</a:ErrorMessage><a:Result>Failed_InvalidSerial</a:Result></{0}Result></{0}Response>";
        private const string Value = "<{0}Response xmlns=\"http://tempuri.org/\"><{0}Result>{1}</{0}Result></{0}Response>";
        private const string Fault = "<s:Fault><faultcode>s:Server</faultcode><faultstring xml:lang=\"en\">refused by the licence server stand-in</faultstring></s:Fault>";

        private readonly HttpListener listener = new HttpListener();
        private readonly Thread thread;

        /// <summary>
        /// Starts listening on 127.0.0.1 at the port given, or at a free one for 0.
        /// </summary>
        public RefusingLicenseServer(int port = 0)
        {
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            this.Address = "127.0.0.1:" + port;
            this.listener.Prefixes.Add("http://" + this.Address + "/");
            this.listener.Start();
            this.thread = new Thread(this.Run) { IsBackground = true };
            this.thread.Start();
        }

        /// <summary>
        /// The host:port the stand-in listens on (the value for the LicenseServerAddress setting).
        /// </summary>
        public string Address { get; private set; }

        /// <summary>
        /// The number of calls answered so far.
        /// </summary>
        public int Calls { get; private set; }

        public void Dispose()
        {
            this.listener.Close();
        }

        private void Run()
        {
            while (this.listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = this.listener.GetContext();
                }
                catch
                {
                    return;
                }
                try
                {
                    this.Answer(context);
                }
                catch
                {
                    context.Response.Abort();
                }
            }
        }

        private void Answer(HttpListenerContext context)
        {
            using (var reader = new StreamReader(context.Request.InputStream))
            {
                reader.ReadToEnd();
            }
            string action = (context.Request.Headers["SOAPAction"] ?? string.Empty).Trim('"');
            string operation = action.Substring(action.LastIndexOf('/') + 1);
            string body;
            switch (operation)
            {
                case "CanIConnect":
                case "CanIConnect2":
                    body = string.Format(Value, operation, string.Empty);
                    break;
                case "CheckValidSerial":
                    body = string.Format(Value, operation, "0");
                    break;
                case "ClearLicense":
                    body = string.Format(Value, operation, "false");
                    break;
                case "Register":
                case "UpdateLicense":
                case "CheckFirstInstalledVersion":
                case "GetUpdateAllowance":
                    body = string.Format(Refusal, operation);
                    break;
                default:
                    body = Fault;
                    context.Response.StatusCode = 500;
                    break;
            }
            this.Calls++;
            byte[] bytes = Encoding.UTF8.GetBytes(string.Format(Envelope, body));
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        public static void Main(string[] args)
        {
            using (var server = new RefusingLicenseServer(args.Length > 0 ? int.Parse(args[0]) : 0))
            {
                Console.WriteLine("Licence server stand-in (refuses every call) on " + server.Address + "; Enter stops it.");
                Console.ReadLine();
            }
        }
    }
}
