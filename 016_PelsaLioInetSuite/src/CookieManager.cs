using System;
using System.ComponentModel;
using System.Globalization;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Handling HTTP client - server Cookies.
	/// </summary>
	[System.Drawing.ToolboxBitmap(typeof(CookieManager), "CookieManager.bmp")]
	public class CookieManager : Component
	{
		private CookieList cookies;

		/// <summary>
		/// Keys into the component's Events list. Only their identity matters, so one static set
		/// serves every instance.
		/// </summary>
		private static readonly object addingCookie = new object();
		private static readonly object deletingCookie = new object();
		private static readonly object updatingCookie = new object();
		private static readonly object acceptingCookie = new object();


		/// <summary>
		/// Walks backwards because DeleteCookie may remove the current item. A vetoed delete leaves
		/// an expired cookie in place.
		/// </summary>
		private void InternalCleanup()
		{
			for (int i = Cookies.Count - 1; i > -1; i--)
			{
				CookieItem item = Cookies[i];
				if (IsExpired(item))
				{
					DeleteCookie(item);
				}
			}
		}


		/// <summary>
		/// A MaxAge of 0 counts as expired at once. An Expires of MinValue marks a session cookie,
		/// which never expires here. The check uses local time.
		/// </summary>
		private bool IsExpired(CookieItem cookie)
		{
			if (cookie.MaxAge == 0)
			{
				return true;
			}

			return (cookie.Expires > DateTime.MinValue && cookie.Expires < DateTime.Now);
		}


		/// <summary>
		/// A cookie is identified by name, domain and path, compared case-insensitively. Only the
		/// first match is returned.
		/// </summary>
		private CookieItem FindCookie(CookieItem template)
		{
			foreach (CookieItem item in Cookies)
			{
				if ((String.Compare(item.Name, template.Name, true, CultureInfo.InvariantCulture) == 0) && 
					(String.Compare(item.Domain, template.Domain, true, CultureInfo.InvariantCulture) == 0)
					&& (String.Compare(item.Path, template.Path, true, CultureInfo.InvariantCulture) == 0))
				{
					return item;
				}
			}
			return null;
		}


		private void DeleteCookie(CookieItem cookie)
		{
			CookieEventArgs args = new CookieEventArgs(cookie, true);
			OnDeletingCookie(args);
			if (args.Allow)
			{
				Cookies.Remove(cookie);
			}
		}


		private void AddCookie(CookieItem cookie)
		{
			CookieEventArgs args = new CookieEventArgs(cookie, true);
			OnAddingCookie(args);
			if (args.Allow)
			{
				Cookies.Add(cookie.Clone());
			}
		}


		private void UpdateCookie(CookieItem oldCookie, CookieItem newCookie)
		{
			UpdateCookieEventArgs args = new UpdateCookieEventArgs(oldCookie, newCookie, true);
			OnUpdatingCookie(args);
			if (args.Allow)
			{
				// Remove then add, so an updated cookie moves to the end of the list.
				Cookies.Remove(oldCookie);
				Cookies.Add(newCookie.Clone());
			}
		}


		/// <summary>
		/// A secure cookie matches only over a secure connection. The handler receives this result
		/// as Allow and may reverse it either way.
		/// </summary>
		private bool IsMatch(CookieItem cookie, string domain, string path, int port, bool secure)
		{
			bool res = (IsDomainMatch(cookie.Domain, domain) && 
				IsPathMatch(cookie.Path, path) && IsPortMatch(cookie.Port, port));
			if (res && cookie.Secure)
			{
				res = secure;
			}

			AcceptCookieEventArgs args = new AcceptCookieEventArgs(cookie, res, domain, path, port, secure);
			OnAcceptingCookie(args);
			return args.Allow;
		}


		private bool IsDomainMatch(string cookieDomain, string urlDomain)
		{
			string d1 = CookieItem.NormalizeDomain(cookieDomain).ToLower(CultureInfo.InvariantCulture);
			string d2 = CookieItem.NormalizeDomain(urlDomain).ToLower(CultureInfo.InvariantCulture);

			bool match = (d1 == ".local");
			if (!match)
			{
				match = (d1 == d2);
				if (!match && d2.EndsWith(d1, StringComparison.Ordinal))
				{
					match = d1.StartsWith(".", StringComparison.Ordinal) || (d2[d2.Length - d1.Length - 1] == '.');
				}
				if (match)
				{
					match = false;
					// d1 needs a dot after index 1 that is not its last character. ".com" gives ix
					// -1 and fails. ".example.com" gives ix 8, which is below 11, and passes.
					if (d1.Length > 1)
					{
						int ix = d1.IndexOf('.', 1);
						match = ((ix == 0) || (ix > 1)) && (ix < (d1.Length - 1));
					}
				}
			}

			return match;
		}


		/// <summary>
		/// Prefix match on a segment boundary, case-insensitive. "/docs" matches "/docs" and
		/// "/docs/a" but not "/docsx".
		/// </summary>
		private bool IsPathMatch(string cookiePath, string urlPath)
		{
			string p1 = CookieItem.NormalizePath(cookiePath).ToLower(CultureInfo.InvariantCulture);
			string p2 = CookieItem.NormalizePath(urlPath).ToLower(CultureInfo.InvariantCulture);

			if (!p2.StartsWith(p1, StringComparison.Ordinal))
			{
				return false;
			}
			return (p2.Length == p1.Length) || p1.EndsWith("/", StringComparison.Ordinal) || (p2[p1.Length] == '/');
		}


		/// <summary>
		/// An empty port list matches any port. Otherwise the URL port must equal one
		/// comma-separated entry, for example 8080 in "80,8080".
		/// </summary>
		private bool IsPortMatch(string cookiePort, int urlPort)
		{
			if (StringUtils.IsEmpty(cookiePort))
			{
				return true;
			}
			else
			{
				string s = urlPort.ToString();
				foreach(string port in StringUtils.ExtractWords(cookiePort, new char[] {','}))
				{
					if (port == s)
					{
						return true;
					}
				}
				return false;
			}
		}


		/// <summary>
		/// This event fires when a new item is to be added to the Cookies list.
		/// </summary>
		public event CookieEventHandler AddingCookie
		{
			add { Events.AddHandler(addingCookie, value); }
			remove { Events.RemoveHandler(addingCookie, value); }
		}


		/// <summary>
		/// This event fires when an item is to be removed from the Cookies list.
		/// </summary>
		public event CookieEventHandler DeletingCookie
		{
			add { Events.AddHandler(deletingCookie, value); }
			remove { Events.RemoveHandler(deletingCookie, value); }
		}


		/// <summary>
		/// This event fires when an item is to be updated in the Cookies list.
		/// </summary>
		public event UpdateCookieEventHandler UpdatingCookie
		{
			add { Events.AddHandler(updatingCookie, value); }
			remove { Events.RemoveHandler(updatingCookie, value); }
		}


		/// <summary>
		/// Raises the 'AddingCookie' event.
		/// </summary>
		/// <param name="e">A 'CookieEventArgs' that contains the event data.</param>
		protected virtual void OnAddingCookie(CookieEventArgs e)
		  {
			CookieEventHandler handler = (CookieEventHandler) Events[addingCookie];
			if (handler != null) handler(this, e);
		  }


		/// <summary>
		/// Raises the 'DeletingCookie' event.
		/// </summary>
		/// <param name="e">A 'CookieEventArgs' that contains the event data.</param>
		protected virtual void OnDeletingCookie(CookieEventArgs e)
		  {
			CookieEventHandler handler = (CookieEventHandler) Events[deletingCookie];
			if (handler != null) handler(this, e);
		  }


		/// <summary>
		/// Represents the method that will handle the 'UpdatingCookie' event.
		/// </summary>
		/// <param name="e">An 'UpdateCookieEventArgs' that contains the event data.</param>
		protected virtual void OnUpdatingCookie(UpdateCookieEventArgs e)
		  {
			UpdateCookieEventHandler handler = (UpdateCookieEventHandler) Events[updatingCookie];
			if (handler != null) handler(this, e);
		  }


		/// <summary>
		/// This event fires when Cookies list is accessed by 'GetCookies' method.
		/// </summary>
		public event AcceptCookieEventHandler AcceptingCookie
		{
			add { Events.AddHandler(acceptingCookie, value); }
			remove { Events.RemoveHandler(acceptingCookie, value); }
		}


		/// <summary>
		/// Represents the method that will handle the 'AcceptingCookie' event.
		/// </summary>
		/// <param name="e">An 'AcceptCookieEventArgs' that contains the event data.</param>
		protected virtual void OnAcceptingCookie(AcceptCookieEventArgs e)
		  {
			AcceptCookieEventHandler handler = (AcceptCookieEventHandler) Events[acceptingCookie];
			if (handler != null) handler(this, e);
		  }


		/// <summary>
		/// Constructs a new instance of the CookieManager class.
		/// </summary>
		public CookieManager()
			: base()
		{
			cookies = new CookieList();
		}


		/// <summary>
		/// Adds the cookies from 'cookies' to the 'Cookies' collection.
		/// </summary>
		/// <param name="cookies">A colelction of cookies to be added.</param>
		public void AddCookies(CookieList cookies)
		{
			// Every public operation locks the instance, and event handlers run while that lock is
			// held.
			lock (this)
			{
				// Cleanup runs first so that stored cookies which have already expired are removed
				// rather than updated.
				InternalCleanup();
				foreach (CookieItem item in cookies)
				{
					CookieItem it = FindCookie(item);
					if (it != null)
					{
						// An incoming expired cookie deletes the stored one. With no stored match
						// it is still added, and the next cleanup removes it.
						if (IsExpired(item))
						{
							DeleteCookie(it);
							continue;
						}
						UpdateCookie(it, item);
					}
					else
					{
						AddCookie(item);
					}
				}
			}
		}


		/// <summary>
		/// Gets the list of cookies matching the specified arguments.
		/// </summary>
		/// <param name="cookies">A collection of cookies to be filled.</param>
		/// <param name="domain">A cookie's domain.</param>
		/// <param name="path">A cookie's path.</param>
		/// <param name="port">A cookie's port.</param>
		/// <param name="secure">A boolean value indicating if a secured connection is established.</param>
		public void GetCookies(CookieList cookies, string domain, string path, int port, bool secure)
		{
			lock (this)
			{
				InternalCleanup();
				// Anything the caller's list held before is discarded.
				cookies.Clear();
				foreach (CookieItem item in Cookies)
				{
					if (IsMatch(item, domain, path, port, secure))
					{
						cookies.Add(item.Clone());
					}
				}
				cookies.Sort();
			}
		}


		/// <summary>
		/// Clears the Cookies list.
		/// </summary>
		public void Clear()
		{
			lock (this)
			{
				// Each cookie raises DeletingCookie, so vetoed cookies stay in the list.
				for (int i = Cookies.Count - 1; i > -1; i--)
				{
					DeleteCookie(Cookies[i]);
				}
			}
		}


		/// <summary>
		/// Clears only expired cookies in the Cookies list.
		/// </summary>
		public void ClearExpired()
		{
			lock (this)
			{
				InternalCleanup();
			}
		}


		/// <summary>
		/// Removes all non-persistent cookies.
		/// </summary>
		public void ClearNonPersistent()
		{
			lock (this)
			{
				for (int i = Cookies.Count - 1; i > -1; i--)
				{
					CookieItem item = Cookies[i];
					// Only Expires decides persistence here. MaxAge is not checked.
					if (item.Expires == DateTime.MinValue)
					{
						DeleteCookie(item);
					}
				}
			}
		}


		/// <summary>
		/// A list containing cookies.
		/// </summary>
		[Browsable(false)]
		public CookieList Cookies
		{
			get { return cookies; }
		}
	}
}
