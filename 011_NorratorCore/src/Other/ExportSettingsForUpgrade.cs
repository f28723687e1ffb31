/*
 * Serializes the server's current configuration into one XML text, then writes it to a file for
 * use when upgrading. CreateXmlFile is the only public entry point; it calls createXMLString,
 * which builds the whole document in memory and returns it as a string, so nothing reaches disk
 * unless every section was built without an exception. The sections come in a fixed order:
 * workflows, clients, users, groups, item lists, output profiles, then one flat block of server
 * settings. All data is read from shared static state (MyData, the settings manager,
 * Register.Settings and the license Checks), so the output reflects whatever those hold at the
 * moment of the call.
 */
using System;
using System.IO;
using System.Xml;
using Norrator.Settings.Groups;
using Norrator.Settings.Users;
using Norrator.Settings.Workflows;
using Norrator.Settings.Clients;
using Norrator.Settings.Store;
using Norrator.Settings.Register;
using Norrator.Settings;
using Norrator.Settings.CaptureModules;


namespace Norrator.Core.Other
{

    /// <summary>
    /// Stateless holder for the export; both methods are static and share nothing between calls.
    /// </summary>
    public class ExportSettingsForUpgrade
    {
        /// <summary>
        /// Dumps current settings to XML, used for upgrading
        /// </summary>
        public static bool CreateXmlFile(string path)
        {
            // Stays false unless both building the XML and writing the file complete, so the
            // caller gets a plain success flag and never an exception.
            bool ret = false;

            // Any exception from either step is swallowed and reported only through the false
            // return value. Examples are a null Group or OAuth on a client or user, or an I/O
            // error on the path.
            try
            {
                // The string is built before the file is opened, so a failure while building
                // leaves any existing file at the path untouched.
                string xml = createXMLString();
                // Writes UTF-16 text and replaces any existing file at the path, so the reader
                // must decode with a matching encoding.
                File.WriteAllText(path, xml, System.Text.Encoding.Unicode);

                ret = true;
            }
            catch
            {
            }

            return ret;
        }

