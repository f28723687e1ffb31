#define DEBUG
namespace PelsaLio.InetSuite
{
	using System;
	using System.IO;
	using System.Net.Sockets;
	using System.Collections;
	using System.ComponentModel;
	using System.Drawing;
	using System.Security.Authentication;

	/// <summary>
	/// Implements FTP Client Protocol.
	/// </summary>
	/// <remarks>
	/// The <see cref="Ftp"/> class provides the methods and properties
	/// that can be used to communicate to an FTP server.
	/// </remarks>
	/// <example>
	/// The example demonstrates how you can use the <see cref="Ftp"/> class
	/// in order to upload a file to an FTP server.<br/>
	/// The example demonstrates the code that uploads a file to an FTP server.
	/// <code>
	/// const string FTP_SERVER = "YourFtpServer";
	/// const string FTP_USER = "AnonymousOrUserName";
	/// const string FTP_PASSWORD = "AnonymousOrYourEmailAddress";
	/// const string FTP_LOCALFILE = "c:\\something.exe";
	/// const string FTP_REMOTEFILE = "something.exe";
	///
	/// Ftp ftp = new Ftp();
	/// ftp.Password = FTP_PASSWORD;
	/// ftp.UserName = FTP_USER;
	/// ftp.Server = FTP_SERVER;
	/// ftp.Open();
	/// try
	/// {
	/// 	ftp.TransferType = FtpTransferType.Binary;
	/// 	ftp.PutFile(FTP_LOCALFILE, FTP_REMOTEFILE);
	/// }
	/// finally
	/// {
	/// 	ftp.Close();
	/// }
	/// </code>
	/// </example>
	[ToolboxBitmap(typeof(Ftp), "Ftp.bmp")]
	public class Ftp : TcpCommandClient, ISupportInitialize
	{
		private static readonly object customFtpProxy = new object();
		private static readonly object directoryListing = new object();

		private bool passiveMode;
		private FtpTransferMode transferMode;
		private FtpTransferStructure transferStructure;
		private FtpTransferType transferType;
		private TcpConnection dataConnection;
		private FtpProxySettings proxySettings;
		/// <summary>
		/// resourcePos is the byte offset sent with REST and used as the position in the local
		/// stream. responsePos is the index of the first reply line not yet consumed.
		/// </summary>
		private long resourcePos;
		private int responsePos;
		private bool dataProtection;
		private int dataPortBegin;
		private int dataPortEnd;

		private static string[] Modes = new string[] {"B", "C", "S", "Z"};
		private static string[] Structures = new string[] {"F", "R", "P"};
		private static string[] TransferTypes = new string[] {"A", "I"};

		private int updateCount;

		/// <summary>
		/// Returns the part after the last '/', or after the last '\' only when there is no '/'.
		/// "pub/a.txt" gives "a.txt". A name ending in a separator, such as "pub/", or a name
		/// without one is returned unchanged.
		/// </summary>
		private string GetFtpFileName(string fullName)
		{
			int index = fullName.LastIndexOf('/');
			if (index < 0) 
			{
				index = fullName.LastIndexOf('\\');
			}
			index ++;
			if (index < fullName.Length) 
			{
				return fullName.Substring(index);
			}

			return fullName;
		}


		/// <summary>
		/// Drops the three-digit code of the SIZE reply: "213 1024" gives 1024, and text that does
		/// not parse gives -1.
		/// </summary>
		private long ParseFileSize()
		{
			string sizeStr = Response.ToString().Substring(3).Trim();
			return StringUtils.StrToInt64Def(sizeStr, -1);
		}

		/// <summary>
		/// Used in proxy login strings. The port is appended only when it differs from 21, e.g.
		/// "ftp.host:2121".
		/// </summary>
		private string GetFtpHost()
		{
			if (Port == 21) 
			{
				return Server;
			}

			return Server + ":" + Port.ToString();
		}

		private string GetLoginPassword()
		{
			return Password;
		}


		private void DoDataProgress(object sender, SocketProgressEventArgs e)
		{
			OnProgress(e);
		}

		/// <summary>
		/// The same FtpFileInfo instance is parsed into for every line and handed to each event.
		/// </summary>
		private void ParseDirectoryListing(ICollection list)
		{
			FtpFileInfo fileInfo = new FtpFileInfo();
			foreach (string fileInfoStr in list)
			{
				fileInfo.Parse(fileInfoStr);
				OnDirectoryListing(
					new DirectoryListingEventArgs(fileInfoStr, fileInfo));
			}
		}

		private void SetDataPortMode(string server, int dataPort)
		{
			string cmd = "PORT " + FtpUtils.GetFtpHostStr(server, dataPort);
			SendCommandSync(cmd, new int[] { 200 });
		}

		/// <summary>
		/// Each array is indexed by the enum's numeric value, so its order must follow the enum's
		/// declaration. 500 and 502 are accepted so that servers lacking these commands do not fail
		/// the transfer.
		/// </summary>
		private void SetTransferParams()
		{
			string cmd = "MODE {0}";
			SendSilentCommand(cmd, new int[] { 200, 500, 502 }, Modes[(int) TransferMode]);

			cmd = "STRU {0}";
			SendSilentCommand(cmd, new int[] { 200, 500, 502 }, Structures[(int) TransferStructure]);

			cmd = "TYPE {0}";
			SendSilentCommand(cmd, new int[] { 200, 500, 502 }, TransferTypes[(int) TransferType]);
		}

		/// <summary>
		/// REST is sent only for a nonzero offset and must be answered with 350. It has to come
		/// right before the RETR, STOR or APPE it applies to.
		/// </summary>
		private void SetPositionIfNeed()
		{
			if (resourcePos > 0) 
			{
				//should tell the server that it must seek a proper position
				string cmd = "REST {0}";
				SendCommandSync(cmd, new int[] { 350 }, resourcePos);
			}
		}


		/// <summary>
		/// Consumes server replies from responsePos onward, so successive waits after one command
		/// (150, then 226) never match a line that was already accepted. Buffered unread lines are
		/// checked first. If none of them matches and the last line carries a final code, the reply
		/// is an error and FtpError is thrown, unless the list is exactly { 1 }. A code of 0 means
		/// a multi-line reply is still unfinished, so reading continues.
		/// </summary>
		private void WaitMultipleResponses(int[] okResponses)
		{
			if (Response.Count > responsePos) 
			{
				int idx = ParseResponse(responsePos, okResponses);
				if (idx > -1) 
				{
					responsePos = idx + 1;
				}
				else 
				{
					if ((okResponses.Length != 1 || okResponses[0] != 1)
						&& LastResponseCode != 0) 
					{
						throw new FtpError(Response.ToString(), LastResponseCode);
					}
					responsePos = InternalWaitResponse(responsePos, okResponses) + 1;
					OnResponseReceived(new TcpListEventArgs(Response));
				}
			}
			else 
			{
				responsePos = InternalWaitResponse(responsePos, okResponses) + 1;
				OnResponseReceived(new TcpListEventArgs(Response));
			}
		}

		
		private void ClearResponse()
		{
			Response.Clear();
			responsePos = 0;
		}


