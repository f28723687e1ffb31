/*
 * Builds the web console address and emails it to a user as an OAuth invitation. EmailOAuthLink
 * acts only when the EmailOAuthLink setting is on. It then picks a transport from the configured
 * protocol: a direct SMTP client built from the server settings, or the Exchange mail helper for
 * the other two types. Failures go to General.Error instead of being returned.
 */
using Norrator.Settings;
using Norrator.Settings.Register;
using Norrator.Log;
using Norrator.Language;
using Norrator.Exchange;
using Norrator.Core.SMTP;

namespace Norrator.Core.OAuth
{
	public class Common
	{
		public static string EmailLink()
		{
			return Norrator.Settings.Register.Settings.WebProtocol + (Norrator.Settings.Register.Settings.WebHost == "0.0.0.0" ? "127.0.0.1" : Norrator.Settings.Register.Settings.WebHost) + ":" + Norrator.Settings.Register.Settings.WebPort + @"/WebUI/index.html";
		}

		public static void EmailOAuthLink(string username, string name)
		{
			if (Norrator.Settings.Register.Settings.EmailOAuthLink)
			{
				// A protocol value other than the three handled cases sends nothing.
				switch (MyData.ServerSettings.SmtpProtocol)
				{
					case Norrator.Settings.ServerSettings.ProtocolType.SMTP:
						{
							Norrator.Core.SMTP.Client client = new Norrator.Core.SMTP.Client();
							client.Server = MyData.ServerSettings.SmtpServerAddress;
							client.Port = MyData.ServerSettings.SmtpServerPort;
							client.Ssl = MyData.ServerSettings.SmtpSSL;
							// ImplicitSSL is stored as a number, and only the value 1 turns it on.
							client.ImplicitSSL = MyData.ServerSettings.SmtpImplicitSSL == 1;
							// Credentials are set only when a username is configured; an empty one
							// leaves the client without them.
							if (!string.IsNullOrEmpty(MyData.ServerSettings.SmtpServerUserName))
							{
								client.Username = MyData.ServerSettings.SmtpServerUserName;
								client.Password = MyData.ServerSettings.SmtpServerUserPassword;
							}

							if (!client.Connect())
							{
								General.Error(Resource.Error + ": " + client.Lasterror);
							}

							if (!client.OAuthMail(username, name, EmailLink()))
							{
								client.Disconnect();
								General.Error(Resource.Error + ": " + client.Lasterror);
							}

							client.Disconnect();

							break;
						}
					case Norrator.Settings.ServerSettings.ProtocolType.Exchange:
					case Norrator.Settings.ServerSettings.ProtocolType.Office365:
						{
							try
							{
								// Office 365 is used only for the Office365 setting; username doubles as
								// the recipient address and is trimmed only in the body text.
								Mail.Instance.CreateAndSend(MyData.ServerSettings.SmtpProtocol == Norrator.Settings.ServerSettings.ProtocolType.Office365,
									MyData.ServerSettings.SmtpServerAddress, MyData.ServerSettings.SmtpServerDomain, MyData.ServerSettings.SmtpServerUserName, MyData.ServerSettings.SmtpServerUserPassword,
									Resource.OAuth_EmailSubject, @"<CENTER>" + string.Format(Resource.OAuth_EmailBody, username.Trim(), @" style=""text-decoration: none"" ", name) + @"<BR/><BR/><A href=""" + EmailLink() + @""">Norrator Console</A></CENTER>", null, new string[] { username }, null, null, null);
							}
							catch (System.Exception ex)
							{
								General.Error(Resource.Error + ": " + ex.Message);
							}

							break;
						}
				}
			}
		}
	}
}
