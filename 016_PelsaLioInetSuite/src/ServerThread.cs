/*
 * Runs the TCP listener behind a TcpServer. Start opens a non-blocking listening socket, posts an
 * asynchronous accept and arms a session timer, and Stop undoes these in reverse. Each accepted
 * socket is wrapped in a connection made by the server, given a TLS or plain stream, added to the
 * shared connection list and set reading. Read and write completions are routed back to the
 * server's handlers and events. The socket, the list and the timer are changed under a lock on the
 * server object, so the accept, close and timer callbacks do not interleave their updates.
 */
using System;

namespace PelsaLio.InetSuite
{
	internal class ServerThread : IDisposable
	{
		private System.Collections.ArrayList connections;
		private TcpServer server;
		private System.Net.Sockets.Socket serverSocket;
		private System.Threading.Timer sessionTimer;

		~ServerThread()
		{
			Dispose(false);
		}

		/// <summary>
		/// Dispose(false) from the finalizer does nothing; only an explicit Dispose stops the
		/// listener and closes the connections.
		/// </summary>
		private void Dispose(bool disposing)
		{
			if (disposing)
			{
				Stop();
			}
		}

		private void AcceptCallback(IAsyncResult ar)
		{
			UserConnection connection;
			System.Net.Sockets.Socket tcpSock;

			// The null check is made under the lock, so an accept that completes after
			// CloseServerSocket just returns.
			lock (server)
			{
				if (serverSocket == null)
				{
                    //server is stopped
					return;
				}
				
				connection = null;
				try
				{
					tcpSock = null; 
					try
					{
						tcpSock = serverSocket.EndAccept(ar);
					}
					finally
					{
						// The next accept is posted in finally, so the listener keeps accepting
						// even when EndAccept throws for this socket.
						AcceptConnection();
					}

					connection = server.CreateNewConnection();
					connections.Add(connection);
					if (server.UseTls == ServerTlsMode.Implicit)
					{
						server.AssignTlsStream(connection);
					}
					else
					{
						connection.NetworkStream = new NetworkStream();
					}
					connection.Socket = tcpSock;
					connection.owner = this;
					connection.BatchSize = server.BatchSize;
					connection.BitsPerSec = server.BitsPerSec;

					connection.Ready += new EventHandler(AcceptConnectionDone);
					connection.Accept();

					// The guard runs after Accept, so a blocked peer lands in the catch below,
					// which reports the error and closes the connection.
					if (server.Guard != null)
					{
						if (!server.Guard.Connect(connection.PeerIP, server.Port))
						{
							throw new TcpServerError("Connection is blocked", -302);
						}
					}

					//start reading the incoming commands
					connection.BeginRead(new AsyncCallback(ReadCallback));
					connection.AcceptDone();
				}
				catch (Exception exc)
				{
					server.OnServerError(new ServerErrorEventArgs(connection, exc));
					try
					{
						CloseConnection(connection);
					}
					catch (Exception closeError)
					{
						server.OnServerError(new ServerErrorEventArgs(connection, closeError));
					}
				}
			}
		}

		internal void ReadCallback(IAsyncResult ar)
		{
			UserConnection connection = null;
			try
			{
				connection = (UserConnection)ar.AsyncState;
				// A false EndRead ends the session: the connection is closed instead of being
				// handed to the server.
				if (connection.EndRead(ar))
				{
					//process the command
					server.ReadConnection(connection);
				}
				else
				{
					//close the connection
					CloseConnection(connection);
				}
			}
			catch (Exception exc)
			{
				server.OnServerError(new ServerErrorEventArgs(connection, exc));
			}
		}

		internal void WriteCallback(IAsyncResult ar)
		{
			UserConnection connection = null;
			try
			{
				connection = (UserConnection)ar.AsyncState;
				if (connection.EndWrite(ar))
				{
					server.OnConnectionWrite(new ConnectionEventArgs(connection));
					// needClose lets a final reply finish sending before the connection is closed.
					if (connection.needClose)
					{
						CloseConnection(connection);
					}
				}
			}
			catch (Exception exc)
			{
				server.OnServerError(new ServerErrorEventArgs(connection, exc));
			}
		}