		private void SetDataPassiveMode(ref string host, ref int dataPort)
		{
			string cmd = "PASV";
			SendCommandSync(cmd, new int[] { 227 });
			ParsePassiveModeResponse(ref host, ref dataPort);
		}


		/// <summary>
		/// Takes the text between '(' and ')' of the 227 reply, or everything after the last space
		/// when there are no parentheses. "227 Entering Passive Mode (10,0,0,1,4,1)" yields
		/// "10,0,0,1,4,1".
		/// </summary>
		private void ParsePassiveModeResponse(ref string host, ref int dataPort)
		{
			string response = Response.ToString().Trim();
			int sPos = response.IndexOf('(');
			if (sPos < 0) 
			{
				sPos = response.LastIndexOf(' ');
			}
			int ePos = response.IndexOf(')', sPos + 1);
			FtpUtils.ParseFtpHostStr(
				ePos > 0 ? response.Substring(sPos + 1, ePos - sPos - 1) : response.Substring(sPos + 1),
					ref host, ref dataPort);
		}

		private int OpenServerConnection(TcpServerConnection dataConnection)
		{
			if (DataPortBegin == 0 || DataPortEnd == 0) 
			{
				return dataConnection.Open(0);
			}
			return dataConnection.Open(DataPortBegin, DataPortEnd);
		}

		private void InternalGetData(string command, Stream destination, long maxReadSize, long dataSize)
		{
			string host = string.Empty;
			int dataPort = 0;
				
			// MODE, STRU and TYPE go out before the data channel is negotiated, so they apply to
			// this transfer.
			SetTransferParams();
			
			try 
			{
				if (PassiveMode) 
				{
					dataConnection = new TcpClientConnection();

					// PBSZ must precede PROT. "P" makes the server expect TLS on the data channel
					// and "C" leaves it plain. This must agree with InitPassiveConnection, which
					// wraps the stream in TLS only when DataProtection is set.
					if (UseTls != ClientTlsMode.None) 
					{
						SendSilentCommand("PBSZ 0", new int[] { 200 });
						string dataProtection = (DataProtection ? "P" : "C");
						SendSilentCommand("PROT " + dataProtection, new int[] { 200 });
					}

					// PASV supplies the host and port the data socket connects to. REST comes
					// after it, right before the transfer command. ClearResponse then drops the
					// PASV and REST replies, so the next wait starts at the transfer reply.
					SetDataPassiveMode(ref host, ref dataPort);
					InitPassiveConnection(dataConnection, maxReadSize, dataSize, host, dataPort);
					SetPositionIfNeed();
					ClearResponse();

					SendCommand(command);
					
					// With a firewall the socket connects to the firewall, whose stream carries
					// the PASV host and port. Otherwise it connects straight to the address from
					// PASV.
					if (!StringUtils.IsEmpty(FirewallSettings.Server)) 
					{
						((TcpClientConnection) dataConnection).Open(PelsaLio.InetSuite.Connection.GetIPAddress(FirewallSettings.Server),
							FirewallSettings.Port);
					}
					else 
					{
						((TcpClientConnection) dataConnection).Open(PelsaLio.InetSuite.Connection.GetIPAddress(host), dataPort);
					}

					// 125, 150 and 154 announce the start of the transfer. Any other final code
					// throws here, before any data is read.
					WaitMultipleResponses(new int[] { 125, 150, 154 });
				}
				else 
				{
					dataConnection = new TcpServerConnection();
					InitPortConnection(dataConnection, maxReadSize, dataSize);

					// Both DataPortBegin and DataPortEnd must be nonzero for the range to be used;
					// otherwise any free port is taken.
					dataPort = OpenServerConnection((TcpServerConnection) dataConnection);
					
					// The PORT address is the control connection's local IP, so the server
					// connects back to that interface.
					SetDataPortMode(Connection.IP.ToString(), dataPort);
					SetPositionIfNeed();
					ClearResponse();

					SendCommand(command);
					// The server connects only after it has the command, so Accept follows the
					// preliminary reply.
					WaitMultipleResponses(new int[] { 125, 150, 154 });
					
					((TcpServerConnection)dataConnection).Accept();
				}
				
				// Data is also read when the socket already reports closed but unread bytes are
				// still buffered, which covers short transfers that finished before this point.
				if (dataConnection.Active || dataConnection.NetworkStream.HasReadData) 
				{
					// resourcePos is the shared resume offset. Writing starts there in
					// destination, and afterwards it holds the end position, ready for a further
					// resume.
					lock (this) 
					{
						destination.Position = resourcePos;
						dataConnection.ReadData(destination);
						resourcePos = destination.Position;
					}
				}

				// A limited read (maxReadSize above -1) stops before the server is finished, so
				// ABOR tells the server to stop sending. Unlimited reads end when the server
				// closes the channel.
				if (!dataConnection.IsAborted && maxReadSize > -1) 
				{
					SendCommand("ABOR");
				}

				// Closing the data channel before waiting lets the server send its completion
				// reply.
				if (dataConnection.Active) 
				{
					dataConnection.Close(true);
				}
				
				//250 was added, because some FTP-servers still answer 250 code.
				WaitMultipleResponses(new int[] { 225,
					226, 250, 426,
					450 });
				
				// After an abort, or after a 426 or 450 reply, the server sends a second reply
				// (225 or 226). It is drained here; otherwise the next command would read it as
				// its own answer.
				if (dataConnection.IsAborted && LastResponseCode == 226) 
				{
					WaitMultipleResponses(new int[] { 225, 226 });
				}
				else if (LastResponseCode == 426 || LastResponseCode == 450) 
				{
					WaitMultipleResponses(new int[] { 225, 226 });
				}
			}
			finally 
			{
				// dataConnection is null outside a transfer, and Abort relies on that.
				dataConnection.Dispose();
				dataConnection = null;
			}
		}

