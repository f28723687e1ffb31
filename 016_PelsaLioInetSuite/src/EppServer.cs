using System;
using System.ComponentModel;
using System.Drawing;
using System.Xml;
using System.IO;
using System.Text;
using PelsaLio.InetSuite;
using PelsaLio.InetSuite.Protocols;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Allows you to control the EPP server behavior.
	/// </summary>
	/// <preliminary/>
	[ToolboxBitmap(typeof(EppServer), "EppServer.bmp")]
	public class EppServer : TcpServer
	{
		/// <summary>
		/// The prefix of the server transaction identifiers.
		/// </summary>
		public const string ServerTransactionPrefix = "svtr";
		/// <summary>
		/// The message text of a successfully completed command.
		/// </summary>
		public const string CommandCompleted = "Command completed successfully";
		/// <summary>
		/// The message text of a successfully completed command that ends the session.
		/// </summary>
		public const string CommandCompletedEndSession = "Command completed successfully; ending session";
		/// <summary>
		/// The result code of a successfully completed command.
		/// </summary>
		public const int CommandCompletedCode = 1000;
		/// <summary>
		/// The result code of a successfully completed command that ends the session.
		/// </summary>
		public const int CommandCompletedEndSessionCode = 1500;

		private UserAccountList userAccounts;
		private string[] managedObjects;
		private string[] managedExtensions;
		private string[] responseLanguages;
		private string version;
		private string access;
		private string purpose;
		private string recipient;
		private string retention;

		/// <summary>
		/// These objects serve only as keys into the shared Events list; handlers are found by the
		/// identity of the key.
		/// </summary>
		private static readonly object authenticate = new object();
		private static readonly object requestReceived = new object();
		private static readonly object commandReceived = new object();
		private static readonly object responseSent = new object();

		private bool DoAuthenticate(EppCommandConnection connection, 
			UserAccountItem account, string userName, string password)
		{
			EppAuthenticateEventArgs e = new EppAuthenticateEventArgs(connection, account, userName, password, false);
			this.OnAuthenticate(e);
			// When no handler sets Handled, an existing account decides by checking the password,
			// which a handler may have replaced in e.
			if (!e.Handled)
			{
				if (e.Account != null)
				{
					return e.Account.Authenticate(e.Password);
				}
			}
			// Reached when Handled is set or no account was found; IsAuthorized starts false, so
			// an unknown user is refused unless a handler authorized it.
			return e.IsAuthorized;
		}

		private void CheckAuthorized(EppCommandConnection connection, bool isAuthorized)
		{
			// Guard receives the computed result and may override it in either direction, using
			// the user name, peer address and port.
			if (this.Guard != null)
			{
				isAuthorized = this.Guard.Login(connection.UserName, isAuthorized, 
					connection.PeerIP, this.Port);
			}
			if (!isAuthorized)
			{
				throw new EppServerError("login", "Authentication error", 2200);
			}
		}

		/// <summary>
		/// Opens the epp element without closing it; every caller must append the closing tag
		/// itself.
		/// </summary>
		string GetResponseTitle()
		{
			string result = 
				"<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"no\"?>";
			result += "<epp xmlns=\"urn:ietf:params:xml:ns:epp-1.0\" ";
			result += "xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" ";
			result += "xsi:schemaLocation=\"urn:ietf:params:xml:ns:epp-1.0 epp-1.0.xsd\">";
			return result;
		}

		string GetResponseLanguages()
		{
			// Returns an empty string for a null list, so the menu then holds no lang elements.
			string result = string.Empty;
			if (this.ResponseLanguages != null)
			{
				foreach (string s in this.ResponseLanguages)
				{
					result += "<lang>" + s + "</lang>";
				}
			}
			return result;
		}

		string GetManagedServices()
		{
			// A greeting requires at least one object URI; because Init leaves ManagedObjects
			// null, greetings fail until it is assigned.
			if (this.ManagedObjects == null || this.ManagedObjects.Length < 1)
			{
				throw new EppServerError("greeting", "Command failed", 2400);
			}

			string result = string.Empty;
			foreach (string s in this.ManagedObjects)
			{
				result += "<objURI>" + s + "</objURI>";
			}
			// The svcExtension element is emitted only when at least one extension URI is
			// configured.
			if (this.ManagedExtensions != null && this.ManagedExtensions.Length > 0)
			{
				result += "<svcExtension>";
				foreach (string s in this.ManagedExtensions)
				{
					result += "<extURI>" + s + "</extURI>";
				}
				result += "</svcExtension>";
			}
			return result;
		}

		string GetServerDate()
		{
			// Always UTC with a literal Z suffix, so the value does not depend on the server time
			// zone.
			return DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ");
		}

		void HandleGreeting(EppCommandConnection connection)
		{
			using (MemoryStream data = new MemoryStream())
			{
				DataXmlCollection xml = new DataXmlCollection();

				xml.Add(this.GetResponseTitle());

				xml.Add("<greeting>");

				xml.Add("<svID>" + this.ServerName + "</svID>");
				xml.Add("<svDate>" + this.GetServerDate() + "</svDate>");

				//menu
				xml.Add("<svcMenu>");
				xml.Add("<version>" + this.Version + "</version>");
				xml.Add(this.GetResponseLanguages());
				xml.Add(this.GetManagedServices());
				xml.Add("</svcMenu>");

				//current data collection policy
				xml.Add("<dcp>");

				// Access, Purpose, Recipient and Retention are inserted as raw markup, so each
				// must be a well-formed XML fragment such as "<all/>".
				xml.Add("<access>" + this.Access + "</access>");

				xml.Add("<statement>");
				xml.Add("<purpose>" + this.Purpose + "</purpose>");
				xml.Add("<recipient>" + this.Recipient + "</recipient>");
				xml.Add("<retention>" + this.Retention + "</retention>");
				xml.Add("</statement>");

				xml.Add("</dcp>");

				xml.Add("</greeting>");
				xml.Add("</epp>");

				this.SendResponse(connection, xml);
			}
		}

		void HandleLogin(EppCommandConnection connection, XmlNode command)
		{
			XmlNode loginNode = XmlUtils.GetNodeByName(command, "login");
			// The user name is stored before authentication, so it is already set for Guard and
			// for the response even when login fails.
			connection.userName = XmlUtils.GetNodeValueByName(loginNode, "clID");
			string password = XmlUtils.GetNodeValueByName(loginNode, "pw");

			bool isAuthorized = this.DoAuthenticate(connection, this.UserAccounts.AccountByUserName(connection.UserName), 
				connection.UserName, password);
			this.CheckAuthorized(connection, isAuthorized);
			// Set only after CheckAuthorized returned without throwing.
			connection.isAuthorized = true;

			DataXmlCollection xml = new DataXmlCollection();

			xml.Add(this.GetResponseTitle());

			xml.Add("<response>");
			xml.Add(this.GetResponseStatus(EppServer.CommandCompletedCode, EppServer.CommandCompleted));
			xml.Add(this.GetTransactionInfo(connection));
			xml.Add("</response>");

			xml.Add("</epp>");

			this.SendResponse(connection, xml);
		}

		void HandleLogout(EppCommandConnection connection, XmlNode command)
		{
			// Logout is accepted only on a connection that completed login.
			if (!connection.IsAuthorized)
			{
				throw new EppServerError("logout", "Command use error", 2002);
			}

			DataXmlCollection xml = new DataXmlCollection();

			xml.Add(this.GetResponseTitle());

			xml.Add("<response>");
			xml.Add(this.GetResponseStatus(
				EppServer.CommandCompletedEndSessionCode, 
				EppServer.CommandCompletedEndSession));
			xml.Add(this.GetTransactionInfo(connection));
			xml.Add("</response>");

			xml.Add("</epp>");

			// Cleared before the final response so the connection is no longer authorized while it
			// is closing.
			connection.isAuthorized = false;
			this.SendResponseAndClose(connection, xml);
		}

		/// <summary>
		/// Creates a new instance of the <see cref="PelsaLio.InetSuite.EppServer"/> class.
		/// </summary>
		public EppServer()
			: base()
		{
			// Init is virtual, so an override runs here, before any derived constructor body.
			this.Init();
		}

		/// <summary>
		/// Contains code shared by our constructors.
		/// </summary>
		protected virtual void Init()
		{
			this.userAccounts = new UserAccountList();
			// User names are matched case-insensitively by default, which agrees with the
			// DefaultValue(true) on CaseInsensitive.
			this.userAccounts.CaseInsensitive = true;
			
			// Port 700 is the standard port for EPP over TCP.
			this.Port = 700;
			this.ServerName = "Example Registry EPP service";
			this.managedObjects = null;
			this.managedExtensions = null;
			this.responseLanguages = new string[] { "en" };
			this.version = "1.0";
			this.access = "<all/>";
			this.purpose = "<admin/><other/><prov/>";
			this.recipient = "<ours/><public/><unrelated/>";
			this.retention = "<indefinite/>";
		}

		/// <summary>
		/// Called when the server has received a new XML request.
		/// </summary>
		/// <param name="connection">A reference to the <see cref="PelsaLio.InetSuite.EppCommandConnection"/> instance, the request has received for.</param>
		/// <param name="request">A <see cref="System.IO.Stream"/>, containing the request data.</param>
		protected virtual void ProcessRequest(
			EppCommandConnection connection, Stream request)
		{
			// Nothing is parsed until AddRequest reports true; the XML then comes from the
			// accumulated connection.Request, not from the stream of this single read.
			if (connection.AddRequest(request))
			{
				// Raised before the XML is loaded, so handlers see the request even when LoadXml
				// then throws on malformed input.
				this.OnRequestReceived(new EppConnectionEventArgs(connection));
				XmlDocument doc = new XmlDocument();
				// Stops the parser from resolving external resources such as a DTD or entity
				// referenced by the client document.
				doc.XmlResolver = null;
				doc.LoadXml(connection.Request.ToString());
                
				// The command element is checked before hello, so a document holding both is
				// treated as a command.
				XmlNode commandNode = 
					XmlUtils.GetNodeByName(doc.DocumentElement, "command");
				if (commandNode != null)
				{
					this.ProcessCommand(connection, commandNode);
				}
				else if (XmlUtils.GetNodeByName(doc.DocumentElement, "hello") != null)
				{
					this.HandleGreeting(connection);
				}
				else
				{
					throw new EppServerError("unknown", "Unimplemented command", 2101);
				}
			}
		}

		/// <summary>
		/// Called when the server has received a command.
		/// </summary>
		/// <param name="connection">A reference to the <see cref="PelsaLio.InetSuite.EppCommandConnection"/> instance, the command has received for.</param>
		/// <param name="command">A <see cref="System.Xml.XmlNode"/>, containing the command.</param>
		protected virtual void ProcessCommand(EppCommandConnection connection, XmlNode command)
		{
			// Stored before the event is raised so handlers and every later response, including
			// error responses, echo this clTRID.
			connection.clientTransactionId = XmlUtils.GetNodeValueByName(command, "clTRID");
			
			EppCommandEventArgs e = new EppCommandEventArgs(connection, command);
			this.OnCommandReceived(e);
			// A handler that sets Handled bypasses built-in login and logout and must send its own
			// response.
			if (!e.Handled)
			{
				if (XmlUtils.GetNodeByName(command, "login") != null)
				{
					this.HandleLogin(connection, command);
				}
				else if (XmlUtils.GetNodeByName(command, "logout") != null)
				{
					this.HandleLogout(connection, command);
				}
				else
				{
					throw new EppServerError("unknown", "Unimplemented command", 2101);
				}
			}
		}

		/// <summary>
		/// Called on unhandled exception.
		/// </summary>
		/// <param name="connection">A reference to the <see cref="PelsaLio.InetSuite.EppCommandConnection"/> instance.</param>
		/// <param name="ex">A <see cref="System.Exception"/>, representing the exception information.</param>
		protected virtual void ProcessUnhandledError(EppCommandConnection connection, Exception ex)
		{
			DataXmlCollection xml = new DataXmlCollection();

			xml.Add(this.GetResponseTitle());

			xml.Add("<response>");
			// The exception message goes to the client with a fixed code of 2400;
			// GetResponseStatus escapes it.
			xml.Add(this.GetResponseStatus(2400, ex.Message));
			xml.Add(this.GetTransactionInfo(connection));
			xml.Add("</response>");

			xml.Add("</epp>");

			this.SendResponse(connection, xml);
		}

		/// <summary>
		/// Raises the <see cref="PelsaLio.InetSuite.EppServer.Authenticate"/> event.
		/// </summary>
		/// <param name="e"><see cref="PelsaLio.InetSuite.EppAuthenticateEventArgs"/> associated with the event.</param>
		protected virtual void OnAuthenticate(EppAuthenticateEventArgs e)
		{
			// Events is the component's handler list; the cast requires that only an
			// EppAuthenticateEventHandler is ever stored under this key.
			EppAuthenticateEventHandler handler = (EppAuthenticateEventHandler)this.Events[authenticate];
			if (handler != null)
			{
				handler(this, e);
			}
		}

		/// <summary>
		/// Raises the <see cref="PelsaLio.InetSuite.EppServer.RequestReceived"/> event.
		/// </summary>
		/// <param name="e"><see cref="PelsaLio.InetSuite.EppConnectionEventArgs"/> associated with the event.</param>
		protected virtual void OnRequestReceived(EppConnectionEventArgs e)
		{
			EppConnectionEventHandler handler = (EppConnectionEventHandler)this.Events[requestReceived];
			if (handler != null)
			{
				handler(this, e);
			}
		}

		/// <summary>
		/// Raises the <see cref="PelsaLio.InetSuite.EppServer.CommandReceived"/> event.
		/// </summary>
		/// <param name="e"><see cref="PelsaLio.InetSuite.EppCommandEventArgs"/> associated with the event.</param>
		protected virtual void OnCommandReceived(EppCommandEventArgs e)
		{
			EppCommandEventHandler handler = (EppCommandEventHandler)this.Events[commandReceived];
			if (handler != null)
			{
				handler(this, e);
			}
		}

		/// <summary>
		/// Raises the <see cref="PelsaLio.InetSuite.EppServer.ResponseSent"/> event.
		/// </summary>
		/// <param name="e"><see cref="PelsaLio.InetSuite.EppResponseEventArgs"/> associated with the event.</param>
		protected virtual void OnResponseSent(EppResponseEventArgs e)
		{
			EppResponseEventHandler handler = (EppResponseEventHandler)this.Events[responseSent];
			if (handler != null)
			{
				handler(this, e);
			}
		}

		/// <summary>
		/// Called when a new connection is being created.
		/// </summary>
		/// <returns>A new <see cref="PelsaLio.InetSuite.EppCommandConnection"/> instance.</returns>
		protected override UserConnection CreateDefaultConnection()
		{
			return new EppCommandConnection();
		}

		/// <summary>
		/// Called when a new client has connected to the server.
		/// </summary>
		/// <param name="e">A <see cref="PelsaLio.InetSuite.ConnectionEventArgs"/>, representing the event data.</param>
		protected internal override void OnConnectionAccepted(ConnectionEventArgs e)
		{
			// The greeting goes out as soon as the connection is accepted, after the base class
			// has processed the event.
			base.OnConnectionAccepted(e);
			try
			{
				this.HandleGreeting((EppCommandConnection)e.Connection);
			}
			catch (Exception err)
			{
				// An error response is sent before rethrowing, so the client gets a reply even
				// though the failure still reaches the base server.
				this.ProcessUnhandledError((EppCommandConnection)e.Connection, err);
				throw;
			}
		}

		/// <summary>
		/// Called when there is incoming data from the client.
		/// </summary>
		/// <param name="e">A <see cref="PelsaLio.InetSuite.ConnectionDataEventArgs"/>, containing the event data.</param>
		protected internal override void OnConnectionRead(ConnectionDataEventArgs e)
		{
			base.OnConnectionRead(e);

			EppCommandConnection connection = (EppCommandConnection)e.Connection;
			try
			{
				this.ProcessRequest(connection, e.Data);
			}
			catch (TcpCommandServerError err)
			{
				DataXmlCollection xml = new DataXmlCollection();

				xml.Add(this.GetResponseTitle());

				xml.Add("<response>");
				xml.Add(this.GetResponseStatus(err.ErrorCode, err.Message));
				xml.Add(this.GetTransactionInfo(connection));
				xml.Add("</response>");

				xml.Add("</epp>");

				if (err.NeedClose)
				{
					this.SendResponseAndClose(connection, xml);
				}
				else
				{
					this.SendResponse(connection, xml);
				}
			}
			catch (Exception err)
			{
				// Any other failure is answered with code 2400 and then rethrown.
				this.ProcessUnhandledError(connection, err);
				throw;
			}
		}

		/// <summary>
		/// Sends response to the client.
		/// </summary>
		/// <param name="connection">A reference to the <see cref="PelsaLio.InetSuite.EppCommandConnection"/>.</param>
		/// <param name="response">A <see cref="PelsaLio.InetSuite.DataXmlCollection"/>, containing the response data.</param>
		public void SendResponse(
			EppCommandConnection connection, DataXmlCollection response)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				//we MUST write specific data frame for EPP
				EppUtils.WriteInt32(ms, response.StringsSize + 4);
				response.SaveToStream(ms);
				// Rewinds past the header and payload just written; otherwise WriteData would
				// start reading at the end of the stream.
				ms.Seek(0, SeekOrigin.Begin);

				//send data to remote host
				connection.WriteData(ms);
			}
			// Raised only after the data was handed to the connection, and only when writing did
			// not throw.
			this.OnResponseSent(new EppResponseEventArgs(connection, response));
		}

		/// <summary>
		/// Sends response to the client and closes the connection.
		/// </summary>
		/// <param name="connection">A reference to the <see cref="PelsaLio.InetSuite.EppCommandConnection"/>.</param>
		/// <param name="response">A <see cref="PelsaLio.InetSuite.DataXmlCollection"/>, containing the response data.</param>
		public void SendResponseAndClose(
			EppCommandConnection connection, DataXmlCollection response)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				//we MUST write specific data frame for EPP
				EppUtils.WriteInt32(ms, response.StringsSize + 4);
				response.SaveToStream(ms);
				ms.Seek(0, SeekOrigin.Begin);

				//send data to remote host
				connection.WriteDataAndClose(ms);
			}
			this.OnResponseSent(new EppResponseEventArgs(connection, response));
		}

		/// <summary>
		/// Returns the &lt;result&gt; XML element with the specified response code and message text.
		/// </summary>
		/// <param name="statusCode">An <see cref="System.Int32"/>, containing the status code of the response.</param>
		/// <param name="statusText">A <see cref="System.String"/>, containing the status message of the response.</param>
		/// <returns>The &lt;result&gt; XML element as a <see cref="System.String"/>.</returns>
		public string GetResponseStatus(int statusCode, string statusText)
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(string.Format("<result code=\"{0}\">", statusCode));
			// Escaping lets messages that contain angle brackets or ampersands, such as exception
			// text, stay well-formed XML.
			sb.Append(string.Format("<msg>{0}</msg>", System.Security.SecurityElement.Escape(statusText)));
			sb.Append("</result>");
			return sb.ToString();
		}

		/// <summary>
		/// Returns the &lt;trID&gt; XML element.
		/// </summary>
		/// <param name="connection">A reference to the <see cref="PelsaLio.InetSuite.EppCommandConnection"/>.</param>
		/// <returns>The &lt;trID&gt; XML element as a <see cref="System.String"/>.</returns>
		public string GetTransactionInfo(EppCommandConnection connection)
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("<trID>");
			// The client identifier comes from the client, so it is escaped before being embedded.
			sb.Append(string.Format("<clTRID>{0}</clTRID>", System.Security.SecurityElement.Escape(connection.ClientTransactionId)));
			// Called once for each response built, error responses included.
			sb.Append(connection.GetNextTransactionId());
			sb.Append("</trID>");
			return sb.ToString();
		}

		/// <include file='Docs.xml' path='TcpServer/Property[@name="UserAccounts"]/DocumentationCs/*' />
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public UserAccountList UserAccounts
		{
			get { return this.userAccounts; }
		}

		/// <include file='Docs.xml' path='TcpServer/Property[@name="CaseInsensitive"]/DocumentationCs/*' />
		[DefaultValue(true)]
		public bool CaseInsensitive
		{
			// No separate field is kept; the setting is read from and written to the account list.
			get { return this.UserAccounts.CaseInsensitive; }
			set { this.UserAccounts.CaseInsensitive = value; }
		}

		/// <summary>
		/// Get or sets an array of strings that contains "minimum-required" list of namespace URI 
		/// assigned to the objects. It is an error for the F-S-E to have less than one URI.
		/// </summary>
		/// <value>An array of <see cref="System.String"/>, containing the list of namespace URI.</value>
		[DefaultValue(null)]
		public string[] ManagedObjects
		{
			get { return this.managedObjects; }
			set { this.managedObjects = value; }
		}

		/// <summary>
		/// Gets or sets an array of strings that contains 'minimum required' list of the 
		/// namespace URI that represent the object extension supported by F-S-E. 
		/// When the XML schema representing this object extension is not integrated with 
		/// the core response schema, substitution groups MUST be used to provide the needed integration.
		/// When more F-S-E are providing the same service, the « extURI » values do not change 
		/// in the response.
		/// </summary>
		/// <value>An array of <see cref="System.String"/>, containing the list of namespace URI.</value>
		[DefaultValue(null)]
		public string[] ManagedExtensions
		{
			get { return this.managedExtensions; }
			set { this.managedExtensions = value; }
		}

		/// <summary>
		/// Gets or sets an array of strings that contains the 'minimum required' list of 
		/// response languages the F-S-E can accept that MUST be valid language tags.
		/// </summary>
		/// <value>An array of <see cref="System.String"/>, containing the list of language tags.</value>
		[DefaultValue(null)]
		public string[] ResponseLanguages
		{
			get { return this.responseLanguages; }
			set { this.responseLanguages = value; }
		}

		/// <summary>
		/// Gets or sets the version number of the EPP protocol. 
		/// This MUST match the EPP xmlns attribute version.
		/// </summary>
		/// <value>A <see cref="System.String"/>, containing the protocol version.</value>
		[DefaultValue("1.0")]
		public string Version
		{
			get { return this.version; }
			set { this.version = value; }
		}

		/// <summary>
		/// Gets or sets access value.
		/// </summary>
		/// <remarks>The access value informs the client about the F-S-E server data 
		/// collection policy. It contains a minimum-required list of elements that 
		/// are used to present a data collection policy using a format similar to the 
		/// P3P Specification 1.0.
		/// This element is mandatory as well as its child elements. 
		/// When more than one of the child access element are specified as siblings, 
		/// the client MUST only consider the first access element and ignore the others.
		/// The value specified in this property is copied to EPP greeting. 
		/// It can also be one of the following values:
		/// <list type="bullet">
		/// <item>&lt;none/&gt;</item>
		/// <item>&lt;null/&gt;</item>
		/// <item>&lt;personal/&gt;</item>
		/// <item>&lt;personalNonIdentifiable/&gt;</item>
		/// <item>&lt;otherIdentifiable/&gt;</item>
		/// </list></remarks>
		/// <value>A <see cref="System.String"/>, containing the access value.</value>
		[DefaultValue("<all/>")]
		public string Access
		{
			get { return this.access; }
			set { this.access = value; }
		}

		/// <summary>
		/// Gets or sets purpose values.
		/// </summary>
		/// <remarks>
		/// The purpose of a statement informs the client of how collected data MAY be used.
		/// The &lt;purpose&gt; element is mandatory and is used to list one or more purposes. 
		/// When more than one of the &lt;purpose&gt; element are specified, 
		/// the client MUST congregate the binary values of the targets for each &lt;purpose&gt; element. 
		/// The value specified in this property is copied to EPP greeting. 
		/// It also can contain at least one of the follwing values:
		/// <list type="bullet">
		/// <item>&lt;current/&gt;</item>
		/// <item>&lt;contact/&gt;</item>
		/// <item>&lt;telemarketing/&gt;</item>
		/// </list></remarks>
		/// <value>An <see cref="System.String"/>, containing the purpose values.</value>
		[DefaultValue("<admin/><other/><prov/>")]
		public string Purpose
		{
			get { return this.purpose; }
			set { this.purpose = value; }
		}

		/// <summary>
		/// Gets or sets recipient values.
		/// </summary>
		/// <remarks>
		/// The recipient of a statement informs the client of who MAY receive and use collected data. 
		/// This element is mandatory when more than one recipient policy applies to a statement.
		/// The value specified in this property is copied to EPP greeting. 
		/// It can also contain one or more of the following values:
		/// <list type="bullet">
		/// <item>&lt;same/&gt;</item>
		/// <item>&lt;public/&gt;</item>
		/// <item>&lt;other/&gt;</item>
		/// <item>&lt;delivery/&gt;</item>
		/// </list></remarks>
		/// <value>A <see cref="System.String"/>, containing the recepient values.</value>
		[DefaultValue("<ours/><public/><unrelated/>")]
		public string Recipient
		{
			get { return this.recipient; }
			set { this.recipient = value; }
		}

		/// <summary>
		/// Gets or sets data retension values.
		/// </summary>
		/// <remarks>
		/// The data retention of a statement informs the client of how long 
		/// collected data may be kept. This element is mandatory.
		/// The value specified in this property is copied to EPP greeting. 
		/// It can also contain only one of the following values:
		/// <list type="bullet">
		/// <item>&lt;none/&gt;</item>
		/// <item>&lt;stated/&gt;</item>
		/// <item>&lt;legal/&gt;</item>
		/// <item>&lt;conditional/&gt;</item>
		/// </list></remarks>
		/// <value>An <see cref="System.String"/>, containing the retention values.</value>
		[DefaultValue("<indefinite/>")]
		public string Retention
		{
			get { return this.retention; }
			set { this.retention = value; }
		}

		/// <summary>
		/// Occurs when the component needs to authenticate a user.
		/// </summary>
		/// <event cref="PelsaLio.InetSuite.EppAuthenticateEventArgs.Handled" langword="EppAuthenticateEventArgs.Handled">
		/// <para>
		/// Set <see cref="PelsaLio.InetSuite.EppAuthenticateEventArgs.Handled">Handled</see> 
		/// <c>true</c> and set <see cref="PelsaLio.InetSuite.EppAuthenticateEventArgs.IsAuthorized">IsAuthorized</see>.</para>
		/// <para>If you don't use this event (if <see cref="PelsaLio.InetSuite.EppAuthenticateEventArgs.Handled">Handled</see> is <c>false</c>), 
		/// the server uses standard user accounts mechanism (<see cref="PelsaLio.InetSuite.EppAuthenticateEventArgs.Account"/> and <see cref="PelsaLio.InetSuite.EppAuthenticateEventArgs.Password"/> properties are filled
		/// with the respective values).</para>
		/// <para>This event fires at login stage if the client has sent login command.</para>
		/// </event>
		public event EppAuthenticateEventHandler Authenticate
		{
			add { this.Events.AddHandler(authenticate, value); }
			remove { this.Events.RemoveHandler(authenticate, value); }
		}

		/// <summary>
		/// Occurs when the component has received a EPP request.
		/// </summary>
		/// <remarks>Use this event for debugging purposes only as it 
		/// doesn't give any advantage to implement EPP servers.</remarks>
		/// <event cref="PelsaLio.InetSuite.EppConnectionEventArgs.Connection" langword="EppConnectionEventArgs.Connection">
		/// <para>Use this reference to invoke any suitable method of connection.</para>
		/// <para>Please note that this event occurs before the EPP commands of the request are handled.</para>
		/// </event>
		/// <seealso cref="PelsaLio.InetSuite.EppServer.CommandReceived"/>
		/// <seealso cref="PelsaLio.InetSuite.EppCommandEventArgs.Handled"/>
		public event EppConnectionEventHandler RequestReceived
		{
			add { this.Events.AddHandler(requestReceived, value); }
			remove { this.Events.RemoveHandler(requestReceived, value); }
		}

		/// <summary>
		/// Occurs when the component has received a EPP command.
		/// </summary>
		/// <event cref="PelsaLio.InetSuite.EppCommandEventArgs.Handled" langword="EppCommandEventArgs.Handled">
		/// <para>Set <see cref="PelsaLio.InetSuite.EppCommandEventArgs.Handled">Handled</see> property <c>true</c> if you don't need the component
		/// to handle the specified command or it will raise an exception 
		/// if it do not support the command.</para>
		/// </event>
		public event EppCommandEventHandler CommandReceived
		{
			add { this.Events.AddHandler(commandReceived, value); }
			remove { this.Events.RemoveHandler(commandReceived, value); }
		}

		/// <summary>
		/// Occurs when the component has sent a response to the client.
		/// </summary>
		/// <remarks>Use this event for debugging purposes.</remarks>
		/// <event cref="PelsaLio.InetSuite.EppResponseEventArgs.Connection" langword="EppResponseEventArgs.Connection"></event>
		public event EppResponseEventHandler ResponseSent
		{
			add { this.Events.AddHandler(responseSent, value); }
			remove { this.Events.RemoveHandler(responseSent, value); }
		}
	}

}
