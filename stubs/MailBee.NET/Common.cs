// Stand-in for the MailBee.NET mail component (no registry serves it): the event delegates, the SSL
// start-up modes and the connection shared by its POP3 and SMTP clients, handing on to MailKit.
// Only what Norrator.Core calls is here. The component's licence key is taken as the callers pass it
// and not checked: no key is made or recognised here.
using System;
using MailKit;
using MailKit.Security;
using MailBee.Security;

namespace MailBee
{
    /// <summary>Raised once a client has connected to its server.</summary>
    public delegate void ConnectedEventHandler(object sender, EventArgs e);

    /// <summary>Raised once a client has closed its connection.</summary>
    public delegate void DisconnectedEventHandler(object sender, EventArgs e);

    /// <summary>What the POP3 and SMTP clients share: connection, events, error text, abort state.</summary>
    public abstract class MailClientBase : IDisposable
    {
        private string m_LastError = string.Empty;
        private bool m_Aborted;

        /// <summary>The key is taken as given; nothing checks it.</summary>
        protected MailClientBase(string licenseKey)
        {
        }

        protected abstract MailService Service { get; }

        public event ConnectedEventHandler Connected;
        public event DisconnectedEventHandler Disconnected;

        /// <summary>True once a connection was lost or broken by an error; the object is then not reused.</summary>
        public bool IsAborted { get { return m_Aborted; } }

        public bool IsConnected { get { return Service.IsConnected; } }

        public string GetErrorDescription()
        {
            return m_LastError;
        }

        /// <summary>Runs one command; an error is kept for GetErrorDescription and thrown on.</summary>
        protected T Run<T>(Func<T> command)
        {
            try
            {
                m_LastError = string.Empty;
                return command();
            }
            catch (Exception e)
            {
                m_LastError = e.Message;
                if (!Service.IsConnected || e is System.IO.IOException || e is ProtocolException)
                    m_Aborted = true;
                throw;
            }
        }

        /// <summary>Connects with the SSL mode asked for; any server certificate is accepted.</summary>
        protected void Open(string host, int port, SslStartupMode mode)
        {
            SecureSocketOptions options = SecureSocketOptions.None;
            if (mode == SslStartupMode.OnConnect)
                options = SecureSocketOptions.SslOnConnect;
            else if (mode == SslStartupMode.UseStartTls)
                options = SecureSocketOptions.StartTls;
            else if (mode == SslStartupMode.UseStartTlsIfSupported)
                options = SecureSocketOptions.StartTlsWhenAvailable;
            Service.ServerCertificateValidationCallback = (s, c, h, e) => true;
            Run(() => { Service.Connect(host, port, options); return true; });
            if (Connected != null)
                Connected(this, EventArgs.Empty);
        }

        /// <summary>Logs in when a user name is given.</summary>
        protected void Authenticate(string user, string password)
        {
            if (!string.IsNullOrEmpty(user))
                Run(() => { Service.Authenticate(user, password ?? string.Empty); return true; });
        }

        public bool Disconnect()
        {
            if (!Service.IsConnected)
                return false;
            Run(() => { Service.Disconnect(true); return true; });
            if (Disconnected != null)
                Disconnected(this, EventArgs.Empty);
            return true;
        }

        public void Dispose()
        {
            if (Service.IsConnected)
            {
                try { Disconnect(); }
                catch { }
            }
            Service.Dispose();
        }
    }
}

namespace MailBee.Security
{
    /// <summary>How TLS starts on a connection; the default value is plain text.</summary>
    public enum SslStartupMode
    {
        OnConnect = 1,
        UseStartTls = 2,
        UseStartTlsIfSupported = 3
    }
}