		private void InternalPutData(string command, Stream source, long maxWriteSize)
		{
			string host = string.Empty;
			int dataPort = 0;

			SetTransferParams();

			try 
			{
				if (PassiveMode) 
				{
					dataConnection = new TcpClientConnection();

					if (UseTls != ClientTlsMode.None) 
					{
						SendSilentCommand("PBSZ 0", new int[] { 200 });
						string dataProtection = (DataProtection ? "P" : "C");
						SendSilentCommand("PROT " + dataProtection, new int[] { 200 });
					}
	
					SetDataPassiveMode(ref host, ref dataPort);
					InitPassiveConnection(dataConnection, maxWriteSize, source.Length, host, dataPort);
					SetPositionIfNeed();
					ClearResponse();

					SendCommand(command);
	

					if (!StringUtils.IsEmpty(FirewallSettings.Server)) 
					{
						((TcpClientConnection) dataConnection).Open(PelsaLio.InetSuite.Connection.GetIPAddress(FirewallSettings.Server),
							FirewallSettings.Port);
					}
					else 
					{
						((TcpClientConnection) dataConnection).Open(PelsaLio.InetSuite.Connection.GetIPAddress(host), dataPort);
					}

					// 110 (restart marker) is accepted along with 125 and 150 as the start of an
					// upload.
					WaitMultipleResponses(new int[] { 110,
						125, 150 });
				}
				else 
				{
					dataConnection = new TcpServerConnection();
					InitPortConnection(dataConnection, maxWriteSize, source.Length);

					dataPort = OpenServerConnection((TcpServerConnection) dataConnection);
					
					SetDataPortMode(Connection.IP.ToString(), dataPort);
					SetPositionIfNeed();
					ClearResponse();

					SendCommand(command);

					WaitMultipleResponses(new int[] { 110,
						125, 150 });
					
					((TcpServerConnection)dataConnection).Accept();
				}
				
				if (dataConnection.Active) 
				{
					lock (this) 
					{
						// Sending starts at resourcePos in source; afterwards resourcePos holds
						// how far the source was sent.
						source.Position = resourcePos;
						dataConnection.WriteData(source);
						resourcePos = source.Position;
					}

					// In stream mode the server knows the upload is complete only when the data
					// connection closes, so Close comes after the write and before the wait for
					// 226.
					dataConnection.Close(true);
				}

				//250 was added, because some FTP-servers still answer 250 code.
				WaitMultipleResponses(new int[] { 225, 226,
					250, 426,
					450 });
				
				// The same second reply is drained as in downloads.
				if (dataConnection.IsAborted && LastResponseCode == 226) 
				{
					WaitMultipleResponses(new int[] { 225, 226 });
				}
				else if (LastResponseCode == 426 
							|| LastResponseCode == 450) 
				{
					WaitMultipleResponses(new int[] { 225, 226 });
				}
			}
			finally 
			{
				dataConnection.Dispose();
				dataConnection = null;
			}
		}


		/// <summary>
		/// Server-to-server copy: both control connections negotiate a single data channel between
		/// the two servers, so no file data passes through this client.
		/// </summary>
		private void InternalFxpOperation(string putMethod, string sourceFile, string destinationFile, 
			Ftp sourceSite, Ftp destinationSite)
		{
			// One instance cannot take both sides, since the same control connection would have to
			// answer both PASV and PORT. The #define DEBUG at the top of the file keeps this
			// assert compiled in.
			System.Diagnostics.Debug.Assert(!object.ReferenceEquals(sourceSite, destinationSite));

			sourceSite.SetTransferParams();
			destinationSite.SetTransferParams();

			string host = string.Empty;
			int dataPort = 0;

			// This instance's PassiveMode decides which server listens. When it is set, the source
			// answers PASV and the destination is pointed at it with PORT; otherwise the roles
			// swap.
			if (PassiveMode) 
			{
				sourceSite.SetDataPassiveMode(ref host, ref dataPort);
				destinationSite.SetDataPortMode(host, dataPort);
			}
			else 
			{
				destinationSite.SetDataPassiveMode(ref host, ref dataPort);
				sourceSite.SetDataPortMode(host, dataPort);
			}
			
			sourceSite.ClearResponse();
			// RETR is sent, and its preliminary reply awaited, before the store command goes to
			// the destination.
			sourceSite.SendCommand("RETR " + sourceFile);

			sourceSite.WaitMultipleResponses(new int[] { 125, 
				150, 154 });
			
			// An empty destinationFile leaves the bare verb, as STOU needs. Otherwise "STOR" and
			// "a.txt" give "STOR a.txt".
			string command = destinationFile;
			if (!StringUtils.IsEmpty(command)) command = " " + command;
			command = putMethod + command;

			destinationSite.ClearResponse();
			destinationSite.SendCommand(command);

			destinationSite.WaitMultipleResponses(new int[] { 110,
				125, 150 });

			// Each site's completion reply is drained, source first, including the extra 225 or
			// 226 after a 426 or 450, so both control connections stay in step.
			sourceSite.WaitMultipleResponses(new int[] { 225,
				226, 250, 426,
				450 });
			if ((sourceSite.LastResponseCode == 426) 
				|| (sourceSite.LastResponseCode == 450)) 
			{
				sourceSite.WaitMultipleResponses(new int[] { 225, 226 });
			}
			
			destinationSite.WaitMultipleResponses(new int[] { 225,
				226, 250, 426,
				450 });
			if (destinationSite.LastResponseCode == 426 
				|| destinationSite.LastResponseCode == 450) 
			{
				destinationSite.WaitMultipleResponses(new int[] { 225, 226 });
			}
		}
		
		
		/// <summary>
		/// SIZE is issued only when someone listens to progress. 0 means the total is unknown, and
		/// a SIZE failure yields 0 instead of aborting the download.
		/// </summary>
		private long GetFileSizeIfNeed(string fileName)
		{
			if (HasProgressEventHandlers()) 
			{
				try 
				{
					return GetFileSize(fileName);
				}
				catch (SocketError) 
				{
					return 0;
				}
			}
			return 0;
		}


