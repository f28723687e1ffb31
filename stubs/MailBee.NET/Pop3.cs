// Stand-in for the MailBee.NET mail component's POP3 client (no registry serves it), handing on to
// MailKit's Pop3Client. Only what Norrator.Core calls is here; message numbers start at 1.
using MailKit;
using MailKit.Net.Pop3;
using MailBee.Mime;
using MailBee.Security;

namespace MailBee.Pop3Mail
{
    /// <summary>
    /// A POP3 session. Connect, Login, DeleteMessage and DownloadEntireMessage throw on a failure and
    /// keep its text for GetErrorDescription; deletions are committed when Disconnect quits.
    /// </summary>
    public class Pop3 : MailClientBase
    {
        private readonly Pop3Client m_Client = new Pop3Client();

        public Pop3(string licenseKey)
            : base(licenseKey)
        {
        }

        protected override MailService Service { get { return m_Client; } }

        public SslStartupMode SslMode { get; set; }

        public bool Connect(string serverName, int port)
        {
            Open(serverName, port, SslMode);
            return true;
        }

        public bool Login(string accountName, string password)
        {
            Authenticate(accountName, password);
            return true;
        }

        public int InboxMessageCount
        {
            get { return Run(() => m_Client.Count); }
        }

        public MailMessage DownloadEntireMessage(int index)
        {
            return Run(() => new MailMessage(m_Client.GetMessage(index - 1)));
        }

        public bool DeleteMessage(int index)
        {
            Run(() => { m_Client.DeleteMessage(index - 1); return true; });
            return true;
        }
    }
}