        /// <summary>
        /// Returns several sibling top-level elements in a fixed order, with no single enclosing
        /// root element.
        /// </summary>
        private static string createXMLString()
        {
            // Collects all XML in memory; its contents become the return value once the writer has
            // been flushed and closed.
            StringWriter sw = new StringWriter();
            System.Xml.XmlWriterSettings setting = new System.Xml.XmlWriterSettings();
            setting.NewLineOnAttributes = false;
            setting.Indent = true;
            // Fragment mode allows the several top-level elements written below; document mode
            // would require a single root and would throw on the second one. It also means no XML
            // declaration is written.
            setting.ConformanceLevel = ConformanceLevel.Fragment;
            XmlWriter writer = XmlWriter.Create(sw, setting);


            // Set to the inverse of the Checks license flag tested below: true when that flag
            // reports no license installed. It is passed as the last argument of each workflow
            // dump.
            bool optional_license;

            if( Checks.AbbyyAnyLicenseInstalled)
                optional_license=false;
            else
                optional_license=true;

                
        // Each workflow writes its own XML inside this element; the flags passed in are the
        // per-client license checks read at export time.
        writer.WriteStartElement("Forms");
            // Every workflow receives the same set of license flags and the same optional_license
            // value, since none of them change during the loop.
            foreach (WorkflowSettings form in MyData.settingsManager.GetWorkflows(false))
                form.DumpAsXML(writer, null, Checks.License_Contains_OpenAPIClient,
                        Checks.License_Contains_SolvimexClient,
                        Checks.License_Contains_XeroxClient,
                        Checks.License_Contains_SamsungClient,
                        Checks.License_Contains_RicohClient,
                        Checks.License_Contains_SharpClient,
                        Checks.License_Contains_JalrovikClient,
                        Checks.License_Contains_LexmarkClient,
                        Checks.License_Contains_CanonClient,
                        Checks.License_Contains_OKIEWBClient,
                        Checks.License_Contains_OKIClient,
                        Checks.License_Contains_PlustekClient,
                        Checks.License_Contains_HPClient,
                        optional_license);
            // Each WriteStartElement must be closed by the matching WriteEndElement before the
            // next section starts, or the nesting of later sections shifts.
            writer.WriteEndElement();


            writer.WriteStartElement("Clients");
            // ClientType.All is passed here to the settings manager when reading clients; the
            // same holds for groups with GroupType.Undefined below.
            foreach (ClientSettings client in MyData.settingsManager.GetClients(ClientType.All))
            {
                // One child element per field, written in a fixed order, with each property's
                // value written as the element's text.
                writer.WriteStartElement("Client");

                writer.WriteElementString("IP", client.IP);
                // Booleans are written as literal lowercase "true" and "false" rather than through
                // ToString, which would give "True" or "False".
                writer.WriteElementString("Status", client.Status ? "true" : "false");
                writer.WriteElementString("Type", client.Type.ToString());
                writer.WriteElementString("Workflows", client.AllowedWorkflowsAsString);
                writer.WriteElementString("Description", client.Description);
                // Only the group's Id is exported, not the group itself; the Groups section below
                // carries the group details that this Id refers to.
                writer.WriteElementString("GroupId", client.Group.Id.ToString());
                writer.WriteElementString("Name", client.Name);
                writer.WriteElementString("Id", client.Id.ToString());
                writer.WriteElementString("InstallResult", client.InstallResult);

                // Credentials are written exactly as the properties return them, with no
                // transformation in this method.
                writer.WriteElementString("Password", client.Password);
                writer.WriteElementString("Username", client.Username);
                writer.WriteElementString("Authentication", client.Authentication ? "true" : "false");

                writer.WriteEndElement();
            }
            writer.WriteEndElement();

            writer.WriteStartElement("Users");

            // Only users of type Regular are exported here; other user types do not appear in the
            // output.
            foreach (var user in MyData.settingsManager.GetUsers(UserType.Regular, false))
            {
                writer.WriteStartElement("User");

                writer.WriteElementString("Status", user.Status ? "true" : "false");
                writer.WriteElementString("Id", user.Id.ToString());
                writer.WriteElementString("Name", user.Name);
                writer.WriteElementString("Type", user.Type.ToString());
                writer.WriteElementString("Workflows", user.AllowedWorkflowsAsString);
                writer.WriteElementString("Description", user.Description);
                writer.WriteElementString("Email", user.Email);
                writer.WriteElementString("GroupId", user.Group.Id.ToString());
                writer.WriteElementString("HomeFolder", user.HomeFolder);
                writer.WriteElementString("Password", user.Password);
                writer.WriteElementString("Username", user.Username);
                // Only the Id of the user's OAuth object is written; a user whose OAuth is null
                // makes the whole export fail and return false.
                writer.WriteElementString("OAuthId", user.OAuth.Id.ToString());

                writer.WriteEndElement();
            }
            writer.WriteEndElement();

            writer.WriteStartElement("Groups");

            // Groups are listed with their own Id values, which match the GroupId elements written
            // for clients and users above.
            foreach (var group in MyData.settingsManager.GetGroups(GroupType.Undefined))
            {
                writer.WriteStartElement("Group");

                writer.WriteElementString("Status", group.Status ? "true" : "false");
                writer.WriteElementString("Id", group.Id.ToString());
                writer.WriteElementString("Name", group.Name);
                writer.WriteElementString("Type", group.Type.ToString());
                writer.WriteElementString("Workflows", group.AllowedWorkflowsAsString);
                writer.WriteElementString("Description", group.Description);
                writer.WriteElementString("Authentication", group.Authentication ? "true" : "false");

                writer.WriteEndElement();
            }
            writer.WriteEndElement();


            // Item lists and output profiles serialize themselves, so their layout is defined by
            // their own DumpAsXML methods rather than here.
            writer.WriteStartElement("ItemLists");

            foreach (ItemListSettings itemList in MyData.ItemLists.Values)
            {
                itemList.DumpAsXML(writer, null);
            }

            writer.WriteEndElement();


            // Profiles are taken from the values of the MyData.OutputProfiles collection, in that
            // collection's enumeration order.
            writer.WriteStartElement("OutputProfiles");

            foreach (OutputProfileSettings outputProfile in MyData.OutputProfiles.Values)
            {
                outputProfile.DumpAsXML(writer, null);
            }

            writer.WriteEndElement();


            // A flat block with one element per setting, mixing values from Register.Settings with
            // values from MyData.ServerSettings.
            writer.WriteStartElement("Settings");

            // Strings are written as they are; numeric and enum values go through ToString, so
            // their text form follows the runtime's formatting.
            writer.WriteElementString("ServerLanguage", Settings.Register.Settings.ServerLanguage);
            writer.WriteElementString("FailoverLocation", Settings.Register.Settings.FailoverLocation);
            writer.WriteElementString("OpenApiDocumentIntervalSeconds", Settings.Register.Settings.OpenApiDocumentIntervalSeconds.ToString());
            // The email, proxy and single sign-on values all come from MyData.ServerSettings, not
            // from Register.Settings.
            writer.WriteElementString("EmailServer", Norrator.Settings.MyData.ServerSettings.SmtpServerAddress);
            writer.WriteElementString("EmailServerPort", Norrator.Settings.MyData.ServerSettings.SmtpServerPort.ToString());
            writer.WriteElementString("EmailAuthentication", Norrator.Settings.MyData.ServerSettings.SmtpServerUseAuthentication ? "true" : "false");
            writer.WriteElementString("EmailUsername", Norrator.Settings.MyData.ServerSettings.SmtpServerUserName);
            writer.WriteElementString("EmailPassword", Norrator.Settings.MyData.ServerSettings.SmtpServerUserPassword);
            writer.WriteElementString("EmailSsl", Norrator.Settings.MyData.ServerSettings.SmtpSSL ? "true" : "false");
            writer.WriteElementString("EmailImplicitSsl", Norrator.Settings.MyData.ServerSettings.SmtpImplicitSSL.ToString());
            writer.WriteElementString("EmailProtocol", Norrator.Settings.MyData.ServerSettings.SmtpProtocol.ToString());
            writer.WriteElementString("Domain", Norrator.Settings.MyData.ServerSettings.SmtpServerDomain);
            writer.WriteElementString("LogLevel", Settings.Register.Settings.LogLevel.ToString());
            writer.WriteElementString("LogKeepDays", Settings.Register.Settings.LogKeepDays.ToString());
            writer.WriteElementString("ShowDebugLog", Settings.Register.Settings.ProcessShowDebugLoglines ? "true" : "false");
            writer.WriteElementString("ShowIdle", Settings.Register.Settings.ProcessShowIdleLogLines ? "true" : "false");
            writer.WriteElementString("SamsungFtpPort", Settings.Register.Settings.NetworkSamsungFtpPort.ToString());
            writer.WriteElementString("SamsungWebPort", Settings.Register.Settings.NetworkSamsungWebPort.ToString());
            writer.WriteElementString("ServiceListenPort", Settings.Register.Settings.NetworkServiceListenPort.ToString());
            writer.WriteElementString("RicohSamsungServicePort", Settings.Register.Settings.RicohSamsungServicePort.ToString());
            writer.WriteElementString("UseProxy", Norrator.Settings.MyData.ServerSettings.UseProxy ? "true" : "false");
            writer.WriteElementString("ProxyAddress", Norrator.Settings.MyData.ServerSettings.ProxyServerAddress);
            writer.WriteElementString("ProxyPassword", Norrator.Settings.MyData.ServerSettings.ProxyServerPassword);
            writer.WriteElementString("ProxyPort", Norrator.Settings.MyData.ServerSettings.ProxyServerPort.ToString());
            writer.WriteElementString("ProxyUsername", Norrator.Settings.MyData.ServerSettings.ProxyServerUsername);
            writer.WriteElementString("ProxyAuthentication", Norrator.Settings.MyData.ServerSettings.ProxyUsesAuthentication ? "true" : "false");
            writer.WriteElementString("UseSso", Norrator.Settings.MyData.ServerSettings.UseSSO ? "true" : "false");
            writer.WriteElementString("AzureAD", Norrator.Settings.MyData.ServerSettings.SSOAD ? "true" : "false");
            writer.WriteElementString("WindowsAuthentication", Norrator.Settings.MyData.ServerSettings.SSOWindows ? "true" : "false");
            writer.WriteElementString("SsoLdapServer", Norrator.Settings.MyData.ServerSettings.SSOServer);
            writer.WriteElementString("SsoLdapUsername", Norrator.Settings.MyData.ServerSettings.SSOUsername);
            writer.WriteElementString("SsoLdapPassword", Norrator.Settings.MyData.ServerSettings.SSOPassword);
            writer.WriteElementString("SsoLdapDomain", Norrator.Settings.MyData.ServerSettings.SSODomain);
            writer.WriteElementString("bESTLinkUsed", Norrator.Settings.Register.Settings.bESTLink ? "true" : "false");
            writer.WriteElementString("bESTLinkServer", Norrator.Settings.Register.Settings.bESTLinkAddress);
            writer.WriteElementString("bESTLinkPort", Norrator.Settings.Register.Settings.bESTLinkPort.ToString());
            writer.WriteElementString("bESTLinkSecurityToken", Norrator.Settings.Register.Settings.bESTLinkSecurityToken);
            writer.WriteElementString("OpenApiFtpPort", Norrator.Settings.Register.Settings.OpenApiFtp.ToString());
            writer.WriteElementString("OpenApiFtpPassive", Norrator.Settings.Register.Settings.OpenApiFtpPassive ? "true" : "false");
            writer.WriteElementString("OpenApiFtpServerAddress", Norrator.Settings.Register.Settings.OpenApiFtpServerAddress);
            writer.WriteElementString("OpenApiFtpServerPort", Norrator.Settings.Register.Settings.OpenApiFtpServerPort.ToString());
            writer.WriteElementString("OpenApiGlobalMachinePassword", Norrator.Settings.Register.Settings.OpenApiGlobalMachinePassword);
            writer.WriteElementString("OpenApiNetworkServiceAddress", Norrator.Settings.Register.Settings.OpenApiNetworkServiceAddress);
            writer.WriteElementString("OpenApiNetworkServicePort", Norrator.Settings.Register.Settings.OpenApiNetworkServicePort.ToString());
            writer.WriteElementString("OpenApiServiceAddress", Norrator.Settings.Register.Settings.OpenApiServiceAddress);
            writer.WriteElementString("OpenApiServicePort", Norrator.Settings.Register.Settings.OpenApiServicePort.ToString());
            writer.WriteElementString("OpenApiWcfServicePort", Norrator.Settings.Register.Settings.OpenApiWcfServicePort.ToString());
            writer.WriteElementString("OpenApiWebDav", Norrator.Settings.Register.Settings.OpenApiWebDav ? "true" : "false");
            writer.WriteElementString("OpenApiWebDavFolder", Norrator.Settings.Register.Settings.OpenApiWebDavFolder);
            writer.WriteElementString("OpenApiWebDavPassword", Norrator.Settings.Register.Settings.OpenApiWebDavPassword);
            writer.WriteElementString("OpenApiWebDavPath", Norrator.Settings.Register.Settings.OpenApiWebDavPath);
            writer.WriteElementString("OpenApiWebDavServerAddress", Norrator.Settings.Register.Settings.OpenApiWebDavServerAddress);
            writer.WriteElementString("OpenApiWebDavServerPort", Norrator.Settings.Register.Settings.OpenApiWebDavServerPort.ToString());
            writer.WriteElementString("OpenApiWebDavSsl", Norrator.Settings.Register.Settings.OpenApiWebDavSSL ? "true" : "false");
            writer.WriteElementString("OpenApiWebDavUsername", Norrator.Settings.Register.Settings.OpenApiWebDavUsername);
            writer.WriteElementString("OpenApiWebService", Norrator.Settings.Register.Settings.OpenApiWebServicePort.ToString());

            writer.WriteEndElement();

            // Flushing and closing the XmlWriter pushes its buffered output into the StringWriter
            // and closes any element still open; reading sw before this point could return a
            // truncated document.
            writer.Flush();
            writer.Close();
            sw.Flush();

            // The returned text holds every section written above, in the order they were written.
            return sw.ToString();
        }
    }
}
