/*
 * Wraps one MailBee Smtp object that sends single messages through one configured server. The
 * property setters write server, credentials and port into the object's only server entry. Ssl and
 * ImplicitSSL are stored and applied to that entry just before a connect or a send. Failures are
 * caught and reported as a false return, with the exception message kept in Lasterror. Connected
 * and Disconnected events are logged with the server name, and Connect rebuilds the Smtp object
 * when the previous one was aborted.
 */
using System;
using System.Text;
using MailBee.SmtpMail;

namespace Norrator.Core.SMTP
{
	public class Client
	{
		/// <summary>
		/// NewSmtp replaces this in the constructor and again in Connect after an abort, so a
		/// reference taken earlier through Smtpclient can point to the old object.
		/// </summary>
		private Smtp m_SMTP;

		/// <summary>
		/// Holds the message of the last exception caught by Connect, TestMail or OAuthMail; a
		/// later success does not clear it.
		/// </summary>
		private string m_sLastError;

		private string m_sServer;    
		/// <summary>
		/// Zero means no port was set; SetServerEntry copies only a non-zero port onto a rebuilt
		/// entry.
		/// </summary>
		private int m_iPort;
		private string m_sUsername;
		private string m_sPassword;
		private bool m_bSSLEnable;
		private bool m_bSSLImplicit;
		public Smtp Smtpclient
		{
			get { return m_SMTP; }
			set { m_SMTP = value; }
		}

		public string Lasterror
		{
			get { return m_sLastError; }
			set { m_sLastError = value; }
		}

		public string Server
		{
			get { return m_sServer; }
			set
			{
				m_sServer = value;               
				// Replaces the entry with one that carries only the server name; setting Username
				// or Password afterwards rebuilds it with the credentials and the stored port.
				m_SMTP.SmtpServers.Clear();
                m_SMTP.SmtpServers.Add(m_sServer);
			}
		}

		public int Port
		{
			get { return m_iPort; }
			set
			{
				m_iPort = value;				
				// Writes to the first server entry, so an entry must already exist; setting
				// Server, Username or Password creates it.
				m_SMTP.SmtpServers[0].Port = m_iPort;
			}
		}

        public string Username
        {
            get { return m_sUsername; }
            set
            {
                m_sUsername = value;                
                // Rebuilds the single server entry with the current server, username and password,
                // and reapplies any port set earlier.
                SetServerEntry();
            }
        }

        public string Password
        {
            get { return m_sPassword; }
            set
            {
                m_sPassword = value;                
                SetServerEntry();
            }
        }
		/// <summary>
		/// Only stored here; Connect, TestMail and OAuthMail copy it onto the entry's SslMode, and
		/// when it is false they leave SslMode as it was.
		/// </summary>
		public bool Ssl
		{
			get { return m_bSSLEnable; }
			set { m_bSSLEnable = value; }
		}

		/// <summary>
		/// True selects TLS from the start of the connection, false a STARTTLS upgrade; it has no
		/// effect unless Ssl is true.
		/// </summary>
		public bool ImplicitSSL
		{
			get { return m_bSSLImplicit; }
			set { m_bSSLImplicit = value; }
		}

		/// <summary>
		/// Subscribes to connect and disconnect events for the object created here.
		/// </summary>
		public Client()
		{
			NewSmtp();
		}

		/// <summary>
		/// Makes the Smtp object and subscribes to its connect and disconnect events.
		/// </summary>
		private void NewSmtp()
		{
			//Activate MailBee.NET.
			m_SMTP = new Smtp(Encoding.Default.GetString(Convert.FromBase64String(Data.MBNET)));
			m_SMTP.Connected += new MailBee.ConnectedEventHandler(m_SMTP_Connected);
			m_SMTP.Disconnected += new MailBee.DisconnectedEventHandler(m_SMTP_Disconnected);
		}

		/// <summary>
		/// Makes the single server entry from the current server, username and password, with any
		/// port set earlier.
		/// </summary>
		private void SetServerEntry()
		{
			m_SMTP.SmtpServers.Clear();
			m_SMTP.SmtpServers.Add(m_sServer, m_sUsername, m_sPassword);
			// For example, with Port set to 587 earlier the rebuilt entry gets 587; with Port
			// never set it keeps whatever port the library gives a new entry.
			if (m_iPort != 0)
				m_SMTP.SmtpServers[0].Port = m_iPort;
		}

		/// <summary>
		/// Logs the opening with the stored server name, not a value read from the sender.
		/// </summary>
		void m_SMTP_Connected(object sender, EventArgs e)
		{
			Norrator.Log.General.Debug(String.Format(Norrator.Language.Resource.SMTP_Opened, m_sServer));
		}

