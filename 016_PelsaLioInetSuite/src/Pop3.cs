using System;
using System.Collections;
using System.IO;
using System.Text;
using System.ComponentModel;
using System.Drawing;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// The <b>Pop3</b> component implements the POP3 protocol (<a href="http://www.faqs.org/rfcs/rfc1939.html" target="_blank">http://www.faqs.org/rfcs/rfc1939.html</a>), which allows you to retrieve 
	/// messages from a mailbox located on a POP3 mail server. The <b>Pop3</b> class derives from the <b>CustomMail</b>, so it shares mostly the same functionality 
	/// as <b>Imap</b> and <b>Smtp</b> components. You can authenticate against a secure POP3 server using SASL authentication, connect to it using the SSL encrypted connection,
	/// and encrypting the connection using STARTTLS command.
	/// </summary>
	/// <example>The following code snippet connects to a POP3 server and retrieves all messages from the specified mailbox.
	/// <code>
	/// pop3.Host = "my.pop3.server";
	/// pop3.UserName = "username";
	/// pop3.Password = "password";
	/// pop3.ConnectTimeout *= 1000; // The connect timeout is 10 seconds
	/// pop3.Timeout *= 1000; // The timeout is 20 seconds
	/// pop3.Connect();
	/// int count;
	/// count = pop3.MessageCount;
	/// if(count &gt; 0)
	/// { //Retrieve only the top 10 messages
	///     pop3.Retrieve(1);
	///     MessageBox.Show(pop3.MailMessage.From);
	///     pop3.Delete(1);
	///     int i;
	///     int resultCount;
	///     resultCount = Math.Min(count, 10);
	///     for (i = 2; i &lt;= resultCount; i++)
	///     {
	///         pop3.Retrieve(i);
	///         MessageBox.Show(pop3.MailMessage.From);
	///         pop3.Delete(i);
	///     }
	/// }
	/// pop3.Disconnect();
	/// </code>
	/// </example>
	[ToolboxBitmap(typeof(Pop3), "Pop3.bmp")]
	public class Pop3 : CustomMail
	{
		/// <summary>
		/// These are internal codes produced by GetResponseCode, not numbers sent by the server.
		/// </summary>
		public const int POP3_OK = 10;
		public const int POP3_ERR = 20;
		public const int POP3_CONTINUE = 30;
		public const int POP3_DOT = 1;

		private int messageCount;
		private long mailBoxSize;
		private int currentMessage;
		private string timeStamp;

		#region Private Helpers
		private void GetTimeStamp()
		{
			timeStamp = string.Empty;
			string response = Response.ToString();
			int startPos = response.IndexOf('<');
			int endPos = response.IndexOf('>');
			// The angle-bracket banner is kept with its brackets for APOP, so "+OK ready
			// <1.2@host>" gives "<1.2@host>". With no banner the timestamp stays empty.
			if ((startPos > 0) && (endPos > 0) && (startPos < endPos))
			{
				timeStamp = response.Substring(startPos, endPos - startPos + 1);
			}
		}

		private void InitMailBoxInfo()
		{
			// A value of -1 marks the counts as unknown, so the next read of MessageCount or
			// MailBoxSize sends STAT.
			messageCount = -1;
			mailBoxSize = -1;
		}

		private void GetMailBoxInfo()
		{
			STAT();
			string response = Response.ToString();
			string[] tokens = StringUtils.ExtractWords(response, ' ');
			// The reply should read "+OK count size", so "+OK 2 320" gives 2 messages and 320
			// bytes. Any other shape resets both counts to unknown.
			if (tokens.Length == 3)
			{
				messageCount = StringUtils.StrToIntDef(tokens[1], 0);
				mailBoxSize = StringUtils.StrToInt64Def(tokens[2], 0);
			}
			else
			{
				InitMailBoxInfo();
			}
		}

		private void GetUIDLs(IList UIDLs)
		{
			UIDLs.Clear();
			string[] tokens;
			foreach (string uidLine in Response)
			{
				//+OK UIDL complete
				//1 whqtswO00WBw418f9t5JxYwZ
				//2 QhdPYR:00WBw1Ph7x7
				tokens = StringUtils.ExtractWords(uidLine, ' ');
				// Only two-word "number uid" lines are kept. The status line and the terminating
				// dot are skipped.
				if (tokens.Length == 2)
				{
					UIDLs.Add(tokens[1]);
				}
			}
		}

		private string GetDigest()
		{
			if (! StringUtils.IsEmpty(timeStamp))
			{
				// The APOP digest is the MD5 of the greeting timestamp followed by the password.
				// Without a timestamp it is empty.
				return CryptHash.MD5(timeStamp + Password);
			}
			return string.Empty;
		}
		#endregion

		#region POP3 commands
		private void USER()
		{
			SendCommandSync("USER {0}", new int[] { POP3_OK }, UserName);
		}

		private void PASS()
		{
			SendCommandSync("PASS {0}", new int[] { POP3_OK }, Password);
		}

		private void QUIT()
		{
			SendSilentCommand("QUIT", POP3_OK);
		}

		private void RETR()
		{
			SendCommandSync("RETR {0}", new int[] { POP3_OK }, currentMessage);
		}

		private void STAT()
		{
			SendCommandSync("STAT", POP3_OK);
		}

		private void DELE()
		{
			SendCommandSync("DELE {0}", new int[] { POP3_OK }, currentMessage);
		}

		private void UIDL()
		{
			SendCommandSync("UIDL", POP3_OK);
		}

		private void APOP()
		{
			SendCommandSync("APOP {0} {1}", new int[] { POP3_OK }, UserName, GetDigest());
		}

		private void TOP()
		{
			// The 0 asks for the headers and no body lines.
			SendCommandSync("TOP {0} 0", new int[] { POP3_OK }, currentMessage);
		}

		private void LIST()
		{
			SendCommandSync("LIST {0}", new int[] { POP3_OK }, currentMessage);
		}
		#endregion
		
		/// <summary>
		/// Retrieves and process a response of the RETR command.
		/// </summary>
		private void InternalRetrieve(MailMessage message, long totalBytes)
		{
			// totalBytes is 0 unless progress handlers are attached.
			WaitMultipleLines(totalBytes);
			if (message != null)
			{
				message.LoadMessage(Response);
			}
		}

		/// <summary>
		/// Performs the SASL logon.
		/// </summary>
		private void Authenticate()
		{
			// AUTH with no argument lists the mechanisms. -ERR is accepted as well, so a server
			// without it falls back to APOP.
			SendCommandSync("AUTH", POP3_OK, POP3_ERR);
			if (LastResponseCode == POP3_OK)
			{
				WaitMultipleLines(0);
				// NTLM is chosen over CRAM-MD5 when both are listed.
				if (Response.Contains("NTLM", true))
				{
					NtlmAuthenticate();
				}
				else if (Response.Contains("CRAM-MD5", true))
				{
					CramMD5Authenticate();
				}
				else
				{
					// With SaslOnly set there is no APOP fallback, and logon fails with code -400.
					if (SaslOnly)
					{
						throw new TcpClientError("Unable to logon to the server using Secure Password Authentication", -400);
					}
					APOP();
				}
			}
			else
			{
				if (SaslOnly)
				{
					throw new TcpClientError("Unable to logon to the server using Secure Password Authentication", -400);
				}
				APOP();
			}
		}

		/// <summary>
		/// Performs the NTLM SASL logon.
		/// </summary>
		private void NtlmAuthenticate()
		{
			SendCommandSync("AUTH NTLM", POP3_OK, POP3_CONTINUE);

			using (PelsaLio.InetSuite.Sspi.NtAuthClientSspi session = new PelsaLio.InetSuite.Sspi.NtAuthClientSspi())
			{
				using (Encoder enc = new Encoder())
				{
					enc.SuppressCrlf = true;
					enc.EncodeMethod = EncodeMethod.Base64;
					using (Stream challenge = new MemoryStream())
					{
						string s;
						while (true)
						{
							// With no user name, no explicit identity is passed and the SSPI
							// session chooses the credentials.
							if (StringUtils.IsEmpty(UserName))
							{
								// GenChallenge returns true when the handshake is complete. Its
								// last token is still in the stream and is sent after the loop.
								if (session.GenChallenge("NTLM", challenge, Server))
								{
									break;
								}
							}
							else
							{
								PelsaLio.InetSuite.Sspi.AuthIdentity identity = 
									new PelsaLio.InetSuite.Sspi.AuthIdentity(UserName, Password);
								if (session.GenChallenge("NTLM", challenge, Server, identity))
								{
									break;
								}
							}

							challenge.Position = 0;
							s = enc.Encode(challenge);

							// Each intermediate token must be answered with a "+ " continuation.
							SendCommandSync(s, POP3_CONTINUE);
							s = Response.ToString();
							//read 2 first symbols that is "+ "
							s = s.Substring(2);

							// The server's token replaces the outgoing one in the same stream
							// before the next GenChallenge call.
							challenge.SetLength(0);
							enc.Decode(s, challenge);
							challenge.Position = 0;
						}
						// The final token is sent only when it is not empty, and the exchange must
						// end with +OK.
						if (challenge.Length > 0)
						{
							challenge.Position = 0;
							s = enc.Encode(challenge);
							SendCommandSync(s, POP3_OK);
						}
					}
				}
			}
		}

		/// <summary>
		/// Performs the CRAM-MD5 SASL logon.
		/// </summary>
		private void CramMD5Authenticate()
		{
			SendCommandSync("AUTH CRAM-MD5", POP3_OK, POP3_CONTINUE);

			// The reply is base64 of the user name, a space, and the HMAC-MD5 of the decoded
			// server challenge with the password.
			string timeStamp = Response.ToString().Substring(2);
			timeStamp = Encoder.Decode(timeStamp, EncodeMethod.Base64);
			timeStamp = CryptHash.HMAC_MD5(timeStamp, Password);
			timeStamp = UserName + " " + timeStamp;
			timeStamp = Encoder.EncodeToString(timeStamp, EncodeMethod.Base64);

			SendCommandSync(timeStamp, POP3_OK);
		}

		/// <summary>
		/// Returns the default POP3 port (110).
		/// </summary>
		/// <returns></returns>
		protected override int GetDefaultPort()
		{
			return MailUtils.DefaultPop3Port;
		}

		/// <summary>
		/// Returns the POP3 response code.
		/// </summary>
		/// <param name="response">The response string.</param>
		/// <returns></returns>
		protected override int GetResponseCode(string response)
		{
			// "+ " or a bare "+" is a continuation. Neither matches "+OK", so the order of the
			// checks does not matter for these cases.
			if (! StringUtils.IsEmpty(response) && ((response.IndexOf("+ ") == 0) || (response.Trim() == "+")))
			{
				return POP3_CONTINUE;
			}
			if (response.IndexOf("+OK") == 0)
				return POP3_OK;
			if (response.IndexOf("-ERR") == 0)
				return POP3_ERR;
			// A lone dot ends a multi-line response.
			if (response == ".")
			{
				return POP3_DOT;
			}
			return 0;
		}

		/// <summary>
		/// Performs any actions required after the TCP connection is established.
		/// </summary>
		protected override void OpenSession()
		{
			// The greeting is read before STLS, so the APOP timestamp comes from the plaintext
			// banner.
			InitMailBoxInfo();
			WaitResponse(POP3_OK);
			GetTimeStamp();

			// TLS is started before any credentials are sent.
			ExplicitStartTls();

			if (UseSasl)
			{
				Authenticate();
			}
			else
			{
				USER();
				PASS();
			}
		}

		/// <summary>
		/// Performs the required actions before closing the TCP connection.
		/// </summary>
		protected override void CloseSession()
		{
			QUIT();
		}

		/// <summary>
		/// Performs the POP3 NOOP command.
		/// </summary>
		protected override void SendKeepAlive()
		{
			Noop();
		}

		/// <summary>
		/// Initializes the component's properties default values.
		/// </summary>
		public Pop3() : base()
		{
			InitMailBoxInfo();
			currentMessage = -1;
			timeStamp = string.Empty;
		}

		/// <summary>
		/// Performs the STARTTLS command described in <a href="http://www.faqs.org/rfcs/rfc2595.html" target="_blank">http://www.faqs.org/rfcs/rfc2595.html</a> allowing to start SSL encryption
		/// of already established connection.
		/// </summary>
		public override void StartTls()
		{
			// STLS must get +OK before the TLS handshake begins on the socket.
			SendCommandSync("STLS", POP3_OK);
			base.StartTls();
		}
		
		/// <summary>
		/// Use this method to retrieve a message with the specified index.
		/// The retrieved message data can be accessed using the <see cref="CustomMail.MailMessage">MailMessage</see> property.
		/// </summary>
		public void Retrieve(int index)
		{
			Retrieve(index, this.MailMessage);
		}

		/// <summary>
		/// Use this method to retrieve a message with the specified index.
		/// The retrieved message data can be accessed using the <see cref="CustomMail.MailMessage">MailMessage</see> property.
		/// </summary>
		public void Retrieve(int index, MailMessage message)
		{
			currentMessage = index;
			long totalBytes = 0;
			// The extra LIST round trip is made only when progress reporting needs the total size.
			if (HasProgressEventHandlers())
			{
				totalBytes = GetSize(currentMessage);
			}
			RETR();
			InternalRetrieve(message, totalBytes);
		}

		/// <summary>
		/// Use this method to retrieve a message header with the specified index.
		/// The retrieved message data can be accessed using the <see cref="CustomMail.MailMessage">MailMessage</see> property.
		/// </summary>
		public void RetrieveHeader(int index)
		{
			RetrieveHeader(index, this.MailMessage);
		}

		/// <summary>
		/// Use this method to retrieve a message header withe the specified index.
		/// The retrieved message data can be accessed using the <see cref="CustomMail.MailMessage">MailMessage</see> property.
		/// </summary>
		public void RetrieveHeader(int index, MailMessage message)
		{
			currentMessage = index;
			TOP();
			InternalRetrieve(message, 0);
		}

		/// <summary>
		/// Use this method to delete a message with the specified index.
		/// </summary>
		public void Delete(int index)
		{
			currentMessage = index;
			DELE();
			// The count is decremented locally without STAT. If it was unknown (-1), it becomes -2
			// and the next read still sends STAT.
			messageCount--;
		}

		/// <summary>
		/// The RSET command. This method resets the session "deleted marks".
		/// </summary>
		public void Reset()
		{
			// RSET restores the deleted messages, so the cached counts are discarded.
			InitMailBoxInfo();
			SendCommandSync("RSET", POP3_OK);
		}

		/// <summary>
		/// Does nothing, but the server will respond with an affirmative response.
		/// </summary>
		public void Noop()
		{
			SendCommandSync("NOOP", POP3_OK);
		}

		/// <summary>
		/// Use this method to retrieve a message size with the specifeid index.
		/// </summary>
		public long GetSize(int index)
		{
			currentMessage = index;
			LIST();
			string response = Response.ToString();
			// Line breaks are removed so the trailing CRLF does not spoil the number.
			response = response.Replace("\n", "").Replace("\r", "");
			// Takes the text after the second space, so "+OK 3 1200" gives 1200. Unparsable text
			// gives 0.
			response = response.Substring(response.IndexOf(' ', response.IndexOf(' ') + 1) + 1);
			return StringUtils.StrToInt64Def(response, 0);
		}

		/// <summary>
		/// Use this method to retrieve the list of UIDs of the messages located on the POP3 server.
		/// </summary>
		public string[] GetUIDList()
		{
			UIDL();
			WaitMultipleLines(0);
			StringCollectionEx UIDlist = new StringCollectionEx();
			GetUIDLs(UIDlist);
			return UIDlist.ToArray();
		}

		/// <summary>
		/// Use this method to retrieve an UID of the message with the specified index.
		/// </summary>
		public string GetUID(int index)
		{
			SendCommandSync("UIDL {0}", new int[] { POP3_OK }, index);
			string response = Response.ToString().Trim();
			string[] tokens = StringUtils.ExtractWords(response, ' ');
			// A single-message reply "+OK 3 abc" has three words. Any other shape yields an empty
			// string.
			if (tokens.Length == 3)
			{
				return tokens[2];
			}
			return string.Empty;
		}

		/// <summary>
		/// Gets the total number of the messages located in the POP3 mailbox.
		/// </summary>
		/// <value>The total number of the messages located in the POP3 mailbox.</value>
		[Browsable(false)]
		public int MessageCount
		{
			get
			{
				if (messageCount < 0)
				{
					GetMailBoxInfo();
				}
				return messageCount;
			}
		}

		/// <summary>
		/// Gets the total size of the messages located in the POP3 mailbox.
		/// </summary>
		/// <value>The total size oj the messages located in the POP3 mailbox.</value>
		[Browsable(false)]
		public long MailBoxSize
		{
			get
			{
				if (mailBoxSize < 0)
				{
					GetMailBoxInfo();
				}
				return mailBoxSize;
			}
		}

		/// <summary>
		/// Gets the current message number. This property returns a non-zero value after any of the Retrieve() methods are called.
		/// </summary>
		/// <value>The current message number.</value>
		[Browsable(false)]
		public int CurrentMessage
		{
			get
			{
				return currentMessage;
			}
		}
	}
}