		/// <summary>
		/// Initializes the data connection instance.
		/// </summary>
		/// <param name="dataConnection">The data connection instance to initialize.</param>
		/// <param name="bytesToProceed">The maximum size of data in bytes.</param>
		/// <param name="dataSize">The actual size of data in bytes.</param>
		/// <param name="targetServer">The target server IP-address.</param>
		/// <param name="targetPort">The target server port.</param>
		protected virtual void InitPassiveConnection(TcpConnection dataConnection, long bytesToProceed, 
													 long dataSize, string targetServer, int targetPort)
		{
			// The data stream uses TLS only when the session uses TLS and DataProtection asked for
			// PROT P. A firewall stream wraps it and carries the real target host and port.
			NetworkStream networkStream = (UseTls != ClientTlsMode.None && DataProtection) ? GetTlsStream() : new NetworkStream();

			if (!StringUtils.IsEmpty(FirewallSettings.Server)) 
			{
				dataConnection.NetworkStream = GetFirewallStream(networkStream, targetServer,
					targetPort);
			}
			else 
			{
				dataConnection.NetworkStream = networkStream;
			}

			dataConnection.TimeOut = TimeOut;
			dataConnection.BatchSize = BatchSize;
			dataConnection.BitsPerSec = BitsPerSec;
			// The peer closing the socket marks the end of data, as in FTP stream mode.
			dataConnection.IsReadUntilClose = true;
			dataConnection.BytesToProceed = bytesToProceed;
			dataConnection.Progress += new SocketProgressEventHandler(DoDataProgress);
			// Progress starts at resourcePos, so resumed transfers report from the offset.
			dataConnection.InitProgress(resourcePos, dataSize);
			dataConnection.LocalBinding = Connection.IP.ToString();
		}

		/// <summary>
		/// Initializes the data connection instance.
		/// </summary>
		/// <param name="dataConnection">The data connection instance to initialize.</param>
		/// <param name="bytesToProceed">The maximum size of data in bytes.</param>
		/// <param name="dataSize">The actual size of data in bytes.</param>
		protected virtual void InitPortConnection(TcpConnection dataConnection, long bytesToProceed, long dataSize)
		{
			dataConnection.NetworkStream = new NetworkStream();
			dataConnection.TimeOut = TimeOut;
			dataConnection.BatchSize = BatchSize;
			dataConnection.BitsPerSec = BitsPerSec;
			dataConnection.IsReadUntilClose = true;
			dataConnection.BytesToProceed = bytesToProceed;
			dataConnection.Progress += new SocketProgressEventHandler(DoDataProgress);
			dataConnection.InitProgress(resourcePos, dataSize);
			dataConnection.LocalBinding = Connection.IP.ToString();
		}

		/// <summary>
		/// Provides a FTP server port. Overridden.
		/// </summary>
		/// <returns>21.</returns>
		protected override int GetDefaultPort()
		{
			return 21;
		}

		/// <summary>
		/// Gets the specified FTP response code. Overridden.
		/// </summary>
		/// <param name="response">The FTP response.</param>
		/// <returns>The response code.</returns>
		protected override int GetResponseCode(string response)
		{
			// A fourth character of '-' marks a continuation line of a multi-line reply, and
			// returning 0 keeps it from being taken as final. "150-Opening" gives 0 and "226 Done"
			// gives 226. Lines shorter than three characters, or without a numeric prefix, also
			// give 0.
			if (response.Length > 3) 
			{
				if (response[3] == '-') return 0;
			}
			if (response.Length > 2) 
			{
				return StringUtils.StrToIntDef(response.Substring(0, 3), 0);
			}
			return 0;
		}

		/// <summary>
		/// Opens connection to the specified FTP server. Overridden.
		/// </summary>
		/// <param name="server">The server to connect to.</param>
		/// <param name="port">The server port.</param>
		protected override void OpenConnection(string server, int port)
		{
			// With a proxy, the control connection goes to the proxy, and the real host is passed
			// in the login commands of OpenSession.
			if (ProxySettings.ProxyType != FtpProxyType.None && !StringUtils.IsEmpty(ProxySettings.Server)) 
			{
				base.OpenConnection(ProxySettings.Server, ProxySettings.Port);
			}
			else 
			{
				base.OpenConnection(server, port);
			}
		}

		/// <summary>
		/// Opens a FTP session. Overridden.
		/// </summary>
		protected override void OpenSession()
		{
			// The 220 greeting must be read before anything else. TLS is negotiated next, ahead of
			// the USER command.
			WaitResponse(new int[] { 220 });

			ExplicitStartTls();

			switch (ProxySettings.ProxyType) 
			{
					//No PROXY server
				case FtpProxyType.None:
					// 230 or 232 means logged in without a password; 331 asks for PASS.
					SendCommandSync("USER {0}", new int[] {230, 232, 331}, UserName);
					if (LastResponseCode == 331) 
					{
						SendCommandSync("PASS {0}", new int[] { 230 }, Password);
					}
					break;

					//USER command with USER and PASS parameters
				case FtpProxyType.UserSite:
					// Each proxy type first logs in to the proxy when proxy credentials are set,
					// then names the target host in its own way.
					if (!StringUtils.IsEmpty(ProxySettings.UserName)) 
					{
						SendCommandSync("USER {0}", new int[] {230, 331},
							ProxySettings.UserName);
						if (LastResponseCode == 331) 
						{
							SendCommandSync("PASS {0}", new int[] { 230 }, ProxySettings.Password);
						}
					}

					SendCommandSync("USER {0}@{1}", new int[] {230, 232, 331},
						UserName, GetFtpHost());
					if (LastResponseCode == 331) 
					{
						SendCommandSync("PASS {0}", new int[] { 230 }, GetLoginPassword());
					}
					break;

					//SITE command instead of USER one
				case FtpProxyType.Site:
					if (!StringUtils.IsEmpty(ProxySettings.UserName)) 
					{
						SendCommandSync("USER {0}", new int[] {230, 331},
							ProxySettings.UserName);
						if (LastResponseCode == 331) 
						{
							SendCommandSync("PASS {0}", new int[] { 230 }, ProxySettings.Password);
						}
					}

					SendCommandSync("SITE {0}", new int[] {220}, GetFtpHost());

					SendCommandSync("USER {0}", new int[] {230, 232, 331},
						UserName);
					if (LastResponseCode == 331) 
					{
						SendCommandSync("PASS {0}", new int[] { 230 }, GetLoginPassword());
					}
					break;

					//OPEN command instead of USER one
				case FtpProxyType.Open:
					if (!StringUtils.IsEmpty(ProxySettings.UserName)) 
					{
						SendCommandSync("USER {0}", new int[] {230, 331},
							ProxySettings.UserName);
						if (LastResponseCode == 331) 
						{
							SendCommandSync("PASS {0}", new int[] { 230 }, ProxySettings.Password);
						}
					}
					SendCommandSync("OPEN {0}", new int[] {220}, GetFtpHost());
					SendCommandSync("USER {0}", new int[] {230, 232, 331}, UserName);
					if (LastResponseCode == 331) 
					{
						SendCommandSync("PASS {0}", new int[] { 230 }, GetLoginPassword());
					}
					break;
					
					//USER <userid>@<username>@<host>
				case FtpProxyType.UserPass:
					SendCommandSync("USER {0}@{1}@{2}", new int[] {230, 
										232, 331}, 
										UserName, ProxySettings.UserName, GetFtpHost());
					if (LastResponseCode == 331) 
					{
						if (!StringUtils.IsEmpty(ProxySettings.Password)) 
						{
							SendCommandSync("PASS {0}@{1}", new int[] { 230 }, GetLoginPassword(), ProxySettings.Password);
						} 
						else 
						{
							SendCommandSync("PASS {0}", new int[] { 230 }, GetLoginPassword());
						}
					}
					break;
				
					//USER <username>
					//PASS <password>
				case FtpProxyType.Transparent:
					if (!StringUtils.IsEmpty(ProxySettings.UserName)) 
					{
						SendCommandSync("USER {0}", new int[] {230, 331},
							ProxySettings.UserName);
						if (LastResponseCode == 331) 
						{
							SendCommandSync("PASS {0}", new int[] { 230 }, ProxySettings.Password);
						}
					}
					SendCommandSync("USER {0}", new int[] {230, 232, 331},
						UserName);
					if (LastResponseCode == 331) 
					{
						SendCommandSync("PASS {0}", new int[] { 230 }, GetLoginPassword());
					}
					break;

					//USER <myname>
					//PASS <password>
					//ACCT <account>
				case FtpProxyType.Account:
					SendCommandSync("USER {0}", new int[] {230, 232, 331}, 
									UserName);
					if (LastResponseCode == 331) 
					{
						// 332 is accepted here because the ACCT command below supplies the
						// account, taken from ProxySettings.Password.
						SendCommandSync("PASS {0}", new int[] {230, 
										332}, Password);
					}
					if (!StringUtils.IsEmpty(ProxySettings.Password)) 
					{
						SendCommandSync("ACCT {0}", new int[] { 230 }, ProxySettings.Password);
					}
					break;

					//Custom proxy
				case FtpProxyType.CustomProxy:
					// The handler must perform the whole login; without a handler, FtpError -200
					// is thrown.
					OnCustomFtpProxy(EventArgs.Empty);
					break;
			}
		}

