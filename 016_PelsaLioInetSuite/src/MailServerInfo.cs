using System;
using System.Collections;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// A mail exchanger found by an MX lookup.
	/// </summary>
	public class MailServerInfo : IComparable
	{
		private string name;
		private int preference;
		private string ipAddress;

		public MailServerInfo(string name, int preference)
		{
			this.name = name;
			this.preference = preference;
			this.ipAddress = string.Empty;
		}

		/// <summary>
		/// Lower preference values come first (RFC 974).
		/// </summary>
		public int CompareTo(object obj)
		{
			return preference.CompareTo(((MailServerInfo) obj).preference);
		}

		public string Name
		{
			get { return name; }
		}

		public int Preference
		{
			get { return preference; }
		}

		/// <summary>
		/// The address the reply's additional section gave for the server; empty when it gave none.
		/// </summary>
		public string IPAddress
		{
			get { return ipAddress; }
			set { ipAddress = value; }
		}
	}

	/// <summary>
	/// Mail exchangers ordered by preference.
	/// </summary>
	public class MailServerList : CollectionBase
	{
		public MailServerInfo this[int index]
		{
			get { return (MailServerInfo) InnerList[index]; }
		}

		public int Add(MailServerInfo item)
		{
			return InnerList.Add(item);
		}

		public void Sort()
		{
			InnerList.Sort();
		}
	}
}
