using System;
using System.IO;
using System.Collections;
using System.Globalization;
using System.Security.Cryptography;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// The <b>HttpAuthorizationManager</b> is a factory to create a correct authoriarization object. This class contains all pre-registered authorization objects.
	/// </summary>
	public sealed class HttpAuthorizationManager
	{
		private static ArrayList list;

		static HttpAuthorizationManager()
		{
			// The static constructor fills the list before any member can read it.
			lock (typeof (HttpAuthorizationManager))
			{
				list = new ArrayList();
				RegisterAuthorizations();
			}
		}

		private HttpAuthorizationManager()
		{
		}

		private static void RegisterAuthorizations()
		{
			// Authenticate scans from last to first, so NTLM/Negotiate is tried before Digest,
			// Digest before Basic, and later registrations before all three.
			RegisterAuthorization(new HttpBasicAuthorization());
			RegisterAuthorization(new HttpDigestAuthorization());
			RegisterAuthorization(new HttpNtlmAuthorization());
		}

		/// <summary>
		/// The Authenticate() method returns a valid HttpAuthorization object <see cref="HttpAuthorization"/> that can be used to compose the Authorization header value
		/// </summary>
		public static HttpAuthorization Authenticate(Uri uri, string method, string userName, string password, ICollection authChallenge, Object context)
		{
			// The first object that leaves a non-empty AuthValue wins. Each registered object is
			// one shared instance, so its AuthValue reflects the latest call.
			for (int i = RegisteredAuthorizations.Count - 1; i >= 0; i--)
			{
				HttpAuthorization item = (HttpAuthorization)RegisteredAuthorizations[i];
				item.Authenticate(uri, method, userName, password, authChallenge, context);
				if (!StringUtils.IsEmpty(item.AuthValue)) return item;
			}
			return null;
		}

		/// <summary>
		/// The RegisterAuthorization() method allows to register a custom authorization object. Custom registered objects take precedence over pre-registered ones
		/// </summary>
		public static void RegisterAuthorization(HttpAuthorization authorization)
		{
			// Appended at the end, so it is tried first.
			RegisteredAuthorizations.Add(authorization);
		}

		/// <summary>
		/// The RegisteredAuthorizations property allows to read the list of all registered authorization objects.
		/// </summary>
		public static ArrayList RegisteredAuthorizations
		{
			get
			{
				return list;
			}
		}
	}

	/// <summary>
	/// An abstract class that describes a base authorization functionality. Implement this abstract class if you want to add your own authorization method
	/// </summary>
	public abstract class HttpAuthorization
	{
        private bool startNewConnection;
        private string authValue;

		/// <summary>
		/// Authenticate() is the only method in the HttpAuthorization class that you have to implement. Everything else has default implementation and your own implemenations of other methods are optional
		/// </summary>
		public abstract void Authenticate(Uri uri, string method, string userName, string password, ICollection authChallenge, Object context);

		/// <summary>
		/// This method allows you to test if the authChallege list of authorization challenges contains an authorization type you are interested in
		/// </summary>
		protected string GetSupportedAuthMethod(ICollection authChallenge, string method)
		{
			// This is a case-insensitive substring match that returns the whole challenge line, so
			// "basic" matches "Basic realm=x".
			string lowMethod = method.ToLower(CultureInfo.InvariantCulture);
			foreach (string authChallengeItem in authChallenge)
			{
				if (authChallengeItem.ToLower(CultureInfo.InvariantCulture).IndexOf(lowMethod) > -1) return authChallengeItem;
			}
			return string.Empty;
		}

		protected void SetStartNewConnection(bool value)
		{
			startNewConnection = value;
		}

		protected void SetAuthValue(string value)
		{
			authValue = value;
		}

		/// <summary>
		/// Authenticate() implementation may set the StartNewConnection property to true if it is required to use in a conjunction with server authorizations that don't allow keep alive connections
		/// </summary>
		public bool StartNewConnection
		{
			get { return startNewConnection; }
		}

		/// <summary>
		/// This property is set by the Authenticate() method to a valid authorization string that can be used as 'Authorization' header
		/// </summary>
		public string AuthValue
		{
			get { return authValue; }
		}
	}

	/// <summary>
	/// This object implements the HTTP Basic authorization as the authentication method for your HttpClient
	/// </summary>
	public class HttpBasicAuthorization : HttpAuthorization
	{
		private string BuildAuthorizationString(string user, string password)
		{
			// StartNewConnection is set even when no header is produced.
			SetStartNewConnection(true);

			// With only a password, no colon is added. With ASCII, "user" and "pass" give "Basic
			// dXNlcjpwYXNz".
			if (StringUtils.IsEmpty(user) && StringUtils.IsEmpty(password)) return string.Empty;

			string token = user;
			if (!StringUtils.IsEmpty(token)) token += ':';
			token += password;
			token = Encoder.EncodeToString(token, EncodeMethod.Base64);
			return "Basic " + token;
		}

		/// <summary>
		///  This method literally checks for the presence of "Basic" keyword in the list of authChallenges
		/// </summary>
		public override void Authenticate(Uri uri, string method, string userName, string password, ICollection authChallenge, Object context)
		{
			// Without a Basic challenge the value stays empty, and the manager tries the next
			// object.
			string value = GetSupportedAuthMethod(authChallenge, "basic");
			if (! StringUtils.IsEmpty(value))
			{
				value = BuildAuthorizationString(userName, password);
			}
			SetAuthValue(value);
		}
	}

	/// <summary>
	/// This class represents a common funcionality to work with access authentication challenges. Please see the RFC 2617 for details
	/// </summary>
	public class DigestChallenge
	{
		private bool stale;
		private string realm;
		private string algorithm;
		private string qopOptions;
		private string nonce;
		private string domain;
		private string opaque;

		private int nonceCount;
		private string userName;
		private string clientNonce;
		private string response;
		private string uri;
		private string method;
		private string charSet;

		private string BuildAttribute(string name, string theValue, bool needQuite)
		{
			if (! StringUtils.IsEmpty(theValue))
			{
				// Empty values are omitted. Each attribute ends with ", ", which
				// BuildAuthorization trims from the last one.
				return name + "=" + (needQuite ? "\"" : "") + theValue + (needQuite ? "\"" : "") + ", ";
			}
			return string.Empty;		
		}

		/// <summary>
		/// The Parse() methos parses the WWW-Authenticate header to extract all relevant parameters as defined by the RFC 2617
		/// </summary>
		public void Parse(string challenge)
		{
			// The client fields are parsed as well, so an Authorization header value can be read
			// with the same class.
			charSet = HeaderFieldList.GetHeaderFieldValueItem(challenge, "charset=");
			realm = HeaderFieldList.GetHeaderFieldValueItem(challenge, "realm=");
			domain = HeaderFieldList.GetHeaderFieldValueItem(challenge, "domain=");
			nonce = HeaderFieldList.GetHeaderFieldValueItem(challenge, "nonce=");
			opaque = HeaderFieldList.GetHeaderFieldValueItem(challenge, "opaque=");
			stale = (string.Compare("true", HeaderFieldList.GetHeaderFieldValueItem(challenge, "stale="), true, CultureInfo.InvariantCulture) == 0); 
			algorithm = HeaderFieldList.GetHeaderFieldValueItem(challenge, "algorithm=");
			qopOptions = HeaderFieldList.GetHeaderFieldValueItem(challenge, "qop=");
			userName = HeaderFieldList.GetHeaderFieldValueItem(challenge, "username=");
			uri = HeaderFieldList.GetHeaderFieldValueItem(challenge, "uri=");
			clientNonce = HeaderFieldList.GetHeaderFieldValueItem(challenge, "cnonce=");
			string nonceCountValue = HeaderFieldList.GetHeaderFieldValueItem(challenge, "nc=");
			// nc is hexadecimal, so "nc=0000000a" parses to 10. A missing value gives 0.
			if (! StringUtils.IsEmpty(nonceCountValue)) nonceCountValue = "0x" + nonceCountValue;
			nonceCount = StringUtils.StrToIntDef(nonceCountValue, 16, 0);
			response = HeaderFieldList.GetHeaderFieldValueItem(challenge, "response=");
		}

		/// <summary>
		/// The BuildAuthorization() method generates the 'Authorization' header to store the actual authorization credentials
		/// </summary>	
        public string BuildAuthorization()
        {
            // Order: username, realm, qop, algorithm, uri, nonce, nc, cnonce, opaque, response.
            // The algorithm is written only when qop is present.
            string token = BuildAttribute("username", UserName, true) + BuildAttribute("realm", Realm, true);
            if (!StringUtils.IsEmpty(QopOptions))
                token = token + BuildAttribute("qop", QopOptions, true) +
                    BuildAttribute("algorithm", Algorithm, true);
            token = token + BuildAttribute("uri", Uri, true) + BuildAttribute("nonce", Nonce, true);
            if (!StringUtils.IsEmpty(QopOptions))
                token = token + BuildAttribute("nc", NonceCount.ToString("x8"), false) + BuildAttribute("cnonce", ClientNonce, true);
            token = token + BuildAttribute("opaque", Opaque, true) + BuildAttribute("response", Response, true);
            if (! StringUtils.IsEmpty(token))
            {
                // Drops the trailing ", ". If every value is empty, the result is just "Digest ".
                token = token.Substring(0, token.Length - ", ".Length);
            }
            return "Digest " + token;
        }

		/// <summary>
		/// Gets or sets the Realm value.
		/// </summary>
		/// <value>The Realm value.</value>
		public string Realm
		{
			get { return realm; }
			set { realm = value; }
		}

		/// <summary>
		/// Gets or sets the Domain value.
		/// </summary>
		/// <value>The Domain value.</value>
		public string Domain
		{
			get { return domain; }
			set { domain = value; }
		}

		/// <summary>
		/// Gets or sets the Nonce value.
		/// </summary>
		/// <value>The Nonce value.</value>
		public string Nonce
		{
			get { return nonce; }
			set { nonce = value; }
		}

		/// <summary>
		/// Gets or sets the Opaque value.
		/// </summary>
		/// <value>The Opaque value.</value>
		public string Opaque
		{
			get { return opaque; }
			set { opaque = value; }
		}

		/// <summary>
		/// Gets or sets the Stale value.
		/// </summary>
		/// <value>The Stale value.</value>
		public bool Stale
		{
			get { return stale; }
			set { stale = value; }
		}

		/// <summary>
		/// Gets or sets the Algorihm value.
		/// </summary>
		/// <value>The Algorithm value.</value>
		public string Algorithm
		{
			get { return algorithm; }
			set { algorithm = value; }
		}

		/// <summary>
		/// Gets or sets the QopOption value.
		/// </summary>
		/// <value>The QopOptions value.</value>
		public string QopOptions
		{
			get { return qopOptions; }
			set { qopOptions = value; }
		}

		/// <summary>
		/// Gets or sets the user name.
		/// </summary>
		/// <value>The user name.</value>
		public string UserName
		{
			get { return userName; }
			set { userName = value; }
		}

		/// <summary>
		/// Gets or Sets the Uri value.
		/// </summary>
		/// <value>The Uri value.</value>
		public string Uri
		{
			get { return uri; }
			set { uri = value; }
		}

		/// <summary>
		/// Gets or Sets the Client Nonce value.
		/// </summary>
		/// <value>The Client Nonce value</value>
		public string ClientNonce
		{
			get { return clientNonce; }
			set { clientNonce = value; }
		}

		/// <summary>
		/// Gets or sets the NonceCount value.
		/// </summary>
		/// <value>The NonceCount value.</value>
		public int NonceCount
		{
			get { return nonceCount; }
			set { nonceCount = value; }
		}

		/// <summary>
		/// Gets or Sets the Response value.
		/// </summary>
		/// <value>The Response value.</value>
		public string Response
		{
			get { return response; }
			set { response = value; }
		}

		/// <summary>
		/// Gets or sets the Method value.
		/// </summary>
		/// <value>The Method value.</value>
		public string Method
		{
			get { return method; }
			set { method = value; }
		}

		/// <summary>
		/// Gets or sets the Charset value.
		/// </summary>
		/// <value>The Charset value.</value>
		public string CharSet
		{
			get { return charSet; }
			set { charSet = value; }
		}
	}

	/// <summary>
	/// An implementation of the HTTP digest authentication. Pleas see the <a href="http://ftp.ics.uci.edu/pub/ietf/http/rfc2617.txt">RFC 2617</a> for details.
	/// </summary>
	public class HttpDigestAuthorization : HttpAuthorization
	{
		private static readonly char[] hexLowerChars;
		private static readonly RNGCryptoServiceProvider randomGenerator;

		static HttpDigestAuthorization()
		{
			randomGenerator = new RNGCryptoServiceProvider();
			hexLowerChars = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f' };
		}

		private string BuildAuthorizationString(Uri uri, string method, string challengeStr, string userName, string password)
		{
			if (StringUtils.IsEmpty(userName)) return string.Empty;

			DigestChallenge challenge = new DigestChallenge();
			challenge.Parse(challengeStr);

			// The challenge is parsed fresh on each call, so a server challenge without cnonce
			// always gets a new client nonce and nc 1.
			if (! StringUtils.IsEmpty(challenge.QopOptions))
			{
				if (StringUtils.IsEmpty(challenge.ClientNonce) || challenge.Stale)
				{
					challenge.ClientNonce = CreateNonce();
					challenge.NonceCount = 1;
				}
				else
				{
					challenge.NonceCount += 1;
				}
			}

			challenge.Method = method;
			challenge.UserName = userName;
			// The path and query go into the digest uri, matching the request target.
			challenge.Uri = uri.PathAndQuery;
			challenge.Response = CreateResponse(challenge, userName, password);

			// An empty response, from an unknown algorithm or a qop list without "auth", yields no
			// header, and the manager moves on.
			if (! StringUtils.IsEmpty(challenge.Response)) return challenge.BuildAuthorization();
			return string.Empty;
		}

		private string CreateNonce()
		{
			// Each of the 32 random bytes is reduced modulo 16 to one hex digit, so byte 0xAB
			// becomes 'b'.
			int sentEntropyBytes = 32;
			byte[] entropy = new byte[sentEntropyBytes];
			char[] token = new char[sentEntropyBytes];
			randomGenerator.GetBytes(entropy);
			for(int i = 0; i < sentEntropyBytes; ++i) 
			{
				token[i] = hexLowerChars[entropy[i]%0x10];
			}
			return new string(token);
		}

		private string CreateResponse(DigestChallenge challenge, string userName, string password)
		{
			string secret = ComputeSecret(challenge, userName, password);
			string data = ComputeData(challenge);
			// Both parts are required. ComputeSecret is empty for unknown algorithms, and
			// ComputeData is empty when a qop list lacks "auth".
			if (StringUtils.IsEmpty(secret) || StringUtils.IsEmpty(data)) return string.Empty;
			
			//response = KD ( H(A1), unq(nonce-value) ":" H(A2) )		for undefined qop
			//response = KD ( H(A1), nonce-value ":" nc-value ":" cnonce-value ":" qop-value ":" H(A2) )	for qop = auth or auth-int
			secret = CryptHash.MD5(secret);
			data = CryptHash.MD5(data);

			// For nonce "n", nc 1, cnonce "c" and qop auth, the prefix is "n:00000001:c:auth:".
			string preData = challenge.Nonce + ":";
			if (! StringUtils.IsEmpty(challenge.QopOptions))
			{
				preData = preData + 
					challenge.NonceCount.ToString("x8") + ":" + 
					challenge.ClientNonce + ":" +
					challenge.QopOptions + ":";
			}
			data = preData + data;

			return CryptHash.MD5(secret + ":" + data);
		}

		//RFC 2617 deifnes the 'auth' and 'auth-int' Qop options, this implementation is limited to 'auth' only
		private string ComputeData(DigestChallenge challenge)
		{
			//A2 = Method ":" digest-uri-value			for qop = "auth" or undefined
			//A2 = Method ":" digest-uri-value ":" H(entity-body)		for qop = "auth-int"			
			if (StringUtils.IsEmpty(challenge.QopOptions)) return challenge.Method + ":" + challenge.Uri;
			string[] options = StringUtils.GetStringArray(challenge.QopOptions.ToLower(CultureInfo.InvariantCulture), ',');
			// The list is narrowed to "auth" so the header and the hash carry the one chosen value
			// instead of the server's list.
			if (Array.IndexOf(options, "auth") > - 1)
			{
				challenge.QopOptions = "auth";
				return challenge.Method + ":" + challenge.Uri;
			}
			return string.Empty;
		}

		private string ComputeSecret(DigestChallenge challenge, string userName, string password)
		{
			if (StringUtils.IsEmpty(userName)) return string.Empty;
			// A missing algorithm is treated as MD5.
			if (StringUtils.IsEmpty(challenge.Algorithm) || string.Compare("md5", challenge.Algorithm, true, CultureInfo.InvariantCulture) == 0)
			{
				// A1 = unq(username-value) ":" unq(realm-value) ":" passwd		with no "algorithm" or "algorithm=MD5"
				return userName + ":" + challenge.Realm + ":" + password;
			}
			else if (string.Compare("md5-sess", challenge.Algorithm, true, CultureInfo.InvariantCulture) == 0)
			{
				// A1 = H( unq(username-value) ":" unq(realm-value) ":" passwd ) ":" unq(nonce-value) ":" unq(cnonce-value)	when "algorihtm=MD5-sess"
				string phrase = userName + ":" + challenge.Realm + ":" + password;
				// MD5-sess mixes in the nonce and client nonce, so A1 changes with every new
				// client nonce.
				return CryptHash.MD5(phrase) + ":" + challenge.Nonce + ":" + challenge.ClientNonce;
			}
			return string.Empty;
		}

		/// <summary>
		/// The Authenticate() implementation verifies the presence of 'digest' keyword in the list of authorization challenges
		/// </summary>
		public override void Authenticate(Uri uri, string method, string userName, string password, ICollection authChallenge, Object context)
		{
			string value = GetSupportedAuthMethod(authChallenge, "digest");
			if (! StringUtils.IsEmpty(value))
			{
				value = BuildAuthorizationString(uri, method, value, userName, password);
			}
			SetAuthValue(value);
		}
	}

	/// <summary>
	/// This class defines the implementation of the Integrated NTLM authorization
	/// </summary>
	public class HttpNtlmAuthorization : HttpAuthorization
	{
		private Hashtable sessions;

		private string BuildAuthorizationString(PelsaLio.InetSuite.Sspi.NtAuthClientSspi session, Uri uri, string package, string challenge, 
            string userName, string password, ref bool completed)
		{
			completed = true;
			string token = challenge.Trim();
			// The challenge must start with the package name, as in "Negotiate abc".
			int pos = token.ToUpper(CultureInfo.InvariantCulture).IndexOf(package.ToUpper(CultureInfo.InvariantCulture));
			if (pos != 0) return string.Empty;

			token = token.Substring(package.Length);
			token = token.Trim();
			// A bare package name with no token starts a handshake, and only that case sets
			// StartNewConnection.
			SetStartNewConnection(StringUtils.IsEmpty(token));

			using (Encoder enc = new Encoder())
			{
				enc.SuppressCrlf = true;
				enc.EncodeMethod = EncodeMethod.Base64;
				using (Stream challenges = new MemoryStream())
				{
					enc.Decode(token, challenges);
					challenges.Position = 0;
					if (! StringUtils.IsEmpty(userName))
					{
						PelsaLio.InetSuite.Sspi.AuthIdentity identity = 
							new PelsaLio.InetSuite.Sspi.AuthIdentity(userName, password);
                        // The service name is "HTTP/" followed by the request host.
                        completed = session.GenChallenge(package, challenges, "HTTP/" + uri.Host, identity);
					}
					else
					{
						completed = session.GenChallenge(package, challenges, "HTTP/" + uri.Host);
					}
					challenges.Position = 0;
					// The outgoing token replaces the server's token in the same stream, and the
					// reply reads "package base64".
					return package + " " + enc.Encode(challenges);
				}
			}
		}

		public HttpNtlmAuthorization() : base()
		{
			sessions = new Hashtable();
		}

		/// <summary>
		/// The Authenticate() implementation verifies the presence of 'NTLM' keyword is the list of giver authentication challegnes
		/// </summary>
		public override void Authenticate(Uri uri, string method, string userName, string password, ICollection authChallenge, object context)
		{
			// Negotiate is chosen over NTLM when both are offered.
			string package = "Negotiate";
			string value = GetSupportedAuthMethod(authChallenge, package);
			if (StringUtils.IsEmpty(value))
			{
				package = "NTLM";
				value = GetSupportedAuthMethod(authChallenge, package);
			}
			if (StringUtils.IsEmpty(value))
			{
				SetAuthValue(string.Empty);
			}
			else
			{
				// One SSPI session is kept per context key across round trips, so every request of
				// a handshake must pass the same key. Hashtable rejects a null key.
				lock (this)
				{
                    PelsaLio.InetSuite.Sspi.NtAuthClientSspi session = null;
					if (sessions.ContainsKey(context))
					{
                        session = (PelsaLio.InetSuite.Sspi.NtAuthClientSspi)sessions[context];
					}
					else
					{
                        session = new PelsaLio.InetSuite.Sspi.NtAuthClientSspi();
						sessions.Add(context, session);
					}
					bool sessionCompleted = false;
					value = BuildAuthorizationString(session, uri, package, value, userName, password, ref sessionCompleted);
					// A finished session is disposed and dropped, so the next challenge for that
					// context starts a new one.
					if (sessionCompleted)
					{
						session.Dispose();
						sessions.Remove(context);
					}
				}
				SetAuthValue(value);
			}
		}

		/// <summary>
		/// Disposes sessions whose handshakes never completed.
		/// </summary>
		public void CloseSessions()
		{
			lock(this)
			{
                foreach (PelsaLio.InetSuite.Sspi.NtAuthClientSspi session in sessions.Values)
				{
					session.Dispose();
				}
				sessions.Clear();
			}
		}
	}

	/// <summary>
	/// Thrown when the server responds with an HTTP error
	/// </summary>
	[Serializable()]
	public class HttpError : TcpClientError
	{
		private string[] responseText;
		
		public HttpError(string message, int errorCode, string[] responseText) : base(message, errorCode)
		{
			this.responseText = responseText;
		}

		public HttpError(string message, int errorCode, string[] responseText, Exception innerException) : base(message, errorCode, innerException)
		{
			this.responseText = responseText;
		}

		/// <summary>
		/// Gets the Http response text that caused the error.
		/// </summary>
		public string[] ResponseText
		{
			get { return responseText; }
		}
	}

	/// <summary>
	/// Holds the method, target URL and header of an HTTP request.
	/// </summary>
	public class HttpRequestEventArgs : EventArgs
	{
		private string method;
		private Uri url;
		private string[] requestHeader;

		public HttpRequestEventArgs(string method, Uri url, string[] requestHeader)
		{
			this.method = method;
			this.url = url;
			this.requestHeader = requestHeader;
		}
		
		/// <summary>
		/// Gets the request header collection.
		/// </summary>
		public string[] RequestHeader
		{
			get
			{
				return requestHeader;
			}
		}

		/// <summary>
		/// Gets the target URL.
		/// </summary>
		public Uri Url
		{
			get
			{
				return url;
			}
		}

		/// <summary>
		/// Gets the request method.
		/// </summary>
		public string Method
		{
			get
			{
				return method;
			}
		}
	}
}