		/// <summary>
		/// Closes a FTP session. Overridden.
		/// </summary>
		protected override void CloseSession()
		{
			// 220 is accepted for QUIT as well as 221.
			SendSilentCommand("QUIT", new int[] {220, 221});
		}

		/// <summary>
		/// Sends the specified FTP command to the server and synchronously
		/// wait a response. Overridden.
		/// </summary>
		/// <param name="command">The command text.</param>
		/// <param name="okResponses">The allowed response codes.</param>
		protected override void InternalSendCommandSync(string command, int[] okResponses)
		{
			// 225 is put ahead of the accepted codes because a 225 left over from an earlier data
			// transfer can arrive before the reply to this command. When it does, a second wait
			// reads the real reply. For okResponses { 250 } the first wait accepts { 225, 250 }.
			int[] extendedResponses = new int[okResponses.Length + 1];
			extendedResponses[0] = 225;
			for (int i = 0; i < okResponses.Length; i++) 
			{
				extendedResponses[i + 1] = okResponses[i]; 
			}
			
			// Clearing resets responsePos to 0, so the wait starts on this command's reply.
			ClearResponse();
			SendCommand(command);
			WaitMultipleResponses(extendedResponses);
			if (LastResponseCode == 225)
			{
				WaitMultipleResponses(okResponses);
			}
		}

		/// <summary>
		/// Sends a Keep-Alive command. Overridden.
		/// </summary>
		protected override void SendKeepAlive()
		{
			Noop();
		}


		/// <summary>
		/// Sets the FTP-server UseTls property value. Overridden.
		/// </summary>
		/// <param name="theValue">The new property value.</param>
		/// <remarks>
		/// This method is used internally by the component.
		/// It is not supposed to be used directly from your code.
		/// </remarks>
		protected override void SetUseTls(ClientTlsMode theValue)
		{
			// Outside BeginInit/EndInit, enabling TLS also switches on passive mode and data
			// protection. During initialization those properties keep the values set for them.
			if (UseTls == theValue) return;

			if (updateCount == 0)
			{
				if (theValue != ClientTlsMode.None)
				{
					PassiveMode = true;
					DataProtection = true;
				}
			}

			base.SetUseTls(theValue);
		}

		/// <summary>
		/// Raises the <see cref="CustomFtpProxy"/> event explicitly.
		/// </summary>
		/// <param name="e">The event arguments.</param>
		protected virtual void OnCustomFtpProxy(EventArgs e)
		{
			EventHandler handler = (EventHandler) Events[customFtpProxy];
			if (handler != null) 
			{
				handler(this, e);
			}
			else 
			{
				throw new FtpError("CustomFtpProxy event required but not assigned", -200);
			}
		}

		/// <summary>
		/// Raises the <see cref="DirectoryListing"/> event explicitly.
		/// </summary>
		/// <param name="e">The event arguments.</param>
		protected virtual void OnDirectoryListing(DirectoryListingEventArgs e)
		{
			DirectoryListingEventHandler handler = (DirectoryListingEventHandler) Events[directoryListing];
			if (handler != null) 
			{
				handler(this, e);
			}
		}


