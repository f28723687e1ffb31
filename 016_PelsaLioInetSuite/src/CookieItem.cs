using System;
using System.Globalization;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// One HTTP cookie with the attributes that decide where it is sent.
	/// </summary>
	public class CookieItem : IComparable
	{
		private string name;
		private string cookieValue;
		private string domain;
		private string path;
		private string port;
		private bool secure;
		private DateTime expires;
		private int maxAge;
		private string comment;
		private int version;

		/// <summary>
		/// A host name without dots stands for host.local (RFC 2965), so "intranet" gives
		/// "intranet.local".
		/// </summary>
		public static string NormalizeDomain(string domain)
		{
			if (StringUtils.IsEmpty(domain)) return string.Empty;
			string result = domain.Trim();
			if (result.IndexOf('.') < 0) result += ".local";
			return result;
		}

		/// <summary>
		/// An empty path is the root "/".
		/// </summary>
		public static string NormalizePath(string path)
		{
			if (StringUtils.IsEmpty(path)) return "/";
			return path.Trim();
		}

		public CookieItem()
		{
			name = string.Empty;
			cookieValue = string.Empty;
			domain = string.Empty;
			path = string.Empty;
			port = string.Empty;
			comment = string.Empty;
			expires = DateTime.MinValue;
			maxAge = -1;
			version = 0;
		}

		public CookieItem(string name, string value) : this()
		{
			this.name = name;
			this.cookieValue = value;
		}

		public CookieItem Clone()
		{
			return (CookieItem) MemberwiseClone();
		}

		/// <summary>
		/// Cookies with longer paths come first, as they are sent in that order.
		/// </summary>
		public int CompareTo(object obj)
		{
			CookieItem other = (CookieItem) obj;
			return NormalizePath(other.Path).Length.CompareTo(NormalizePath(Path).Length);
		}

		public override string ToString()
		{
			return name + "=" + cookieValue;
		}

		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		public string Value
		{
			get { return cookieValue; }
			set { cookieValue = value; }
		}

		public string Domain
		{
			get { return domain; }
			set { domain = value; }
		}

		public string Path
		{
			get { return path; }
			set { path = value; }
		}

		/// <summary>
		/// A comma-separated list of ports; empty means any port.
		/// </summary>
		public string Port
		{
			get { return port; }
			set { port = value; }
		}

		public bool Secure
		{
			get { return secure; }
			set { secure = value; }
		}

		/// <summary>
		/// DateTime.MinValue for a session cookie.
		/// </summary>
		public DateTime Expires
		{
			get { return expires; }
			set { expires = value; }
		}

		/// <summary>
		/// Seconds to live; -1 when not given, 0 deletes the cookie.
		/// </summary>
		public int MaxAge
		{
			get { return maxAge; }
			set { maxAge = value; }
		}

		public string Comment
		{
			get { return comment; }
			set { comment = value; }
		}

		public int Version
		{
			get { return version; }
			set { version = value; }
		}
	}
}
