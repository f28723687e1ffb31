namespace PelsaLio.InetSuite
{
	using System;
	using System.Collections;

	/// <summary>
	/// The GuardConnectionInfo class that represents a basic attempt of connection.
	/// </summary>
	public class GuardConnectionInfo
	{
		/// <summary>
		/// Stores one address and port with an attempt counter.
		/// </summary>
		private string ip;
		private int port;
		private int time;
		private int attempts;

		/// <summary>
		/// Creates a new instance of the GuardConnectionInfo class.
		/// </summary>
		/// <param name="ip">The IP address the connection has been made from.</param>
		/// <param name="port">The local port that accepted the connection.</param>
		/// <param name="time">TickCount when the connection is opened.</param>
		public GuardConnectionInfo(string ip, int port, int time)
		{
			this.ip = ip;
			this.port = port;
			// If time comes from Environment.TickCount, it wraps to negative after about 24.9
			// days. Elapsed time is better taken as a difference than by ordering values.
			this.time = time;
			// Counting starts at 0, so the first NewAttempt returns 1. Nothing here resets the
			// count.
			this.attempts = 0;
		}

		/// <summary>
		/// Registers a new attempt and returns the number of attempts made.
		/// </summary>
		/// <returns>The number of attempts the IP made.</returns>
		public int NewAttempt() {
			attempts++;
			return attempts;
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

		/// <summary>
		/// Gets the number of attempts the IP made.
		/// </summary>
		public int Attempts {
			get {return attempts;}
		}
	}

	/// <summary>
	/// The GuardUserInfo class that represents a basic attempt of login.
	/// </summary>
	public class GuardUserInfo : GuardConnectionInfo
	{
		private string userName;
		private int delay;

		/// <summary>
		/// Creates a new instance of the GuardUserInfo class.
		/// </summary>
		/// <param name="userName">The username to be processed.</param>
		/// <param name="ip">The IP address the connection has been made from.</param>
		/// <param name="port">The local port that accepted the connection.</param>
		/// <param name="time">TickCount when the connection is opened.</param>
		public GuardUserInfo(string userName, string ip, int port, int time) : base(ip, port, time)
		{
			this.userName = userName;
			// Delay starts at 0 and can be changed later through the setter.
			this.delay = 0;
		}

		/// <summary>
		/// Gets the username to be processed.
		/// </summary>
		public string UserName {
			get {return userName;}
		}

		/// <summary>
		/// Gets or sets the delay of username processing.
		/// </summary>
		public int Delay {
			get {return delay;}
			set {delay = value;}
		}
	}

	/// <summary>
	/// Contains the list of GuardConnectionInfo items.
	/// </summary>
	public class GuardConnectionInfoList : ICollection 
	{
		/// <summary>
		/// A plain ArrayList, so IsSynchronized reports false. Callers sharing a list across
		/// threads must lock SyncRoot themselves.
		/// </summary>
		private ArrayList list;

		/// <summary>
		/// Initializes a new instance of the GuardConnectionInfoList class.
		/// </summary>
		public GuardConnectionInfoList()
		{
			list = new ArrayList();
		}

		/// <summary>
		/// Adds the GuardConnectionInfo object to the list.
		/// </summary>
		/// <param name="info">The object to be added.</param>
		public void Add(GuardConnectionInfo info)
		{
			// Null and duplicate entries are both accepted.
			list.Add(info);
		}

		/// <summary>
		/// Removes the object item at the specified index from list.
		/// </summary>
		/// <param name="index">The zero-based index of the item.</param>
		public void RemoveAt(int index)
		{
			// Throws ArgumentOutOfRangeException for an index outside 0..Count-1.
			list.RemoveAt(index);
		}

		/// <summary>
		/// Removes the specified GuardConnectionInfo object from the list.
		/// </summary>
		/// <param name="info">The object to be removed.</param>
		public void Remove(GuardConnectionInfo info) 
		{
			// Removes only the first match, compared by Equals. Nothing happens when info is
			// absent.
			list.Remove(info);
		}

		/// <summary>
		/// Removes all the objects from the list.
		/// </summary>
		public void Clear()
		{
			list.Clear();
		}

		/// <summary>
		/// Gets the GuardConnectionInfo object at the specified index in the list.
		/// </summary>
		public GuardConnectionInfo this[int index]
		{
			get 
			{
				return (GuardConnectionInfo)list[index];
			} 
		}

		/// <summary>
		/// Gets an enumerator for the object collection.
		/// </summary>
		/// <returns>an enumerator for the collection.</returns>
	    public IEnumerator GetEnumerator() 
		{
			// Changing the list while enumerating makes the enumerator throw.
			return list.GetEnumerator();
		}

		#region ICollection Members

		/// <summary>
		/// Gets the number of GuardConnectionInfo items actually contained in the list.
		/// </summary>
		public int Count
		{
			get { return list.Count; }
		}

		/// <summary>
		/// Gets a value indicating whether access to the list is synchronized (thread-safe).
		/// </summary>
		public bool IsSynchronized
		{
			get { return list.IsSynchronized; }
		}

		/// <summary>
		/// Gets an object that can be used to synchronize access to the list.
		/// </summary>
		public object SyncRoot
		{
			get { return list.SyncRoot; }
		}

		/// <summary>
		/// Copies the entire list to a compatible one-dimensional array, starting at the specified index of the target array.
		/// </summary>
		/// <param name="array">The one-dimensional array that is the destination of the elements copied from list.The array must have zero-based indexing.</param>
		/// <param name="index">The zero-based index in array at which copying begins.</param>
		public void CopyTo(Array array, int index)
		{
			list.CopyTo(array, index);
		}

		#endregion

	}

	/// <summary>
	/// Contains the list of GuardUserInfo items.
	/// </summary>
	public class GuardUserInfoList : GuardConnectionInfoList
	{
		/// <summary>
		/// Gets the GuardUserInfo object at the specified index in the list.
		/// </summary>
		public new GuardUserInfo this[int index]
		{
			get 
			{
				return (GuardUserInfo)base[index];
			} 
		}
	}
}
