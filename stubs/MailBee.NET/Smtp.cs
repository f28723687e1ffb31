// Stand-in for the MailBee.NET mail component's SMTP client (no registry serves it), handing on to
// MailKit's SmtpClient and MimeKit. Only what Norrator.Core calls is here.
using System.Collections.Generic;
using MailKit;
using MailKit.Net.Smtp;
using MimeKit;
using MimeKit.Text;
using MailBee.Mime;
using MailBee.Security;

namespace MailBee.SmtpMail
{
    /// <summary>One relay server: name, port (25 unless set), account and SSL mode.</summary>
    public class SmtpServer
    {
        public SmtpServer(string name, string accountName, string password)
        {
            Name = name;
            AccountName = accountName;
            Password = password;
            Port = 25;
        }

        public string Name { get; set; }
        public string AccountName { get; set; }
        public string Password { get; set; }
        public int Port { get; set; }
        public SslStartupMode SslMode { get; set; }
    }

    /// <summary>The relay servers of an Smtp object; the first one is used.</summary>
    public class SmtpServerCollection
    {
        private readonly List<SmtpServer> m_Servers = new List<SmtpServer>();

        public SmtpServer this[int index] { get { return m_Servers[index]; } }

        public void Add(string serverName)
        {
            m_Servers.Add(new SmtpServer(serverName, null, null));
        }

        public void Add(string serverName, string accountName, string password)
        {
            m_Servers.Add(new SmtpServer(serverName, accountName, password));
        }

        public void Clear()
        {
            m_Servers.Clear();
        }
    }

    /// <summary>
    /// Composes and sends one message through the first relay server. Send connects first when not
    /// connected (and disconnects again after), logging in when the server has an account name.
    /// </summary>
    public class Smtp : MailClientBase
    {
        private readonly SmtpClient m_Client = new SmtpClient();
        private readonly SmtpServerCollection m_Servers = new SmtpServerCollection();
        private readonly EmailAddress m_From = new EmailAddress();
        private readonly EmailAddressCollection m_To = new EmailAddressCollection();
        private readonly EmailAddressCollection m_Cc = new EmailAddressCollection();
        private readonly EmailAddressCollection m_Bcc = new EmailAddressCollection();

        public Smtp(string licenseKey)
            : base(licenseKey)
        {
            Charset = "UTF-8";
        }

        protected override MailService Service { get { return m_Client; } }

        public SmtpServerCollection SmtpServers { get { return m_Servers; } }
        public EmailAddress From { get { return m_From; } }
        public EmailAddressCollection To { get { return m_To; } }
        public EmailAddressCollection Cc { get { return m_Cc; } }
        public EmailAddressCollection Bcc { get { return m_Bcc; } }
        public string Charset { get; set; }
        public string Subject { get; set; }
        public string BodyPlainText { get; set; }
        public string BodyHtmlText { get; set; }

        /// <summary>Connects to the first relay server and logs in when it has an account.</summary>
        public bool Connect()
        {
            SmtpServer server = m_Servers[0];
            Open(server.Name, server.Port, server.SslMode);
            Authenticate(server.AccountName, server.Password);
            return true;
        }

        public bool Send()
        {
            bool connected = m_Client.IsConnected;
            if (!connected)
                Connect();
            try
            {
                MimeMessage message = Compose();
                Run(() => m_Client.Send(message));
            }
            finally
            {
                if (!connected)
                    Disconnect();
            }
            return true;
        }

        /// <summary>The plain and HTML bodies as multipart/alternative when both are set.</summary>
        private MimeMessage Compose()
        {
            MimeMessage message = new MimeMessage();
            if (m_From.Address != null)
                message.From.Add(m_From.Address);
            message.To.AddRange(m_To.List);
            message.Cc.AddRange(m_Cc.List);
            message.Bcc.AddRange(m_Bcc.List);
            message.Subject = Subject ?? string.Empty;
            TextPart plain = null;
            TextPart html = null;
            if (!string.IsNullOrEmpty(BodyPlainText))
            {
                plain = new TextPart(TextFormat.Plain);
                plain.SetText(Charset, BodyPlainText);
            }
            if (!string.IsNullOrEmpty(BodyHtmlText))
            {
                html = new TextPart(TextFormat.Html);
                html.SetText(Charset, BodyHtmlText);
            }
            if (plain != null && html != null)
                message.Body = new MultipartAlternative { plain, html };
            else
                message.Body = (MimeEntity)html ?? plain ?? new TextPart(TextFormat.Plain) { Text = string.Empty };
            return message;
        }
    }
}
