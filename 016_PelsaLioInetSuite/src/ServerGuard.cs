using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Threading;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// ServerGuard protects servers against hacking.
	/// </summary>
	/// <remarks>
	/// This component checks the IP address and the username on every connect and login, and decides whether to allow or block.
	/// </remarks>
	[ToolboxBitmap(typeof(ServerGuard), "ServerGuard.bmp")]
	public class ServerGuard: Component
	{
		/// <summary>
		/// Keys into the component's EventHandlerList, one per event. The add, remove and On...
		/// members of an event must all use the same key.
		/// </summary>
		private static readonly object connectionAllowed = new object ();
		private static readonly object connectionBlocked = new object ();
		private static readonly object connectionAdded = new object ();
		private static readonly object connectionRemoved = new object ();
		private static readonly object canConnect = new object ();
		private static readonly object userLocked = new object ();
		private static readonly object userAdded = new object ();
		private static readonly object userRemoved = new object ();
		private static readonly object getDelay = new object ();
		private static readonly object canLogin = new object ();

		private GuardConnectionLimit connectionLimit;
		private GuardLoginDelay loginDelay;
		private bool allowWhiteListOnly;
		private bool enableConnectCheck;
		private bool enableLoginCheck;
		private GuardConnectionInfoList connections;
		private GuardUserInfoList users;
		private string[] whiteIPListStr;
		private string[] blackIPListStr;
		private string[] lockedUsersStr;
		private Hashtable whiteIPList;
		private Hashtable blackIPList;
		private Hashtable lockedUsers;

		/// <summary>
		/// Replaces the last dot-separated part with "*", so "a.b.c.d" becomes "a.b.c.*" and
		/// matches a list entry written that way. Null, empty or dotless input comes back
		/// unchanged.
		/// </summary>
		private string GetWildcardIP(string ip)
		{
			if (StringUtils.IsEmpty(ip))
			{
				return ip;
			}

			int pos = ip.LastIndexOf(".");
			if (pos > -1)
			{
				return ip.Substring(0, pos) + ".*";
			}
			return ip;
		}

		/// <summary>
		/// Called to calculate the login delay.
		/// </summary>
		/// <param name="user">The user.</param>
		protected virtual int GetLoginDelay (GuardUserInfo user)
		{
			// Login calls this while holding the lock on this object. Locking the user as well
			// keeps the read-modify-write of Delay in one step.
			lock (user)
			{
				GuardGetDelayEventArgs e = new GuardGetDelayEventArgs (user);
				OnGetDelay (e);
				// A handled GetDelay supplies the delay, and it is stored so that later
				// incremental delays build on it.
				if (e.Handled)
				{
					user.Delay = e.Delay;
					return e.Delay;
				}

				int fDelay = 0;
				if (LoginDelay.IsRandom && (LoginDelay.Min < LoginDelay.Max))
				{
					Random randomGen = new Random ();
					// Random.Next excludes its upper bound, so this part lies in Min..Max-1. When
					// Min >= Max this part stays 0.
					fDelay = randomGen.Next (LoginDelay.Min, LoginDelay.Max);
				}
				if (LoginDelay.IsIncremental)
				{
					// The stored Delay already holds earlier random parts, so delays grow with
					// each failure. With random off and Increment 1000, failures wait 1000, 2000,
					// 3000 ms.
					fDelay += user.Delay + LoginDelay.Increment;
				}
				// If neither option is set the stored delay falls back to 0.
				user.Delay = fDelay;
				return fDelay;
			}
		}

		/// <summary>
		/// Raised when the connection is allowed.
		/// </summary>
		/// <param name="e">An <see cref="T:PelsaLio.InetSuite.GuardConnectionEventArgs"></see> object that contains the event data.</param>
		protected virtual void OnConnectionAllowed (GuardConnectionEventArgs e)
		{
			GuardConnectionEventHandler eh = (GuardConnectionEventHandler) Events[connectionAllowed];
			if (eh != null)
			{
				eh (this, e);
			}
		}

		/// <summary>
		/// Raised when the connection is blocked.
		/// </summary>
		/// <param name="e">An <see cref="T:PelsaLio.InetSuite.GuardConnectionEventArgs"></see> object that contains the event data.</param>
		protected virtual void OnConnectionBlocked (GuardConnectionEventArgs e)
		{
			GuardConnectionEventHandler eh = (GuardConnectionEventHandler) Events[connectionBlocked];
			if (eh != null)
			{
				eh (this, e);
			}
		}

		/// <summary>
		/// Raised when a new client are added to the client list.
		/// </summary>
		/// <param name="e">An <see cref="T:PelsaLio.InetSuite.GuardConnectionEventArgs"></see> object that contains the event data.</param>
		protected virtual void OnConnectionAdded (GuardConnectionEventArgs e)
		{
			GuardConnectionEventHandler eh = (GuardConnectionEventHandler) Events[connectionAdded];
			if (eh != null)
			{
				eh (this, e);
			}
		}

		/// <summary>
		/// Raised when a client are deleted from the client list.
		/// </summary>
		/// <param name="e">An <see cref="T:PelsaLio.InetSuite.GuardConnectionEventArgs"></see> object that contains the event data.</param>
		protected virtual void OnConnectionRemoved (GuardConnectionEventArgs e)
		{
			GuardConnectionEventHandler eh = (GuardConnectionEventHandler) Events[connectionRemoved];
			if (eh != null)
			{
				eh (this, e);
			}
		}

		/// <summary>
		/// Raised when the component needs to decide whether the user is allowed to connect.
		/// </summary>
		/// <param name="e">An <see cref="T:PelsaLio.InetSuite.GuardCanConnectEventArgs"></see> object that contains the event data.</param>
		protected virtual void OnCanConnect (GuardCanConnectEventArgs e)
		{
			GuardCanConnectEventHandler eh = (GuardCanConnectEventHandler) Events[canConnect];
			if (eh != null)
			{
				eh (this, e);
			}
		}

		/// <summary>
		/// Raised when a locked user trying to log in.
		/// </summary>
		/// <param name="e">An <see cref="T:PelsaLio.InetSuite.GuardUserEventArgs"></see> object that contains the event data.</param>
		protected virtual void OnUserLocked (GuardUserEventArgs e)
		{
			GuardUserEventHandler eh = (GuardUserEventHandler) Events[userLocked];
			if (eh != null)
			{
				eh (this, e);
			}
		}

		/// <summary>
		/// Raised when a new user are added to the user list.
		/// </summary>
		/// <param name="e">An <see cref="T:PelsaLio.InetSuite.GuardUserEventArgs"></see> object that contains the event data.</param>
		protected virtual void OnUserAdded (GuardUserEventArgs e)
		{
			GuardUserEventHandler eh = (GuardUserEventHandler) Events[userAdded];
			if (eh != null)
			{
				eh (this, e);
			}
		}

		/// <summary>
		/// Raised when a user are deleted from the user list.
		/// </summary>
		/// <param name="e">An <see cref="T:PelsaLio.InetSuite.GuardUserEventArgs"></see> object that contains the event data.</param>
		protected virtual void OnUserRemoved (GuardUserEventArgs e)
		{
			GuardUserEventHandler eh = (GuardUserEventHandler) Events[userRemoved];
			if (eh != null)
			{
				eh (this, e);
			}
		}

		/// <summary>
		/// Raised when the login delay should be calculated.
		/// </summary>
		/// <param name="e">An <see cref="T:PelsaLio.InetSuite.GuardGetDelayEventArgs"></see> object that contains the event data.</param>
		protected virtual void OnGetDelay (GuardGetDelayEventArgs e)
		{
			GuardGetDelayEventHandler eh = (GuardGetDelayEventHandler) Events[getDelay];
			if (eh != null)
			{
				eh (this, e);
			}
		}

		/// <summary>
		/// Raised when the component needs to decide whether the user is allowed to login.
		/// </summary>
		/// <param name="e">An <see cref="T:PelsaLio.InetSuite.GuardCanLoginEventArgs"></see> object that contains the event data.</param>
		protected virtual void OnCanLogin (GuardCanLoginEventArgs e)
		{
			GuardCanLoginEventHandler eh = (GuardCanLoginEventHandler) Events[canLogin];
			if (eh != null)
			{
				eh (this, e);
			}
		}

		/// <summary>
		/// Creates a new instance of the ServerGuard class.
		/// </summary>
		public ServerGuard ()
			: base ()
		{
			connectionLimit = new GuardConnectionLimit ();
			loginDelay = new GuardLoginDelay ();

			connections = new GuardConnectionInfoList ();
			users = new GuardUserInfoList ();

			whiteIPList = new Hashtable ();
			blackIPList = new Hashtable ();
			lockedUsers = new Hashtable ();

			// Both checks are on by default, matching their DefaultValue(true) attributes.
			enableConnectCheck = true;
			enableLoginCheck = true;
		}

		/// <summary>
		/// Decides whether the use is allowed to connect.
		/// </summary>
		/// <param name="ip">The IP address.</param>
		/// <param name="port">The user's port.</param>
		public virtual bool Connect (string ip, int port)
		{
			// With checks off every caller is allowed, no event is raised and no attempt is
			// counted.
			if (!EnableConnectCheck)
			{
				return true;
			}

			// The same lock guards the list setters, so list lookups and the connection list are
			// not changed mid-check.
			lock (this)
			{
				// TickCount is in milliseconds and wraps after about 24.9 days. In the default
				// unchecked context the int subtraction below still gives the right elapsed time
				// across a wrap, as long as the gap stays under that span.
				int time = Environment.TickCount;

				GuardCanConnectEventArgs e = new GuardCanConnectEventArgs (ip, port, time);
				// A handled CanConnect decides alone. The empty-address rule and all three lists
				// are skipped, and no attempt is recorded.
				OnCanConnect (e);
				if (e.Handled)
				{
					return e.Allowed;
				}

				if (StringUtils.IsEmpty (ip))
				{
					OnConnectionBlocked (new GuardConnectionEventArgs (ip, port, time));
					return false;
				}

				// The black list is checked before the white list, so an address on both lists is
				// blocked. Each check raises its own event before returning.
				if (IsBlackListed (ip, port, time))
				{
					return false;
				}

				if (IsWhiteListed (ip, port, time))
				{
					return true;
				}

				// Returns false without raising ConnectionBlocked.
				if (allowWhiteListOnly)
				{
					return false;
				}

				GuardConnectionInfo connection = null;
				// Walking backward lets RemoveAt drop expired entries without skipping the next
				// one. The sweep purges expired entries of every address, not only this one, so
				// the list cannot grow without bound.
				for (int i = connections.Count - 1; i > -1; i--)
				{
					GuardConnectionInfo conn = connections [i];

					if ((time - conn.Time) < ConnectionLimit.Period)
					{
						if (conn.IP == ip)
						{
							connection = conn;
						}
					}
					else
					{
						connections.RemoveAt (i);
						OnConnectionRemoved (new GuardConnectionEventArgs (conn.IP, conn.Port, conn.Time));
					}
				}

				if (connection == null)
				{
					connection = new GuardConnectionInfo (ip, port, time);
					connections.Add (connection);
					OnConnectionAdded (new GuardConnectionEventArgs (ip, port, time));
				}

				// Allowed while the value returned by NewAttempt does not exceed
				// ConnectionLimit.Max. Once it does, the address stays blocked until its entry is
				// older than Period and is swept out above.
				bool ret = (connection.NewAttempt () <= ConnectionLimit.Max);
				if (ret)
				{
					OnConnectionAllowed (new GuardConnectionEventArgs (ip, port, time));
				}
				else
				{
					OnConnectionBlocked (new GuardConnectionEventArgs (ip, port, time));
				}
				return ret;
			}
		}

		/// <summary>
		/// Decides whether the use is allowed to connect.
		/// </summary>
		/// <param name="ip">The IP address.</param>
		/// <param name="port">The user's port.</param>
		public bool Connect (IPAddress ip, int port)
		{
			return Connect (Connection.GetIPAddressStr (ip), port);
		}

		/// <summary>
		/// Checks if the user is allowed to log in and punishes if he's not.
		/// </summary>
		/// <param name="userName">The user name.</param>
		/// <param name="ip">The IP address.</param>
		/// <param name="isAuthorized">Pass False if the login was NOT successfull.</param>
		/// <param name="port">The user's port.</param>
		public virtual bool Login (string userName, bool isAuthorized, string ip, int port)
		{
			// With checks off the caller's result passes through unchanged and no delay is
			// applied.
			if (!EnableLoginCheck)
			{
				return isAuthorized;
			}

			int time = Environment.TickCount;

			int fDelay = 0;

			lock (this)
			{
				GuardCanLoginEventArgs e = new GuardCanLoginEventArgs (userName, ip, port, time);
				OnCanLogin (e);
				// A handled CanLogin returns its own answer regardless of isAuthorized, and no
				// delay is applied.
				if (e.Handled)
				{
					return e.Allowed;
				}

				// Black-listed addresses and locked names are refused even with correct
				// credentials. No delay is applied to them.
				if (IsBlackListed (ip, port, time))
				{
					return false;
				}

				if (IsLockedUser (userName, ip, port, time))
				{
					return false;
				}

				GuardUserInfo existingUser = null;

				for (int i = users.Count - 1; i > -1; i--)
				{
					GuardUserInfo user = users [i];

					// Entries are keyed by user name plus address. The same name failing from two
					// addresses builds two independent delays.
					if ((user.UserName == userName) && (user.IP == ip))
					{
						// A successful login drops the failure history for this pair, so the next
						// failure starts from a zero delay.
						if (isAuthorized)
						{
							users.RemoveAt (i);
							OnUserRemoved (new GuardUserEventArgs (userName, ip, port, time));
						}
						else
						{
							existingUser = user;
						}
					}
				}

				if (isAuthorized)
				{
					return true;
				}

				if (existingUser == null)
				{
					existingUser = new GuardUserInfo (userName, ip, port, time);
					users.Add (existingUser);
					OnUserAdded (new GuardUserEventArgs (userName, ip, port, time));
				}

				fDelay = GetLoginDelay (existingUser);
			}

			// The sleep runs after the lock is released, so one delayed failure does not hold up
			// other Connect or Login calls.
			if (fDelay > 0)
			{
				Thread.Sleep (fDelay);
			}

			// Only false reaches this line, so a failed login is reported only after the delay.
			return isAuthorized;
		}

		/// <summary>
		/// Checks if the user is allowed to log in and punishes if he's not.
		/// </summary>
		/// <param name="userName">The user name.</param>
		/// <param name="ip">The IP address.</param>
		/// <param name="isAuthorized">Pass False if the login was NOT successfull.</param>
		/// <param name="port">The user's port.</param>
		public bool Login (string userName, bool isAuthorized, IPAddress ip, int port)
		{
			return Login (userName, isAuthorized, Connection.GetIPAddressStr (ip), port);
		}

		/// <summary>
		/// Resets the protection: removes all users and clients from the lists.
		/// </summary>
		public virtual void Reset ()
		{
			// Only tracked attempts and failure delays are cleared. White, black and locked lists
			// are kept.
			Connections.Clear ();
			Users.Clear ();
		}

		/// <summary>
		/// Checks if the specified IP address is black-listed.
		/// </summary>
		/// <param name="ip">The IP address to check.</param>
		/// <param name="port">The port of the user with the IP address.</param>
		/// <param name="time">The time of the check.</param>
		/// <returns>Returns True, if the specified IP address is black-listed, otherwise returns False.</returns>
		public bool IsBlackListed (string ip, int port, int time)
		{
			if ((blackIPList.ContainsKey (ip)) || (blackIPList.ContainsKey (GetWildcardIP (ip))))
			{
				OnConnectionBlocked (new GuardConnectionEventArgs (ip, port, time));
				return true;
			}
			return false;
		}

		/// <summary>
		/// Checks if the specified IP address is white-listed.
		/// </summary>
		/// <param name="ip">The IP address to check.</param>
		/// <param name="port">The port of the user with the IP address.</param>
		/// <param name="time">The time of the check.</param>
		/// <returns>Returns True, if the specified IP address is white-listed, otherwise returns False.</returns>
		public bool IsWhiteListed (string ip, int port, int time)
		{
			if ((whiteIPList.ContainsKey (ip)) || (whiteIPList.ContainsKey (GetWildcardIP (ip))))
			{
				OnConnectionAllowed (new GuardConnectionEventArgs (ip, port, time));
				return true;
			}
			return false;
		}

		/// <summary>
		/// Checks if the specified username is locked.
		/// </summary>
		/// <param name="userName">The user name to check.</param>
		/// <param name="ip">The IP address of the user.</param>
		/// <param name="port">The port of the user with the IP address.</param>
		/// <param name="time">The time of the check.</param>
		/// <returns>Returns True, if the specified username is locked, otherwise returns False.</returns>
		public bool IsLockedUser (string userName, string ip, int port, int time)
		{
			if (lockedUsers.ContainsKey (userName))
			{
				OnUserLocked (new GuardUserEventArgs (userName, ip, port, time));
				return true;
			}
			return false;
		}

		/// <summary>
		/// Gets the value of limits.
		/// </summary>
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Content)]
		public GuardConnectionLimit ConnectionLimit
		{
			get { return connectionLimit; }
		}

		/// <summary>
		/// Gets the value of login delay.
		/// </summary>
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Content)]
		public GuardLoginDelay LoginDelay
		{
			get { return loginDelay; }
		}

		/// <summary>
		/// Specifies a list of IP addresses that are never protected.
		/// </summary>
		[DefaultValue (null)]
		public string[] WhiteIPList
		{
			get { return whiteIPListStr; }
			set
			{
				// The array is loaded into the Hashtable only here, so later edits to the returned
				// array do not change matching; assign a new array instead. Hashtable.Add throws
				// on a duplicate or null entry. Entries match exactly or in the "a.b.c.*" form.
				whiteIPListStr = value;

				lock (this)
				{
					whiteIPList.Clear ();
					if (whiteIPListStr != null)
					{
						foreach (string ip in whiteIPListStr)
						{
							whiteIPList.Add (ip, ip);
						}
					}
				}
			}
		}

		/// <summary>
		/// Specifies a list of IP addresses that are always rejected.
		/// </summary>
		[DefaultValue (null)]
		public string[] BlackIPList
		{
			get { return blackIPListStr; }
			set
			{
				blackIPListStr = value;

				lock (this)
				{
					// Same loading rules as WhiteIPList: exact or "a.b.c.*" entries; duplicates or
					// null throw.
					blackIPList.Clear ();
					if (blackIPListStr != null)
					{
						foreach (string ip in blackIPListStr)
						{
							blackIPList.Add (ip, ip);
						}
					}
				}
			}
		}

		/// <summary>
		/// Specifies a list of user names that can't login.
		/// </summary>
		[DefaultValue (null)]
		public string[] LockedUsers
		{
			get { return lockedUsersStr; }
			set
			{
				lockedUsersStr = value;

				lock (this)
				{
					// Names are matched exactly with the default Hashtable comparer, so case
					// matters. Duplicates or null throw.
					lockedUsers.Clear ();
					if (lockedUsersStr != null)
					{
						foreach (string userName in lockedUsersStr)
						{
							lockedUsers.Add (userName, userName);
						}
					}
				}
			}
		}

		/// <summary>
		/// When true allows only those users that are in the white list.
		/// </summary>
		[DefaultValue (false)]
		public bool AllowWhiteListOnly
		{
			get { return allowWhiteListOnly; }
			set { allowWhiteListOnly = value; }
		}

		/// <summary>
		/// When true the component checks if the user is allowed to connect.
		/// </summary>
		[DefaultValue (true)]
		public bool EnableConnectCheck
		{
			get { return enableConnectCheck; }
			set { enableConnectCheck = value; }
		}

		/// <summary>
		/// When true the component checks if the user is allowed to log in and punishes if he's not.
		/// </summary>
		[DefaultValue (true)]
		public bool EnableLoginCheck
		{
			get { return enableLoginCheck; }
			set { enableLoginCheck = value; }
		}

		/// <summary>
		/// Gets the connection list: clients are deleted from this list after the connection time limit has passed.
		/// </summary>
		[Browsable (false)]
		public GuardConnectionInfoList Connections
		{
			get { return connections; }
		}

		/// <summary>
		/// Gets the user list: users are deleted from this list as soon as they're authorized.
		/// </summary>
		[Browsable (false)]
		public GuardUserInfoList Users
		{
			get { return users; }
		}

        /// <summary>
        /// Occurs when the server accepts a connection.
        /// </summary>
        public event GuardConnectionEventHandler ConnectionAllowed
		{
			add { Events.AddHandler (connectionAllowed, value); }
			remove { Events.RemoveHandler (connectionAllowed, value); }
		}

        /// <summary>
        /// Occurs when the max connection limit reached and the server blocks a connection.
        /// </summary>
        public event GuardConnectionEventHandler ConnectionBlocked
		{
			add { Events.AddHandler (connectionBlocked, value); }
			remove { Events.RemoveHandler (connectionBlocked, value); }
		}

        /// <summary>
        /// Occurs when a new connection attempt has been made.
        /// </summary>
        public event GuardConnectionEventHandler ConnectionAdded
		{
			add { Events.AddHandler (connectionAdded, value); }
			remove { Events.RemoveHandler (connectionAdded, value); }
		}

        /// <summary>
        /// Occurs when a connection was removed from the allowed connections list after the time limit has expired.
        /// </summary>
        public event GuardConnectionEventHandler ConnectionRemoved
		{
			add { Events.AddHandler (connectionRemoved, value); }
			remove { Events.RemoveHandler (connectionRemoved, value); }
		}

        /// <summary>
        /// Occurs when the server needs to decide whether the client can connect or not.
        /// </summary>
        public event GuardCanConnectEventHandler CanConnect
		{
			add { Events.AddHandler (canConnect, value); }
			remove { Events.RemoveHandler (canConnect, value); }
		}

        /// <summary>
        /// Occurs when a client uses a locked (banned) username to log in.
        /// </summary>
        public event GuardUserEventHandler UserLocked
		{
			add { Events.AddHandler (userLocked, value); }
			remove { Events.RemoveHandler (userLocked, value); }
		}

        /// <summary>
        /// Occurs when a new user is added to the failed login attemps list.
        /// </summary>
        public event GuardUserEventHandler UserAdded
		{
			add { Events.AddHandler (userAdded, value); }
			remove { Events.RemoveHandler (userAdded, value); }
		}

        /// <summary>
        /// Occurs when a user is removed from the failed login attempts list.
        /// </summary>
        public event GuardUserEventHandler UserRemoved
		{
			add { Events.AddHandler (userRemoved, value); }
			remove { Events.RemoveHandler (userRemoved, value); }
		}

        /// <summary>
        /// Occurs when the guard whats to calculate the delay.
        /// </summary>
        public event GuardGetDelayEventHandler GetDelay
		{
			add { Events.AddHandler (getDelay, value); }
			remove { Events.RemoveHandler (getDelay, value); }
		}

        /// <summary>
        /// Occurs when the component needs to allow or not the login.
        /// </summary>
        public event GuardCanLoginEventHandler CanLogin
		{
			add { Events.AddHandler (canLogin, value); }
			remove { Events.RemoveHandler (canLogin, value); }
		}
	}
}