		/// <summary>
		/// Sets the initial property values of an instance of the <see cref="Ftp"/> class.
		/// </summary>
		/// <remarks>
		/// This method is provided to aid the component developers (extending the <see cref="Ftp"/> class)
		/// in implementing the clean initialization of inherited class instances.<br/>
		/// The base implementation sets the default values.<br/>
		/// Inherited classes are able to override this method to set their specific default values.
		/// </remarks>
		protected void Init()
		{
			// These values match the DefaultValue attributes of the properties, which the designer
			// uses to decide what to serialize.
			proxySettings = new FtpProxySettings();
			dataConnection = null;

			passiveMode = false;
			transferMode = FtpTransferMode.Stream;
			transferStructure = FtpTransferStructure.File;
			transferType = FtpTransferType.Binary;
			resourcePos = 0;
			updateCount = 0;
			dataPortBegin = 0;
			dataPortEnd = 0;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Ftp"/> class.
		/// </summary>
		public Ftp()
		{
			Init();
		}

		/// <summary>
		/// Initializes a new secured FTP session by using the AUTH command. Overridden.
		/// </summary>
		public override void StartTls()
		{
			// AUTH TLS must be answered with 234 before the handshake starts on the control
			// connection.
			SendCommandSync("AUTH TLS", new int[] { 234 });
			base.StartTls();
		}

		/// <summary>
		/// Gets a list of files in the current directory.
		/// </summary>
		/// <returns>The text array containing the list of files.</returns>
		public string[] GetList()
		{
			return GetList(string.Empty, true);
		}

		/// <summary>
		/// Gets a list of files on the server pointed to by param.
		/// </summary>
		/// <param name="param">A directory name to list.</param>
		/// <returns>The text array containing the list of files.</returns>
		public string[] GetList(string param)
		{
			return GetList(param, true);
		}

		/// <summary>
		/// Gets a list of files on the server pointed to by param.
		/// If detail is false, returns only a short list of files;
		/// otherwise, returns a detailed listing.
		/// </summary>
		/// <param name="param">A directory name to list.</param>
		/// <param name="details">True if all details are required.</param>
		/// <returns>The text array containing the list of files.</returns>
		public string[] GetList(string param, bool details)
		{
			// Listings always write from the start of the stream; -1 means no read limit.
			resourcePos = 0;
			using (StringStream stream = new StringStream(string.Empty)) 
			{
				if (details) 
				{
					InternalGetData(String.Format("LIST {0}", param), stream, -1, 0);
				}
				else 
				{
					InternalGetData(String.Format("NLST {0}", param), stream, -1, 0);
				}

				return StringUtils.GetStringArray(stream.DataString);
			}
		}

		/// <summary>
		/// Gets a detailed directory listing on the server and raises
		/// <see cref="DirectoryListing"/> event for each directory entry.
		/// </summary>
		public void GetDirectoryListing()
		{
			GetDirectoryListing(string.Empty);
		}

		/// <summary>
		/// Gets a detailed directory listing on the server pointed to by param and
		/// raises <see cref="DirectoryListing"/> event for each directory entry.
		/// </summary>
		/// <param name="param">A directory name to list.</param>
		public void GetDirectoryListing(string param)
		{
			string[] list = GetList(param, true);
			ParseDirectoryListing(list);
		}


		/// <summary>
		/// Gets a list of help lines from the server.
		/// </summary>
		/// <returns>The text array containing the list of help lines.</returns>
		public string[] GetHelp()
		{
			return GetHelp(string.Empty);
		}

		/// <summary>
		/// Gets a part of the help line from the server.
		/// </summary>
		/// <param name="command">The command to retrieve help information for.</param>
		/// <returns>The text array containing the list of help lines.</returns>
		public string[] GetHelp(string command)
		{
			SendCommandSync("HELP {0}", new int[] { 211, 
												  214 }, command);

			// The last line is dropped when it contains "HELP", leaving only the help text.
			if ((Response.Count > 0) && (Response[Response.Count - 1].IndexOf("HELP") >= 0)) 
			{
				Response.RemoveAt(Response.Count - 1);
			}
			return Response.ToArray();
		}

				
		/// <summary>
		/// Gets the size in bytes of the file on the server.
		/// </summary>
		/// <param name="fileName">The file name to get the size of.</param>
		/// <returns>The size of the specified file.</returns>
		public long GetFileSize(string fileName) 
		{
			// TYPE is set first because the size a server reports for SIZE depends on the transfer
			// type.
			SendCommandSync("TYPE {0}", new int[] { 200 }, TransferTypes[(int) TransferType]);
			SendCommandSync("SIZE {0}", new int[] { 213 }, fileName);
			return ParseFileSize();
		}

		/// <summary>
		/// Checks whether the specified file exists on the server.
		/// </summary>
		/// <param name="fileName">The file name to be checked.</param>
		/// <returns>True if the file exists; otherwise false.</returns>
		public bool FileExists(string fileName) 
		{
			try 
			{
				SendCommandSync("TYPE {0}", new int[] {200}, TransferTypes[(int) TransferType]);
				// 550 is taken as "no such file" instead of an error. If SIZE fails with
				// SocketError, the name is checked with NLST instead, comparing only the first
				// entry's name, case-insensitively.
				SendCommandSync("SIZE {0}", new int[] {213, 550}, fileName);
				return LastResponseCode != 550;
			}
			catch (SocketError) 
			{
				string[] list = GetList(fileName, false);
				return list != null && list.Length > 0 && string.Compare(GetFtpFileName(list[0].Trim()),
					GetFtpFileName(fileName.Trim()), true, System.Globalization.CultureInfo.InvariantCulture) == 0;
			}
		}


		/// <summary>
		/// Downloads a file from a FTP-server.
		/// </summary>
		/// <param name="sourceFile">The file name on a FTP-server to download.</param>
		/// <param name="destinationFile">The file name on the client to download the file to.</param>
		public void GetFile(string sourceFile, string destinationFile)
		{
			// FileMode.Create truncates an existing file, so the download starts at offset 0.
			using (Stream fileStream = new FileStream(destinationFile, FileMode.Create, FileAccess.Write, FileShare.Read)) 
			{
				GetFile(sourceFile, fileStream);
			}
		}

		/// <summary>
		/// Downloads a file from a FTP-server.
		/// </summary>
		/// <param name="fileName">The file name on a FTP-server to download.</param>
		/// <param name="destination">The output stream to download the file to.</param>
		public void GetFile(string fileName, Stream destination) 
		{
			lock (this) 
			{
				// The download resumes from the stream's current position: a stream at 4096 makes
				// REST 4096 go out before RETR.
				resourcePos = destination.Position;
			}
			InternalGetData(String.Format("RETR {0}", fileName), destination, -1, GetFileSizeIfNeed(fileName));
		}

		/// <summary>
		/// Continues a file download from the specified position and
		/// download the specified amount of data; appends the data to the end of the target stream if required.
		/// </summary>
		/// <param name="fileName">The file name on a FTP-server to download.</param>
		/// <param name="destination">The input stream to download the file to.</param>
		/// <param name="position">The position of data in the target stream to start writing from.</param>
		/// <param name="size">The size of data (in bytes) to download.</param>
		public void GetFile(string fileName, Stream destination, long position, long size) 
		{
			lock (this) 
			{
				// The destination is pre-extended to cover the range: position 1000 and size 500
				// give a length of at least 1500. size limits the bytes read and leads to ABOR
				// afterwards.
				if (destination.Length < position + size) 
				{
					destination.SetLength(position + size);
				}
				resourcePos = position;
			}
			InternalGetData(String.Format("RETR {0}", fileName), destination, size, GetFileSizeIfNeed(fileName));
		}

		/// <summary>
		/// Uploads a file to a FTP-server.
		/// </summary>
		/// <param name="sourceFile">The file name on the client to upload.</param>
		/// <param name="destinationFile">The destination file name on a FTP-server.</param>
		public void PutFile(string sourceFile, string destinationFile)
		{
			using (Stream fileStream = new FileStream(sourceFile, FileMode.Open, FileAccess.Read, FileShare.Read)) 
			{
				PutFile(destinationFile, fileStream); 
			}
		}

		/// <summary>
		/// Uploads a data to a FTP-server.
		/// </summary>
		/// <param name="fileName">The destination file name on a FTP-server.</param>
		/// <param name="source">The input stream which provides data to upload.</param>
		public void PutFile(string fileName, Stream source)
		{
			// The whole source is sent from its start, and STOR replaces the remote file.
			resourcePos = 0;
			InternalPutData("STOR " + fileName, source, -1);
		}

		/// <summary>
		/// Uploads a part of data to a FTP-server.
		/// </summary>
		/// <param name="fileName">The destination file name on a FTP-server.</param>
		/// <param name="source">The input stream which provides data to be uploaded.</param>
		/// <param name="position">Input stream position to start uploading from.</param>
		/// <param name="size">The amount of data to be uploaded, in bytes.</param>
		public void PutFile(string fileName, Stream source, long position, long size)
		{
			// A nonzero position sends REST with that offset followed by APPE, and sending starts
			// at that source position. Position 0 uses plain STOR.
			resourcePos = position;
			InternalPutData((position > 0 ? "APPE " : "STOR ") + fileName, source, size);
		}

		/// <summary>
		/// Appends data to the existing file on a FTP-server.
		/// </summary>
		/// <param name="fileName">The destination file name on a FTP-server.</param>
		/// <param name="source">The input stream which provides data to append.</param>
		public void AppendFile(string fileName, Stream source)
		{
			resourcePos = 0;
			InternalPutData("APPE " + fileName, source, -1);
		}

		/// <summary>
		/// Uploads a data to a new unique named filer on a FTP-server.
		/// </summary>
		/// <param name="source">The input stream which provides data to upload.</param>
		public void PutUniqueFile(Stream source)
		{
			resourcePos = 0;
			InternalPutData("STOU", source, -1);
		}

		/// <summary>
		/// Provides a FXP transfer of the source file on the current site
		/// directly to another site.
		/// </summary>
		/// <param name="sourceFile">The file on the source site.</param>
		/// <param name="destinationFile">The destination file name on the destination site.</param>
		/// <param name="destinationSite">The destination <see cref="Ftp"/> instance.</param>
		public void FxpGetFile(string sourceFile, string destinationFile, Ftp destinationSite)
		{
			InternalFxpOperation("STOR", sourceFile, destinationFile, this, destinationSite);
		}

		/// <summary>
		/// Provides a FXP transfer of a file on the source site
		/// directly to the current site.
		/// </summary>
		/// <param name="sourceFile">The file on the source site.</param>
		/// <param name="destinationFile">The destination file name on the current site.</param>
		/// <param name="sourceSite">The source <see cref="Ftp"/> instance.</param>
		public void FxpPutFile(string sourceFile, string destinationFile, Ftp sourceSite)
		{
			InternalFxpOperation("STOR", sourceFile, destinationFile, sourceSite, this);
		}

		/// <summary>
		/// Provides a FXP transfer of a file on the source site
		/// directly to the current site, appending it to the destination file.
		/// </summary>
		/// <param name="sourceFile">The file on the source site.</param>
		/// <param name="destinationFile">The destination file name on the current site.</param>
		/// <param name="sourceSite">The source <see cref="Ftp"/> instance.</param>
		public void FxpAppendFile(string sourceFile, string destinationFile, Ftp sourceSite)
		{
			InternalFxpOperation("APPE", sourceFile, destinationFile, sourceSite, this);
		}

		/// <summary>
		/// Provides a FXP transfer of a file on the source site
		/// directly to the current site with a unique name.
		/// </summary>
		/// <param name="sourceFile">The file on the source site.</param>
		/// <param name="sourceSite">The source <see cref="Ftp"/> instance.</param>
		public void FxpPutUniqueFile(string sourceFile, Ftp sourceSite)
		{
			InternalFxpOperation("STOU", sourceFile, string.Empty, sourceSite, this);
		}


		/// <summary>
		/// Renames a file on a FTP-server.
		/// </summary>
		/// <param name="currentName">The existing file name.</param>
		/// <param name="newName">The new file name.</param>
		public void Rename(string currentName, string newName)
		{
			// RNTO must directly follow an accepted RNFR (350).
			SendCommandSync("RNFR {0}", new int[] { 350 }, currentName);
			SendCommandSync("RNTO {0}", new int[] { 250 }, newName);
		}

		/// <summary>
		/// Deletes a file on a FTP-server.
		/// </summary>
		/// <param name="fileName">The file name to be deleted.</param>
		public void Delete(string fileName)
		{
			SendCommandSync("DELE {0}", new int[] { 250 }, fileName);
		}

		/// <summary>
		/// Changes the current directory on a FTP-server.
		/// </summary>
		/// <param name="newDir">The directory name to change the current one to.</param>
		public void ChangeCurrentDir(string newDir)
		{
			SendCommandSync("CWD {0}", new int[] {200,
												  250}, newDir);
		}
		/// <summary>
		/// Changes the current directory to the parent directory on a FTP-server.
		/// </summary>
		public void ChangeToParentDir()
		{
			SendCommandSync("CDUP", new int[] {200, 
												   250});
		}

		/// <summary>
		/// Creates a new directory on a FTP-server.
		/// </summary>
		/// <param name="newDir">The directory name to create.</param>
		public void MakeDir(string newDir)
		{
			SendCommandSync("MKD {0}", new int[] {257, 
												  250}, newDir);
		}

		/// <summary>
		/// Deletes a directory on a FTP-server.
		/// </summary>
		/// <param name="dir">The directory name to be deleted.</param>
		public void RemoveDir(string dir)
		{
			SendCommandSync("RMD {0}", new int[] {250}, dir);
		}


		/// <summary>
		/// Stops data transmission between the server and the connected client.
		/// </summary>
		public void Abort()
		{
			// Acts only while a transfer holds dataConnection. ABOR goes out on the control
			// connection, then the data side is aborted, so the running transfer sees IsAborted.
			if (Active && dataConnection != null) 
			{
				SendCommand("ABOR");
				dataConnection.Abort();
			}
		}


		/// <summary>
		/// Issues a NOOP-command on a FTP-server.
		/// </summary>
		public void Noop()
		{
			//No OPeration
			SendCommandSync("NOOP", new int[] { 200 });
		}


		/// <summary>
		/// Sets a file permissions to the file on a FTP-server.
		/// </summary>
		/// <param name="fileName">The file name.</param>
		/// <param name="owner">Owner permissions.</param>
		/// <param name="group">Group permissions.</param>
		/// <param name="other">The rest of users permissions.</param>
		public void SetFilePermissions(string fileName, FtpFilePermissions owner,
			FtpFilePermissions group, FtpFilePermissions other)
		{
			// Each class is written as one number: owner 7, group 5 and other 5 give "SITE CHMOD
			// 755 name".
			string sp = String.Format("{0}{1}{2}", (int) owner, (int) group, (int) other);
			SendCommandSync("SITE CHMOD {0} {1}", new int[] { 200 }, sp, fileName);
		}


		/// <summary>
		/// Gets the full current directory peth.
		/// </summary>
		[Browsable(false)]
		public string CurrentDir
		{
			get 
			{
				//print current working directory - returns the current directory of the host.
				SendCommandSync("PWD", new int[] { 257 });
				// The 257 reply quotes the path: `257 "/pub" is current` gives /pub. A reply
				// without two quotes gives an empty string.
				string response = Response.ToString();
				int stPos = response.IndexOf('"');
				if (stPos >= 0) 
				{
					int endPos = response.IndexOf('"', stPos + 1);
					if (endPos > stPos)
					{
						return response.Substring(stPos + 1, endPos - stPos - 1);
					}
				}

				return string.Empty;
			}
		}
		
		/// <summary>
		/// Sets or gets the transfer mode for the FTP client.
		/// </summary>
		[DefaultValue(FtpTransferMode.Stream)]
		public FtpTransferMode TransferMode
		{
			get 
			{
				return transferMode;
			}
			set 
			{
				// Changes are ignored while UseTls is anything but None.
				if (UseTls == ClientTlsMode.None && transferMode != value) 
				{
					transferMode = value;
					OnChanged(new PropertyChangedEventArgs("TransferMode"));
				}
			}
		}

		/// <summary>
		/// Sets or gets the transfer structure for the FTP client.
		/// </summary>
		[DefaultValue(FtpTransferStructure.File)]
		public FtpTransferStructure TransferStructure
		{
			get 
			{
				return transferStructure;
			}
			set 
			{
				if (transferStructure != value) 
				{
					transferStructure = value;
					OnChanged(new PropertyChangedEventArgs("TransferStructure"));
				}
			}
		}


		/// <summary>
		/// Sets or gets the passive mode for the FTP client.
		/// </summary>
		[DefaultValue(false)]
		public bool PassiveMode
		{
			get 
			{
				return passiveMode;
			}
			set 
			{
				if (passiveMode != value) 
				{
					passiveMode = value;
					OnChanged(new PropertyChangedEventArgs("PassiveMode"));
				}
			}
		}

		/// <summary>
		/// Sets or gets the transfer type for the FTP client.
		/// </summary>
		[DefaultValue(FtpTransferType.Binary)]
		public FtpTransferType TransferType
		{
			get 
			{
				return transferType;
			}
			set 
			{
				if (transferType != value) 
				{
					transferType = value;
					OnChanged(new PropertyChangedEventArgs("TransferType"));
				}
			}
		}

		/// <summary>
		/// Sets or gets proxy settings.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public FtpProxySettings ProxySettings
		{
			get 
			{
				return proxySettings;
			}
		}

		/// <summary>
		/// Sets or gets whether a FTP session needs to protect data on the channel.
		/// </summary>
		[DefaultValue(false)]
		public bool DataProtection 
		{
			get
			{
				return dataProtection;
			}
			set
			{
				if (dataProtection != value)
				{
					dataProtection = value;
					OnChanged(new PropertyChangedEventArgs("DataProtection"));
				}
			}
		}

		/// <summary>
		/// Gets or sets the starting port number that the data port socket will be bound to.
		/// If this property or <see cref="DataPortEnd"/> equals zero (default) a client declares a port number automatically.
		/// Use this property to create firewall filter.
		/// </summary>
		/// <remarks>
		/// Setting both <see cref="DataPortBegin"/> and <see cref="DataPortEnd"/>
		/// binds the data port, declared by the PORT command for the FTP session, to a
		/// port number between <see cref="DataPortBegin"/> and <see cref="DataPortEnd"/>.
		/// </remarks>
		[DefaultValue(0)]
		public int DataPortBegin
		{
			get 
			{
				return dataPortBegin;
			}
			set
			{
				if (dataPortBegin != value) 
				{
					dataPortBegin = value;
					OnChanged(new PropertyChangedEventArgs("DataPortBegin"));
				}
			}
		}

		/// <summary>
		/// Gets or sets the ending port number that the data port socket will be bound to.
		/// If this property or <see cref="DataPortBegin"/> equals zero (default) a client declares a port number automatically.
		/// Use this property to create firewall filter.
		/// </summary>
		/// <remarks>
		/// Setting both <see cref="DataPortBegin"/> and <see cref="DataPortEnd"/>
		/// binds the data port, declared by the PORT command for the FTP session, to a
		/// port number between <see cref="DataPortBegin"/> and <see cref="DataPortEnd"/>.
		/// </remarks>
		[DefaultValue(0)]
		public int DataPortEnd
		{
			get 
			{
				return dataPortEnd;
			}
			set
			{
				if (dataPortEnd != value) 
				{
					dataPortEnd = value;
					OnChanged(new PropertyChangedEventArgs("DataPortEnd"));
				}
			}
		}

		/// <summary>
		/// Occurs when <see cref="FtpProxyType.CustomProxy"/> is set.
		/// </summary>
		/// <remarks>
		/// Handle this event in order to implement CUSTOM PROXY feature.
		/// </remarks>
		public event EventHandler CustomFtpProxy
		{
			add 
			{
				Events.AddHandler(customFtpProxy, value);
			}
			remove 
			{
				Events.RemoveHandler(customFtpProxy, value);
			}
		}

		/// <summary>
		/// Occurs when a response including a file properties is received.
		/// </summary>
		public event DirectoryListingEventHandler DirectoryListing
		{
			add 
			{
				Events.AddHandler(directoryListing, value);
			}
			remove 
			{
				Events.RemoveHandler(directoryListing, value);
			}
		}

		/// <summary>
		/// Signals the component that initialization is beginning.
		/// </summary>
		public void BeginInit()
		{
			// Calls nest, and only the outermost EndInit raises the change notification, with an
			// empty property name standing for all properties.
			updateCount++;
		}

		/// <summary>
		/// Signals the component that initialization is complete. 
		/// </summary>
		public void EndInit()
		{
			// The count never goes below zero.
			if (updateCount > 0) updateCount--;
			if (updateCount == 0) 
			{
				OnChanged(new PropertyChangedEventArgs(string.Empty));
			}
		}
	}
}
