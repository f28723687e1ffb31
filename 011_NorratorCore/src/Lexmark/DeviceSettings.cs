/*
 * Checks for, installs and removes one named application on a networked device.
 * IsApplicationExisting reads the device's application repository over HTTP or HTTPS with
 * RestSharp, adding basic authentication when a username is set. InstallApplication runs that
 * check and then uploads a package over FTP, while UninstallApplication runs it and then posts a
 * remove request to the application manager service. Each reports success as a bool, catches
 * exceptions in its body and leaves failure text in LastError for callers to read after a false
 * result.
 */
using System;
using System.Xml;
using System.Net;

namespace Norrator.Core.Lexmark
{
	public class DeviceSettings
	{
		/// <summary>
		/// The name is matched as plain text within the repository listing, so any listing
		/// containing it counts as installed.
		/// </summary>
		private string applicationName = "NorratorSecureAgent";
		private string applicationPath = "/lxosce/services/config/api/ApplicationRepository/";
		private string manageApplicationPath = "/lxosce/services/config/ApplicationManagerService";

		/// <summary>
		/// Instance creates this object on first read and returns the same one afterwards; the
		/// public constructor still allows separate instances.
		/// </summary>
		private static DeviceSettings uniqueInstance = null;

		private bool ssl;
		private string deviceAddress;
		private string username;
		private string password;
		private string lastError;

		public DeviceSettings()
		{
			SSL = false;
		}

		public static Norrator.Core.Lexmark.DeviceSettings Instance
		{
			get
			{
				if (uniqueInstance == null)
				{
					uniqueInstance = new Norrator.Core.Lexmark.DeviceSettings();
				}

				return uniqueInstance;
			}
		}

		public bool SSL
		{
			get { return ssl; }
			set { ssl = value; }
		}

		public string DeviceAddress
		{
			get { return deviceAddress; }
			set { deviceAddress = value; }
		}

		public string Username
		{
			get { return username; }
			set { username = value; }
		}

		public string Password
		{
			get { return password; }
			set { password = value; }
		}

		public string LastError
		{
			get { return lastError; }
			set { lastError = value; }
		}

		public bool IsApplicationExisting()
		{
			try
			{
				RestSharp.RestClient client = new RestSharp.RestClient(String.Format(@"http{0}://{1}", (SSL ? "s" : String.Empty), DeviceAddress));
				if (!String.IsNullOrEmpty(Username))
				{
					client.Authenticator = new RestSharp.Authenticators.HttpBasicAuthenticator(Username, Password);
				}
				client.RemoveHandler("text/plain");

				RestSharp.RestRequest request = new RestSharp.RestRequest(applicationPath, RestSharp.Method.GET);
				RestSharp.IRestResponse response = client.Execute(request);
				if (response.StatusCode != System.Net.HttpStatusCode.OK)
				{
					// The raw body is kept first and replaced only when it looks like an XML
					// error, e.g. msg "Not found" and err "7" become "Not found. Error: 7.".
					LastError = response.Content;

					if (response.Content.Contains("<err>") && response.Content.Contains("<msg>"))
					{
						XmlDocument xmlDoc = new XmlDocument();
						xmlDoc.LoadXml(response.Content);

						XmlNode err = xmlDoc.DocumentElement.SelectSingleNode("/error/err");
						XmlNode msg = xmlDoc.DocumentElement.SelectSingleNode("/error/msg");

						LastError = msg.InnerText + ". Error: " + err.InnerText + ".";
					}

					return false;
				}

				// A 200 response counts as installed only when the listing body contains the
				// application name.
				return response.Content.Contains(applicationName);
			}
			catch (System.Exception ex)
			{
				LastError = ex.Message;

				return false;
			}
		}

		public bool InstallApplication(string path)
		{
			Norrator.Core.FTP.Client client = null;

			try
			{
				// A false result from the check, including one caused by a request error, lets the
				// upload go ahead.
				if (IsApplicationExisting())
				{
					LastError = Norrator.Language.Resource.Client_PackageExisting;

					return false;
				}

				client = new Norrator.Core.FTP.Client();
				client.Server = DeviceAddress;
				client.Passive = true;
				client.Connect();

				// The fixed package file name is joined to path with a backslash, so path is a
				// directory given without its trailing separator; the file goes into /Apps over
				// passive FTP.
				bool ret = client.Upload(path + @"\6x45-1.9.4.l4z", "/Apps");
				if (!ret)
				{
					LastError = client.Lasterror;
				}

				client.Disconnect();

				return ret;
			}
			catch (System.Exception ex)
			{
				LastError = ex.Message;

				return false;
			}
			finally
			{
				if (client != null)
				{
					client.Disconnect();
				}
			}
		}

		public bool UninstallApplication()
		{
			try
			{
				// Removal is refused when the check finds no install or fails.
				if (!IsApplicationExisting())
				{
					LastError = Norrator.Language.Resource.Client_PackageNotExisting;

					return false;
				}

				RestSharp.RestClient client = new RestSharp.RestClient(String.Format(@"http{0}://{1}", (SSL ? "s" : String.Empty), DeviceAddress));
				if (!String.IsNullOrEmpty(Username))
				{
					client.Authenticator = new RestSharp.Authenticators.HttpBasicAuthenticator(Username, Password);
				}
				client.RemoveHandler("text/plain");

				// The POST sends appName, saveSettings and a fixed action code as request
				// parameters.
				RestSharp.RestRequest request = new RestSharp.RestRequest(manageApplicationPath, RestSharp.Method.POST);
				request.AddParameter("appName", applicationName);
				request.AddParameter("saveSettings", applicationName);
				request.AddParameter("action", "1143245828");
				RestSharp.IRestResponse response = client.Execute(request);
				if (response.StatusCode != System.Net.HttpStatusCode.OK)
				{
					LastError = response.Content;

					if (response.Content.Contains("<err>") && response.Content.Contains("<msg>"))
					{
						XmlDocument xmlDoc = new XmlDocument();
						xmlDoc.LoadXml(response.Content);

						XmlNode err = xmlDoc.DocumentElement.SelectSingleNode("/error/err");
						XmlNode msg = xmlDoc.DocumentElement.SelectSingleNode("/error/msg");

						LastError = msg.InnerText + ". Error: " + err.InnerText + ".";
					}

					return false;
				}

				// Success needs a 200 response whose body contains a fixed marker text; otherwise
				// the body's CDATA section, when present, becomes the error.
				bool ret = response.Content.Contains("Bob loves Alice");
				if (!ret)
				{
					try
					{
						// Keeps the text from the CDATA start up to two characters past the first
						// ']', which retains the closing ']]'; if the CDATA start is absent,
						// Substring throws and the error is dropped.
						string rt = response.Content.Substring(response.Content.IndexOf("<![CDATA["));
						rt = rt.Remove(rt.IndexOf("]") + 2);
						LastError = rt;
					}
					catch { }
				}

				return ret;
			}
			catch (System.Exception ex)
			{
				LastError = ex.Message;

				return false;
			}
		}
	}
}
