using System;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Represents the Cookie events arguments.
	/// </summary>
	public class CookieEventArgs : EventArgs
	{
		private CookieItem cookie;
		/// <summary>
		/// Starts as the value the raiser passes in. A handler may set it to false to refuse the
		/// operation.
		/// </summary>
		private bool allow;

		/// <summary>
		/// Create a new instance of the CookieEventArgs class.
		/// </summary>
		/// <param name="cookie">Cookie to be inserted in to the Cookies collection.</param>
		/// <param name="allow">When true cookie addition operation allowed.
		/// When false cookie addition operation denied - the cookie will not be added to the Cookies collection.  
		/// </param>
		public CookieEventArgs(CookieItem cookie, bool allow)
		{
			this.cookie = cookie;
			this.allow = allow;
		}


		/// <summary>
		/// Cookie associated with this event
		/// </summary>
		public CookieItem Cookie
		{
			get
			{
				return cookie;
			}
		}

		/// <summary>
		/// Boolean value indicating if cookie operaion is allowed.
		/// </summary>
		public bool Allow
		{
			get
			{
				return allow;
			}
			set
			{
				// This setter is the only way a handler can veto the change. For
				// AcceptCookieEventArgs it can also let through a cookie that did not match.
				allow = value;
			}
		}
	}


	/// <summary>
	/// Represents the Cookie events arguments.
	/// </summary>
	public class UpdateCookieEventArgs : EventArgs
	{
		private CookieItem oldCookie;
		/// <summary>
		/// The manager clones this cookie only after the handler returns, so any edits a handler
		/// makes to NewCookie are included in what is stored.
		/// </summary>
		private CookieItem newCookie;
		/// <summary>
		/// When false, the old cookie stays in the list and the new one is not added.
		/// </summary>
		private bool allow;

		/// <summary>
		/// Create a new instance of hte UpdateCookieEventArgs class.
		/// </summary>
		/// <param name="oldCookie">Old cookie to be replaced.</param>
		/// <param name="newCookie">New cookie to be inserted in to the Cookies collection.</param>
		/// <param name="allow">When true cookie addition operation allowed.
		/// When false cookie addition operation denied - the cookie will not be added to the Cookies collection.  
		/// </param>
		public UpdateCookieEventArgs(CookieItem oldCookie, CookieItem newCookie, bool allow)
		{
			this.oldCookie = oldCookie;
			this.newCookie = newCookie;
			this.allow = allow;
		}


		/// <summary>
		/// Old cookie to be replaced.
		/// </summary>
		public CookieItem OldCookie
		{
			get
			{
				return oldCookie;
			}
		}

		/// <summary>
		/// New cookie to be inserted in to the Cookies collection.
		/// </summary>
		public CookieItem NewCookie
		{
			get
			{
				return newCookie;
			}
		}

		/// <summary>
		/// Boolean value indicating if cookie operaion is allowed.
		/// </summary>
		public bool Allow
		{
			get
			{
				return allow;
			}
			set
			{
				allow = value;
			}
		}
	}


	/// <summary>
	/// Represents the Cookie events arguments.
	/// </summary>
	public class AcceptCookieEventArgs : CookieEventArgs
	{
		/// <summary>
		/// These four fields hold the request's domain, path, port and secure flag, not the
		/// cookie's own values.
		/// </summary>
		private string domain;
		private string path;
		private int port;
		private bool secure;

		/// <summary>
		/// Creates a new instance of the AcceptCookieEventArgs class.
		/// </summary>  
		public AcceptCookieEventArgs(CookieItem cookie, bool allow, string domain, string path, int port, bool secure)
			: base(cookie, allow)
		{
			this.domain = domain;
			this.path = path;
			this.port = port;
			this.secure = secure;
		}


		/// <summary>
		/// Specifies the domain of the item.
		/// </summary>
		public string Domain
		{
			get
			{
				return domain;
			}
		}


		/// <summary>
		/// Specifies the path of the item.
		/// </summary>
		public string Path
		{
			get
			{
				return path;
			}
		}


		/// <summary>
		/// Specifies the port of the item.
		/// </summary>
		public int Port
		{
			get
			{
				return port;
			}
		}


		/// <summary>
		/// Specifies the secure property of the item.
		/// </summary>
		public bool Secure
		{
			get
			{
				return secure;
			}
		}
	}
}
