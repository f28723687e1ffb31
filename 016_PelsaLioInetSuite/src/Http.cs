/*
 * Sends one HTTP/1.1 request per connection and reads the answer. The inner SendRequest writes the
 * head and body, then reads the head line by line into responseHeader and skips 1xx answers. It
 * stores any cookies, and writes a 2xx body to the destination or drains and throws for other
 * codes. ReadLine, CopyBody and ReadBody share readBuffer, so bytes read past the head stay
 * buffered for the body. The outer SendRequest wraps this with a single retry after a 401, reading
 * the challenge from the head the failed attempt left in responseHeader.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Text;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// An HTTP/1.1 client: one request per connection (Connection: close). A 401 answer is
	/// retried once with the authorization <see cref="HttpAuthorizationManager"/> builds from the
	/// server's challenge and <see cref="UserName"/>/<see cref="Password"/>. With a
	/// <see cref="CookieManager"/> the cookies the server sets are kept and sent back.
	/// </summary>
	[System.Drawing.ToolboxBitmap(typeof(Http), "Http.bmp")]
	public class Http : Component
	{
		/// <summary>
		/// Credentials are used only for the retry after a 401; with both empty a 401 goes straight
		/// to the caller.
		/// </summary>
		private string userName;
		private string password;
		private string userAgent;
		private int timeOut;
		/// <summary>
		/// When null, no Cookie header is sent and Set-Cookie fields are ignored.
		/// </summary>
		private CookieManager cookieManager;
		/// <summary>
		/// Head lines of the last response, with the status line at index 0; they stay filled after
		/// the request ends.
		/// </summary>
		private StringCollectionEx responseHeader;
		private int statusCode;

		/// <summary>
		/// Both live only during one request; readBuffer holds received bytes not yet consumed.
		/// </summary>
		private TcpClientConnection connection;
		private MemoryStream readBuffer;

		#region Connection reading

		/// <summary>
		/// Appends whatever the connection delivers to the end of readBuffer and reports whether
		/// anything arrived. It also returns false once the connection is inactive, which callers
		/// treat as end of data.
		/// </summary>
		private bool FillBuffer()
		{
			if (!connection.Active) return false;
			long before = readBuffer.Length;
			readBuffer.Seek(0, SeekOrigin.End);
			connection.ReadData(readBuffer);
			return readBuffer.Length > before;
		}

		/// <summary>
		/// Drops the first count bytes by rewriting the rest to the start of the buffer. For
		/// example, 10 buffered bytes with count 4 leave the last 6.
		/// </summary>
		private void Consume(int count)
		{
			byte[] data = readBuffer.ToArray();
			readBuffer.SetLength(0);
			readBuffer.Write(data, count, data.Length - count);
		}

		/// <summary>
		/// Returns the next line as ASCII without its LF or a CR right before it, filling the
		/// buffer until an LF appears. If the connection ends first it throws SocketError rather
		/// than return a partial line.
		/// </summary>
		private string ReadLine()
		{
			while (true)
			{
				byte[] data = readBuffer.ToArray();
				int pos = Array.IndexOf(data, (byte) '\n');
				if (pos > -1)
				{
					int len = (pos > 0 && data[pos - 1] == '\r') ? pos - 1 : pos;
					string line = Encoding.ASCII.GetString(data, 0, len);
					Consume(pos + 1);
					return line;
				}
				if (!FillBuffer()) throw new SocketError(SocketError.ConnectionNotActive, SocketError.ConnectionNotActiveCode);
			}
		}

		/// <summary>
		/// Copies up to length bytes from buffer and connection to destination, or discards them
		/// when destination is null. It throws if a positive length is cut short; a length of 0
		/// copies nothing.
		/// </summary>
		private void CopyBody(Stream destination, long length)
		{
			// length -1 reads until the server closes the connection.
			long copied = 0;
			while (length < 0 || copied < length)
			{
				if (readBuffer.Length == 0 && !FillBuffer()) break;
				byte[] data = readBuffer.ToArray();
				// Takes no more than the remaining length, so the bytes after a chunk stay
				// buffered. For example, 100 buffered bytes with 30 still wanted copy 30.
				int count = (int) (length < 0 ? data.Length : Math.Min(data.Length, length - copied));
				if (destination != null) destination.Write(data, 0, count);
				copied += count;
				Consume(count);
			}
			if (length > 0 && copied < length) throw new SocketError(SocketError.ConnectionNotActive, SocketError.ConnectionNotActiveCode);
		}

		/// <summary>
		/// Chunked encoding takes precedence over Content-Length. With neither, or with an
		/// unparsable length, the body runs until the server closes.
		/// </summary>
		private void ReadBody(Stream destination)
		{
			string transferEncoding = GetHeaderValue("Transfer-Encoding");
			if (transferEncoding.ToLower(CultureInfo.InvariantCulture).IndexOf("chunked") > -1)
			{
				while (true)
				{
					string sizeLine = ReadLine();
					int semicolon = sizeLine.IndexOf(';');
					if (semicolon > -1) sizeLine = sizeLine.Substring(0, semicolon);
					// A size line "1a;ext=1" loses its extension and parses as hex 26; a size of 0
					// ends the chunk list.
					long size = long.Parse(sizeLine.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
					if (size == 0) break;
					CopyBody(destination, size);
					// Consumes the line break that follows each chunk's data.
					ReadLine();
				}
				// trailer lines up to the empty one
				while (ReadLine().Length > 0)
				{
				}
				return;
			}
			string contentLength = GetHeaderValue("Content-Length");
			CopyBody(destination, StringUtils.IsEmpty(contentLength) ? -1 : StringUtils.StrToInt64Def(contentLength, -1));
		}

		#endregion

		private string GetHeaderValue(string name)
		{
			HeaderFieldList fields = new HeaderFieldList();
			HeaderFieldList.GetHeaderFields(responseHeader, 1, fields);
			return HeaderFieldList.GetHeaderFieldValue(responseHeader, fields, name);
		}

		/// <summary>
		/// Every field with the name is collected, matched case-insensitively, since Set-Cookie and
		/// WWW-Authenticate can repeat.
		/// </summary>
		private string[] GetHeaderValues(string name)
		{
			HeaderFieldList fields = new HeaderFieldList();
			HeaderFieldList.GetHeaderFields(responseHeader, 1, fields);
			ArrayList values = new ArrayList();
			for (int i = 0; i < fields.Count; i++)
			{
				if (string.Compare(fields[i].Name, name, true, CultureInfo.InvariantCulture) == 0)
				{
					values.Add(HeaderFieldList.GetHeaderFieldValue(responseHeader, fields[i]));
				}
			}
			return (string[]) values.ToArray(typeof(string));
		}

		/// <summary>
		/// Reads "Set-Cookie: name=value; path=/; domain=x; expires=...; max-age=n; secure".
		/// </summary>
		private CookieItem ParseCookie(string value, Uri uri)
		{
			string[] parts = value.Split(';');
			int eq = parts[0].IndexOf('=');
			// A first part without '=' or with an empty name yields null, and StoreCookies skips
			// it.
			if (eq < 1) return null;
			CookieItem cookie = new CookieItem(parts[0].Substring(0, eq).Trim(), parts[0].Substring(eq + 1).Trim());
			// The defaults are the request host and the path up to its last slash, so
			// "/docs/page.html" gives "/docs/"; attributes below override them.
			cookie.Domain = uri.Host;
			cookie.Path = uri.AbsolutePath.Substring(0, uri.AbsolutePath.LastIndexOf('/') + 1);
			for (int i = 1; i < parts.Length; i++)
			{
				string part = parts[i].Trim();
				int pos = part.IndexOf('=');
				// Attribute names are matched case-insensitively, and those without '=' get an
				// empty value; unknown ones are ignored. In an expires value dashes become spaces
				// before MailTimeToDateTime parses it.
				string attr = (pos < 0 ? part : part.Substring(0, pos)).Trim().ToLower(CultureInfo.InvariantCulture);
				string attrValue = pos < 0 ? string.Empty : part.Substring(pos + 1).Trim();
				if (attr == "path") cookie.Path = attrValue;
				else if (attr == "domain") cookie.Domain = attrValue;
				else if (attr == "port") cookie.Port = attrValue.Trim('"');
				else if (attr == "secure") cookie.Secure = true;
				else if (attr == "max-age") cookie.MaxAge = StringUtils.StrToIntDef(attrValue, -1);
				else if (attr == "expires") cookie.Expires = MailMessage.MailTimeToDateTime(attrValue.Replace('-', ' '));
				else if (attr == "comment") cookie.Comment = attrValue;
				else if (attr == "version") cookie.Version = StringUtils.StrToIntDef(attrValue, 0);
			}
			// A positive max-age overrides expires; for example, max-age=60 expires a minute from
			// now. A non-numeric max-age is -1 and keeps the parsed expires.
			if (cookie.MaxAge > 0) cookie.Expires = DateTime.Now.AddSeconds(cookie.MaxAge);
			return cookie;
		}

		/// <summary>
		/// The manager is called only when at least one Set-Cookie value parsed.
		/// </summary>
		private void StoreCookies(Uri uri)
		{
			if (cookieManager == null) return;
			CookieList cookies = new CookieList();
			foreach (string value in GetHeaderValues("Set-Cookie"))
			{
				CookieItem cookie = ParseCookie(value, uri);
				if (cookie != null) cookies.Add(cookie);
			}
			if (cookies.Count > 0) cookieManager.AddCookies(cookies);
		}

		private string GetCookieHeader(Uri uri)
		{
			if (cookieManager == null) return string.Empty;
			CookieList cookies = new CookieList();
			// The result has the form "a=1; b=2", names and values only.
			cookieManager.GetCookies(cookies, uri.Host, uri.AbsolutePath, uri.Port, uri.Scheme == "https");
			StringBuilder result = new StringBuilder();
			foreach (CookieItem cookie in cookies)
			{
				if (result.Length > 0) result.Append("; ");
				result.Append(cookie.Name).Append('=').Append(cookie.Value);
			}
			return result.ToString();
		}

		private void SendRequest(string method, Uri uri, Stream source, Stream destination, string authorization)
		{
			// Only plain http is sent; https throws TcpClientError.
			if (uri.Scheme != "http")
			{
				throw new TcpClientError(TcpClientError.TlsNotAvailable, TcpClientError.TlsNotAvailableCode);
			}

			StringBuilder request = new StringBuilder();
			request.Append(method).Append(' ').Append(uri.PathAndQuery).Append(" HTTP/1.1\r\n");
			// The port is added only when it is not the scheme's default, for example "host:8080".
			request.Append("Host: ").Append(uri.IsDefaultPort ? uri.Host : uri.Host + ":" + uri.Port).Append("\r\n");
			request.Append("User-Agent: ").Append(userAgent).Append("\r\n");
			request.Append("Connection: close\r\n");
			if (!StringUtils.IsEmpty(authorization)) request.Append("Authorization: ").Append(authorization).Append("\r\n");
			string cookies = GetCookieHeader(uri);
			if (!StringUtils.IsEmpty(cookies)) request.Append("Cookie: ").Append(cookies).Append("\r\n");
			// The length counts the bytes from the source's current position to its end.
			if (source != null) request.Append("Content-Length: ").Append(source.Length - source.Position).Append("\r\n");
			request.Append("\r\n");

			// Each call gets a new connection and an empty buffer; the finally block releases the
			// connection whatever happens.
			connection = new TcpClientConnection();
			readBuffer = new MemoryStream();
			try
			{
				connection.NetworkStream = new NetworkStream();
				connection.TimeOut = timeOut;
				connection.IsReadUntilClose = false;
				connection.Open(Connection.GetIPAddress(uri.Host), uri.Port);

				using (MemoryStream head = new MemoryStream(Encoding.ASCII.GetBytes(request.ToString())))
				{
					connection.WriteData(head);
				}
				if (source != null) connection.WriteData(source);

				// 1xx answers are passed over.
				do
				{
					responseHeader.Clear();
					string line;
					while ((line = ReadLine()).Length > 0)
					{
						responseHeader.Add(line);
					}
					// From "HTTP/1.1 200 OK" the second word gives 200. A missing or non-numeric
					// code becomes 0, which ends the loop and then counts as a failure.
					string[] status = StringUtils.ExtractWords(responseHeader.Count > 0 ? responseHeader[0] : string.Empty, ' ');
					statusCode = status.Length > 1 ? StringUtils.StrToIntDef(status[1], 0) : 0;
				}
				while (statusCode >= 100 && statusCode < 200);

				StoreCookies(uri);
				bool success = statusCode >= 200 && statusCode < 300;
				// A non-2xx body is still read, into nothing, before the error is thrown; cookies
				// were stored either way.
				ReadBody(success ? destination : null);
				if (!success)
				{
					throw new HttpError(responseHeader.Count > 0 ? responseHeader[0] : "HTTP error", statusCode, responseHeader.ToArray());
				}
			}
			finally
			{
				connection.Close(true);
				connection.Dispose();
				connection = null;
			}
		}

		/// <summary>
		/// Runs the request and, on a 401 with credentials, once more with an Authorization value.
		/// Any other error, a second 401 or no usable challenge reaches the caller.
		/// </summary>
		private void SendRequest(string method, string url, Stream source, Stream destination)
		{
			Uri uri = new Uri(url);
			// The source position is saved so the retry resends the same body bytes.
			long sourcePos = source != null ? source.Position : 0;
			try
			{
				SendRequest(method, uri, source, destination, string.Empty);
			}
			catch (HttpError e)
			{
				if (e.ErrorCode != 401 || (StringUtils.IsEmpty(userName) && StringUtils.IsEmpty(password))) throw;
				// The challenge comes from the failed response's head, still held in
				// responseHeader.
				HttpAuthorization authorization = HttpAuthorizationManager.Authenticate(uri, method, userName, password,
					GetHeaderValues("WWW-Authenticate"), this);
				if (authorization == null) throw;
				if (source != null) source.Position = sourcePos;
				SendRequest(method, uri, source, destination, authorization.AuthValue);
			}
		}

		/// <summary>
		/// A connection is held only while a request runs; SendRequest's finally clears it
		/// otherwise.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && connection != null)
			{
				connection.Dispose();
				connection = null;
			}
			base.Dispose(disposing);
		}

		public Http()
		{
			userName = string.Empty;
			password = string.Empty;
			userAgent = "Mozilla/4.0 (compatible; PelsaLio.InetSuite)";
			timeOut = 60000;
			responseHeader = new StringCollectionEx();
		}

		/// <summary>
		/// GET: the body of a 2xx answer is written to destination; any other answer throws
		/// <see cref="HttpError"/> with its status code.
		/// </summary>
		public void Get(string url, Stream destination)
		{
			SendRequest("GET", url, null, destination);
		}

		/// <summary>
		/// PUT source, from its position to its end.
		/// </summary>
		public void Put(string url, Stream source)
		{
			SendRequest("PUT", url, source, null);
		}

		[DefaultValue("")]
		public string UserName
		{
			get { return userName; }
			set { userName = value; }
		}

		[DefaultValue("")]
		public string Password
		{
			get { return password; }
			set { password = value; }
		}

		[DefaultValue(60000)]
		public int TimeOut
		{
			get { return timeOut; }
			set { timeOut = value; }
		}

		[DefaultValue(null)]
		public CookieManager CookieManager
		{
			get { return cookieManager; }
			set { cookieManager = value; }
		}
	}
}