		internal void CloseConnection(UserConnection connection)
		{
			lock(server)
			{
				if (connection != null)
				{
					try
					{
						// Only a connection still in the list raises OnConnectionClosed, so a
						// second close reports nothing, while abort, close and dispose in the
						// finally still run each time.
						if (connections.IndexOf(connection) > -1)
						{
							try
							{
								server.OnConnectionClosed(new ConnectionEventArgs(connection));
							}
							finally
							{
								connections.Remove(connection);
							}
						}
					}
					finally
					{
						connection.Abort();
						connection.Close(true);
						connection.Dispose();
					}
				}
			}
		}

		private void AcceptConnectionDone(object sender, EventArgs e)
		{
			UserConnection connection = (UserConnection)sender;
			server.OnConnectionAccepted(new ConnectionEventArgs(connection));
			// The handler is removed after it fires, so the accepted event is raised once per
			// connection.
			connection.Ready -= new EventHandler(AcceptConnectionDone);
		}

		private void AcceptConnection()
		{
			lock (server)
			{
				if (serverSocket != null)
				{
					serverSocket.BeginAccept(new AsyncCallback(AcceptCallback), this);
				}
			}
		}

		private void OpenServerSocket()
		{
            if (server.Port <= 0) throw new SocketError("Invalid port number", -3);

			try
			{
				serverSocket = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
				serverSocket.Blocking = false;
				System.Net.EndPoint local = NetworkStream.CreateEndPoint(server.LocalBindingIP, server.Port);
				serverSocket.Bind(local);

				// MaxConnectionQueue is the listen backlog of pending connections.
				serverSocket.Listen(server.MaxConnectionQueue);
			}
            catch (System.Net.Sockets.SocketException exc)
            {
                throw new SocketError(exc.Message, exc.ErrorCode, exc);
            }
		}

		private void CloseServerSocket()
		{
			lock (server)
			{
				if (serverSocket != null)
				{
					serverSocket.Close();
					serverSocket = null;
				}
			}
		}

		private void ClearConnections()
		{
			lock (server)
			{
				// The walk is backward because CloseConnection removes entries from this same
				// list.
				for (int i = Connections.Count - 1; i >= 0; i--)
				{
					CloseConnection((UserConnection)Connections[i]);
				}
			}
		}

		private void SessionTimerCallback(object state)
		{
            // A timeout set to zero or below after Start stops the timer at its next firing.
            if (server.SessionTimeOut < 1)
			{
				StopSessionTimer();
				return;
			}

			lock (server)
			{
                int interval = server.SessionTimeOut;
				int ticks = Environment.TickCount;

				for (int i = Connections.Count - 1; i >= 0; i--)
				{
					UserConnection conn = (UserConnection)Connections[i];
					int idle = ticks - conn.TimeTicks;
                    // A connection within 5000 ms of the limit is closed. For example, with a
                    // 60000 timeout, idle 56000 gives 61000 > 60000 and closes, while idle 20000
                    // leaves 40000 as the next interval.
                    if (idle + 5000 > server.SessionTimeOut)
					{
						CloseConnection(conn);
					}
					else
					{
						if (server.SessionTimeOut - idle < interval) interval = server.SessionTimeOut - idle;
					}
				}

				if (sessionTimer != null)
				{
					// A period of 0 makes the timer one-shot, so each callback schedules the next
					// run, never sooner than 5000 ms.
					sessionTimer.Change(Math.Max(5000, interval), 0);
				}
			}
		}

		private void StartSessionTimer()
		{
			lock (server)
			{
				StopSessionTimer();

                if (server.SessionTimeOut > 0)
                {
                    sessionTimer = new System.Threading.Timer(new System.Threading.TimerCallback(SessionTimerCallback), null, server.SessionTimeOut, 0);
                }
			}
		}

		private void StopSessionTimer()
		{
			lock (server)
			{
				if (sessionTimer != null)
				{
					sessionTimer.Dispose();
					sessionTimer = null;
				}
			}
		}

		public ServerThread(TcpServer server)
		{
			this.connections = new System.Collections.ArrayList();
			this.serverSocket = null;
			this.server = server;
		}

		public void Start()
		{
			OpenServerSocket();
			AcceptConnection();
			StartSessionTimer();
		}

		public void Stop()
		{
			StopSessionTimer();
			CloseServerSocket();
			ClearConnections();
		}

		
		public System.Collections.ArrayList Connections
		{
			get { return connections; }
		}

		#region IDisposable Members

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		#endregion
	}
}
