namespace PelsaLio.InetSuite
{
	using System;

	/// <summary>
	/// Provides parameters for the event that checks the connection from the particular IP address.
	/// </summary>
	public class GuardConnectionEventArgs : EventArgs
	{
		private string ip;
		private int port;
		private int time;

		/// <summary>
		/// Creates a new instance of the GuardConnectionEventArgs class.
		/// </summary>
		/// <param name="ip">The IP address the connection has been made from.</param>
		/// <param name="port">The local port that accepted the connection.</param>
		/// <param name="time">TickCount when the connection is opened.</param>
		public GuardConnectionEventArgs(string ip, int port, int time)
		{
			// The values are fixed at construction; no setters are exposed.
			this.ip = ip;
			this.port = port;
			this.time = time;
		}

		/// <summary>
		/// Gets the IP address the connection has been made from.
		/// </summary>
		public string IP {
			get {return ip;}
		}

		/// <summary>
		/// Gets the local port that accepted the connection.
		/// </summary>
		public int Port {
			get {return port;}
		}

		/// <summary>
		/// Gets TickCount when the connection is opened.
		/// </summary>
		public int Time {
			get {return time;}
		}
	}

	/// <summary>
	/// Provides parameters for the event that only allows or denies the connection from the particular IP address.
	/// </summary>
	public class GuardCanConnectEventArgs : GuardConnectionEventArgs
	{
		/// <summary>
		/// Both flags default to false. A handler that sets Handled without setting Allowed leaves
		/// the connection not allowed.
		/// </summary>
		private bool handled;
		private bool allowed;

		/// <summary>
		/// Creates a new instance of the GuardCanConnectEventArgs class.
		/// </summary>
		/// <param name="ip">The IP address the connection has been made from.</param>
		/// <param name="port">The local port that accepted the connection.</param>
		/// <param name="time">TickCount when the connection is opened.</param>
		public GuardCanConnectEventArgs(string ip, int port, int time) : base(ip, port, time)
		{
		}

		/// <summary>
		/// Gets or sets a value indicating whether the connection event has been handled.
		/// </summary>
		public bool Handled {
			get {return handled;}
			set {handled = value;}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the connection is accepted.
		/// </summary>
		public bool Allowed {
			get {return allowed;}
			set {allowed = value;}
		}
	}

	/// <summary>
	/// Provides parameters for the event that checks the login from particular IP address and user.
	/// </summary>
	public class GuardUserEventArgs : GuardConnectionEventArgs
	{
		private string userName;

		/// <summary>
		/// Creates a new instance of the GuardUserEventArgs class.
		/// </summary>
		/// <param name="userName">The username to be processed.</param>
		/// <param name="ip">The IP address the connection has been made from.</param>
		/// <param name="port">The local port that accepted the connection.</param>
		/// <param name="time">TickCount when the connection is opened.</param>
		public GuardUserEventArgs(string userName, string ip, int port, int time) : base(ip, port, time)
		{
			// The user name is kept as given, including null.
			this.userName = userName;
		}
		
		/// <summary>
		/// Gets the username to be processed.
		/// </summary>
		public string UserName {
			get {return userName;}
		}
	}

	/// <summary>
	/// Provides parameters for the event that only allows or denies the login of the particular user from the particular IP address.
	/// </summary>
	public class GuardCanLoginEventArgs : GuardUserEventArgs
	{
		/// <summary>
		/// Both flags default to false. Setting Handled alone leaves Allowed false.
		/// </summary>
		private bool handled;
		private bool allowed;

		/// <summary>
		/// Creates a new instance of the GuardCanLoginEventArgs class.
		/// </summary>
		/// <param name="userName">The username to be processed.</param>
		/// <param name="ip">The IP address the connection has been made from.</param>
		/// <param name="port">The local port that accepted the connection.</param>
		/// <param name="time">TickCount when the connection is opened.</param>
		public GuardCanLoginEventArgs(string userName, string ip, int port, int time) : base(userName, ip, port, time)
		{
		}

		/// <summary>
		/// Gets or sets a value indicating whether the login event has been handled.
		/// </summary>
		public bool Handled {
			get {return handled;}
			set {handled = value;}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the login is accepted.
		/// </summary>
		public bool Allowed {
			get {return allowed;}
			set {allowed = value;}
		}
	}

	/// <summary>
	/// Provides parameters for the event that calculates the time limit for username processing.
	/// </summary>
	public class GuardGetDelayEventArgs : EventArgs
	{
		/// <summary>
		/// Held by reference, so changes made through User are seen by every holder of that
		/// GuardUserInfo.
		/// </summary>
		private GuardUserInfo user;

		private bool handled;
		/// <summary>
		/// Defaults to 0 and is independent of User.Delay; nothing here copies one into the other.
		/// </summary>
		private int delay;

		/// <summary>
		/// Creates a new instance of the GuardGetDelayEventArgs class.
		/// </summary>
		/// <param name="user">the reference to the object containing processed data</param>
		public GuardGetDelayEventArgs(GuardUserInfo user)
		{
			this.user = user;
		}

		/// <summary>
		/// Gets the reference to the object containing processed data.
		/// </summary>
		public GuardUserInfo User {
			get {return user;}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the delay event has been handled.
		/// </summary>
		public bool Handled {
			get {return handled;}
			set {handled = value;}
		}

		/// <summary>
		/// Gets or sets the time limit for username processing.
		/// </summary>
		public int Delay {
			get {return delay;}
			set {delay = value;}
		}
	}
}