		void m_SMTP_Disconnected(object sender, EventArgs e)
		{
			Norrator.Log.General.Debug(String.Format(Norrator.Language.Resource.SMTP_Closed, m_sServer));
		}


		/// <summary>
		/// Returns the library's IsConnected after the attempt; any exception, including one from
		/// rebuilding the object, sets Lasterror and returns false.
		/// </summary>
		public bool Connect()
		{
			try
			{
				// An aborted Smtp object cannot be reused, so it is replaced; the replacement gets
				// the Connected and Disconnected handlers and the server entry again.
				if (m_SMTP.IsAborted)
				{		
					// Errors while disposing the aborted object are ignored so that the
					// replacement is still made.
					try
					{
						m_SMTP.Dispose();
					}
					catch
					{
					}
					NewSmtp();
					SetServerEntry();
				}

				// SSL mode is set on every connect, so a changed Ssl or ImplicitSSL setting takes
				// effect on the next connection.
				if (m_bSSLEnable)
				{
					if (m_bSSLImplicit)
						m_SMTP.SmtpServers[0].SslMode = MailBee.Security.SslStartupMode.OnConnect;
					else
                        m_SMTP.SmtpServers[0].SslMode = MailBee.Security.SslStartupMode.UseStartTls;
				}

				m_SMTP.Connect();
				return m_SMTP.IsConnected;
			}
			catch (Exception ex)
			{
				m_sLastError = ex.Message;
				return false;
			}
		}

		/// <summary>
		/// Disconnects and then disposes; each step ignores its own errors, so disposal still runs
		/// when the disconnect fails.
		/// </summary>
		public void Disconnect()
		{
			try
			{
				m_SMTP.Disconnect();
			}
			catch
			{ }
			
			try
            {
                m_SMTP.Dispose();
			}
			catch
			{ }
		}

		/// <summary>
		/// Sends a test message to the trimmed address, using the same address as sender; the plain
		/// and HTML bodies carry the same text, formatted with the address and the application
		/// name. Returns true when Send finishes without an exception, otherwise false with
		/// Lasterror set.
		/// </summary>
		public bool TestMail(string email)
		{
			try
			{
				m_SMTP.Charset = "UTF-8";
				m_SMTP.BodyPlainText = String.Format(Norrator.Language.Resource.SMTP_TestEmailBody, email.Trim(), Norrator.Log.EventLog.ApplicationName);
				m_SMTP.BodyHtmlText = "<p>" + String.Format(Norrator.Language.Resource.SMTP_TestEmailBody, email.Trim(), Norrator.Log.EventLog.ApplicationName) + "</p>";
				m_SMTP.Subject = Norrator.Language.Resource.SMTP_TestEmailSubject;
				m_SMTP.To.Add(email.Trim());
                m_SMTP.From.AsString = email.Trim();
				if (m_bSSLEnable)
				{
					if (m_bSSLImplicit)
                        m_SMTP.SmtpServers[0].SslMode = MailBee.Security.SslStartupMode.OnConnect;
					else
                        m_SMTP.SmtpServers[0].SslMode = MailBee.Security.SslStartupMode.UseStartTls;
				}
                m_SMTP.Send();
				return true;
			}
			catch (Exception ex)
			{
				m_sLastError = ex.Message;
				return false;
			}
		}

		/// <summary>
		/// Works like TestMail, but with the OAuth subject and body. The body format is filled with
		/// the address, the application name and name, and link follows after a blank line in plain
		/// text and as its own paragraph in HTML.
		/// </summary>
		public bool OAuthMail(string email, string name, string link)
		{
			try
			{
				m_SMTP.Charset = "UTF-8";
                string s = Norrator.Language.Resource.OAuth_EmailBody;
                m_SMTP.BodyPlainText = 
                    String.Format(s, email.Trim(), Norrator.Log.EventLog.ApplicationName, name) + 
                    "\r\n\r\n" +
                    link;


                m_SMTP.BodyHtmlText =
                    "<p>" +
                    String.Format(s, email.Trim(), Norrator.Log.EventLog.ApplicationName, name) +
                    "</p><br/><p>" + link + "</p>";

				m_SMTP.Subject = Norrator.Language.Resource.OAuth_EmailSubject;
				m_SMTP.To.Add(email.Trim());
                m_SMTP.From.AsString = email.Trim();
				if (m_bSSLEnable)
				{
					if (m_bSSLImplicit)
                        m_SMTP.SmtpServers[0].SslMode = MailBee.Security.SslStartupMode.OnConnect;
					else
                        m_SMTP.SmtpServers[0].SslMode = MailBee.Security.SslStartupMode.UseStartTls;
				}
                m_SMTP.Send();
				return true;
			}
			catch (Exception ex)
			{
				m_sLastError = ex.Message;
			}
			// Reached only after an exception was caught.
			return false;
		}
	}
}
