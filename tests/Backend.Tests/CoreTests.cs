using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;
using DRADEVIO.OpenAPISDK.BaseLayer.Discovery;
using Norrator.Core;
using Norrator.Log;
using Norrator.Settings;
using Norrator.Settings.Groups;
using Norrator.Settings.Triggers;
using Norrator.Settings.Users;
using PrinterStandIn;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// 011 Norrator.Core, each job as the start or a caller joins it. No licence is stored on this machine
    /// (the registry's licence key is not there), so every licensed job is refused the code's way; that is
    /// what the licence cases assert. Each test has its own settings database (the registry's SettingsFile).
    /// </summary>
    [Collection("SettingsDatabase")]
    public class CoreTests : IDisposable
    {
        private readonly string m_Folder;
        private readonly string m_PreviousFile;

        public CoreTests()
        {
            // xUnit makes a new instance for each test, so each test gets its own folder and
            // database.
            m_Folder = Path.Combine(Path.GetTempPath(), "core-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_Folder);
            // The previous settings file is kept so Dispose can restore it for the next test in
            // the collection.
            m_PreviousFile = Norrator.Settings.Register.Settings.SettingsFile;
            Norrator.Settings.Register.Settings.SettingsFile = Path.Combine(m_Folder, "settings.db");
            // The file is switched before OpenAndUpdate runs, so the database it opens is the one
            // in this test's folder. The licence is then loaded from that store, which holds none.
            MyData.settingsManager.OpenAndUpdate();
            Data.LoadLicense();
        }

        public void Dispose()
        {
            // The connection is closed and SQLite's pools are cleared first, because a pooled
            // connection would keep settings.db open and the folder delete would fail. A failed
            // delete is swallowed in any case.
            MyData.settingsManager.CloseConnection();
            SQLiteConnection.ClearAllPools();
            Norrator.Settings.Register.Settings.SettingsFile = m_PreviousFile;
            try { Directory.Delete(m_Folder, true); } catch { }
        }

        // Licence: the start's load finds none, the gates refuse and the capacity figures give nothing.
        [Fact]
        public void WithNoLicenceStoredTheLicensedJobsAreRefused()
        {
            // An absent licence is not reported as a load error.
            Assert.Null(Data.ApplicationLicense);
            Assert.False(Data.LicenseLoadError);

            Assert.False(Checks.License_Contains_Repository);
            Assert.False(Checks.License_Contains_FreeForm);
            Assert.False(Checks.License_Contains_Abbyy);
            Assert.False(Checks.AbbyyAnyLicenseInstalled);
            Assert.False(Checks.ConnectorsInstalled(Guid.Parse("72B1484F-A825-4D70-B305-1E9034489E98")));
            // The capture modules every licence carries count as installed; the licensed ones need a licence to look in.
            Assert.True(Checks.CaptureModuleInstalled(Guid.Parse("B0E96499-1F0F-4C54-A94B-DDD1418B75A9")));
            Assert.Throws<NullReferenceException>(() => Checks.CaptureModuleInstalled(Guid.Parse("37F8056A-ECCE-4180-A904-9237FC853875")));

            // The process cluster figure gives 0 without a licence, unlike the client and user
            // totals asserted below.
            Assert.Equal(0, Data.Available_Clusters_Process);
            // The client and user totals have no guard: with no licence they throw.
            Assert.Throws<NullReferenceException>(() => Data.Available_DradeVio);
            Assert.Throws<NullReferenceException>(() => Data.Available_Users);
        }

        // The installed updates the start reads: an update saved again under its descriptor is refused, and the first stands.
        [Fact]
        public void ARepeatedUpdateIsRefusedAndTheFirstStands()
        {
            // The repeat shares the first update's descriptor and has a later install date. The
            // next update has its own descriptor and a date between the two.
            var first = new Norrator.Settings.Updates.Update { Descriptor = "NRT-UPD-0045", Name = "first", Version = "4.0.0.0.45", Installdate = new DateTime(2026, 1, 2) };
            var repeat = new Norrator.Settings.Updates.Update { Descriptor = "NRT-UPD-0045", Name = "repeat", Version = "4.0.0.0.45", Installdate = new DateTime(2026, 3, 4) };
            var next = new Norrator.Settings.Updates.Update { Descriptor = "NRT-UPD-0046", Name = "next", Version = "4.0.0.0.46", Installdate = new DateTime(2026, 2, 3) };
            Assert.Equal(string.Empty, MyData.settingsManager.SaveUpdate(ref first));
            // SaveUpdate returns an empty string on success and a message otherwise, so a
            // non-empty result means the repeat was refused.
            Assert.NotEqual(string.Empty, MyData.settingsManager.SaveUpdate(ref repeat));
            Assert.Equal(string.Empty, MyData.settingsManager.SaveUpdate(ref next));

            Data.LoadInstalledUpdates();
            // Only two descriptors are listed, because the refused repeat was never stored.
            Assert.Equal(new[] { "NRT-UPD-0045", "NRT-UPD-0046" }, Data.InstalledUpdatesDescriptors);
            Assert.Equal("first", Data.InstalledUpdates[0].Name);
            // The build number is the last dotted part of the version of update 0046, which was
            // both saved last and installed latest: 4.0.0.0.46 gives 46.
            Assert.Equal("46", Data.LastedInstalledUpdateBuildNumber);
        }

        // An end connector that is installed is not run without a licence naming it.
        [Fact]
        public void AConnectorIsNotRunWithoutALicence()
        {
            Guid guid = Guid.NewGuid();
            var variables = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("Job", "1") };
            // An unknown connector id gives an empty result rather than an exception.
            Assert.Empty(Norrator.Core.Connectors.Front.ExecuteConnector(guid, "", variables));

            // The connector is registered with this test assembly, which holds the Executer class.
            // Runs staying 0 shows that the licence check stopped the run before Execute was
            // called.
            MyData.Connectors[guid] = new Norrator.Settings.Connectors.ConnectorSettings { Name = "core-test", Assembly = typeof(Executer).Assembly };
            try
            {
                Assert.Empty(Norrator.Core.Connectors.Front.ExecuteConnector(guid, "", variables));
                Assert.Equal(0, Executer.Runs);
            }
            finally
            {
                // MyData.Connectors is static and outlives this test, so the entry is removed
                // again.
                MyData.Connectors.Remove(guid);
            }
        }

        // Forms recognition and master forms are refused without the module in a licence.
        [Fact]
        public void FormsRecognitionIsRefusedWithoutALicence()
        {
            string image = Path.Combine(m_Folder, "form.tif");
            File.WriteAllBytes(image, new byte[] { 0x49, 0x49, 0x2A, 0x00 });
            var engine = Norrator.Core.FreeForm.Engine.Instance;
            var profiles = new List<Norrator.Settings.FreeForm.Profile>
            {
                new Norrator.Settings.FreeForm.Profile { Id = 1, Type = Norrator.Settings.FreeForm.ProfileType.Form, Name = "invoices", Status = true }
            };

            // The master form gets a unique name, so no form from an earlier run can collide with
            // it.
            Assert.False(engine.AddMasterForm("invoice-" + Guid.NewGuid().ToString("N"), image));
            Assert.False(engine.DoRecognition(profiles, image, 1));
            // With recognition refused, no form name is set.
            Assert.Equal(string.Empty, engine.Recognition_Form);
        }

        // The events watcher, started as the start starts it (after the data folders are made), reads each line once, under
        // the log that holds it, while the watchers raise their events on several threads; the cache holds no empty entry.
        [Fact]
        public void TheEventsWatcherPicksUpWhatTheLoggerWrites()
        {
            DataLocation.CheckLocations();
            string text = "core-event-" + Guid.NewGuid().ToString("N");
            Norrator.Core.Events.Events.Start();
            try
            {
                // A pause lets the watchers start before the first line is logged.
                Thread.Sleep(300);
                General.Warning(text);
                // 201 lines are logged in all: one warning, plus 100 to the network log and 100 to
                // the process log. Each has a unique suffix, so duplicates can be counted.
                for (int i = 0; i < 100; i++)
                {
                    Network.Error(text + "-network-" + i);
                    Norrator.Log.Process.Error(text + "-process-" + i);
                }
                // Read until the watcher has read nothing new for a while (under Mono the logger may lose a line
                // while the watcher has its file open).
                var ours = new List<Norrator.Core.Events.Event>();
                // Polls every 300 ms, at most 100 times, until two reads in a row give the same
                // nonzero count. The last == 0 clause keeps polling while nothing has arrived yet.
                // For example, counts read as 0, 150, 201, 201 end the loop after the fourth read.
                for (int i = 0, last = -1; i < 100 && (ours.Count != last || last == 0); i++)
                {
                    last = ours.Count;
                    Thread.Sleep(300);
                    // The cache is filtered to this run's prefix, because lines logged by other
                    // tests may also be cached.
                    ours = Norrator.Core.Events.Events.GetLatestCached(100000).Where(e => e != null && e.Message.StartsWith(text)).ToList();
                }
                Assert.DoesNotContain(null, Norrator.Core.Events.Events.GetLatestCached(100000));
                // The count of distinct messages must equal the count of events, so no line was
                // read twice despite the watchers running on several threads.
                Assert.Equal(ours.Select(e => e.Message).Distinct().Count(), ours.Count);
                // The warning's message is the bare prefix, so this equality tells it apart from
                // the suffixed network and process lines.
                var warning = Assert.Single(ours, e => e.Message == text);
                Assert.Equal(Norrator.Core.Events.Type.Warning, warning.Type);
                Assert.Equal(Norrator.Core.Events.Source.Application, warning.Source);
                Assert.Contains(ours, e => e.Message.Contains("-network-"));
                Assert.Contains(ours, e => e.Message.Contains("-process-"));
                Assert.All(ours.Where(e => e.Message.Contains("-network-")), e => Assert.Equal(Norrator.Core.Events.Source.Network, e.Source));
                Assert.All(ours.Where(e => e.Message.Contains("-process-")), e => Assert.Equal(Norrator.Core.Events.Source.Process, e.Source));
            }
            finally
            {
                Norrator.Core.Events.Events.Stop();
            }
        }

        // The sessions checker deletes sessions idle past the expiry time and keeps the others.
        [Fact]
        public void TheSessionsCheckerDeletesExpiredSessionsOnly()
        {
            // The idle session was last used one minute more than the expiry time ago (the expiry
            // is in seconds), the busy one 30 seconds ago. The test therefore assumes an expiry
            // time longer than 30 seconds.
            var idle = new UserSession { UserId = 3, SessionId = "idle", WebSession = "w-idle", LastUsed = DateTime.UtcNow.AddSeconds(-Norrator.Settings.Register.Settings.UserSessionExpireTime - 60) };
            var busy = new UserSession { UserId = 4, SessionId = "busy", WebSession = "w-busy", LastUsed = DateTime.UtcNow.AddSeconds(-30) };
            Assert.Equal(string.Empty, MyData.settingsManager.SaveSession(ref idle));
            Assert.Equal(string.Empty, MyData.settingsManager.SaveSession(ref busy));

            new Norrator.Core.Users.SessionsChecker().ForceCheck();

            // Only the busy session is left after the check.
            Assert.Equal(new[] { "busy" }, MyData.settingsManager.GetSessions().Select(s => s.SessionId).ToArray());
        }

        // Trigger conditions over the process variables.
        [Fact]
        public void ConditionTriggersTestTheParsedVariables()
        {
            var variables = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("Customer", "ACME Ltd") };
            var trigger = new Norrator.Core.Triggers.Trigger();
            var logged = new List<string>();
            trigger.LogEvent += (s, e) => logged.Add(e.Message);
            // Each call builds a fresh condition on the same trigger and variables. The variables
            // go by ref, so a trigger could change them for later calls.
            Func<string, string, string, bool> run = (left, operand, right) =>
            {
                var settings = new TriggerSettings { Type = Norrator.Settings.Triggers.Type.Condition };
                settings.Settings.LeftOperator = left;
                settings.Settings.Operand = operand;
                settings.Settings.RightOperator = right;
                return trigger.ExecuteTrigger(settings, ref variables);
            };

            // %Customer% is replaced by ACME Ltd before the comparison, which starts with ACME but
            // does not equal it.
            Assert.True(run("%Customer%", ExpressionOperand.StartsWith, "ACME"));
            Assert.False(run("%Customer%", ExpressionOperand.Equal, "ACME"));
            Assert.True(run("%Customer%", ExpressionOperand.NotContains, "Inc"));
            // IsValorized is true for the unknown %Missing% and false for an empty left side.
            Assert.True(run("%Missing%", ExpressionOperand.IsValorized, null));
            Assert.False(run("", ExpressionOperand.IsValorized, null));
            // Numbers are compared by value, other text by its order.
            Assert.False(run("10", ExpressionOperand.LessThan, "9"));
            Assert.True(run("10", ExpressionOperand.GreaterThan, "9"));
            Assert.True(run("%Customer%", ExpressionOperand.GreaterThan, "10"));
            Assert.True(run("ACME", ExpressionOperand.LessThan, "%Customer%"));
            // The unknown operand "~" gives false. Over all the calls, at least one message must
            // have been logged.
            Assert.False(run("%Customer%", "~", "x"));
            Assert.NotEmpty(logged);
        }

        // The processing output formats: each keeps its name, and ODT keeps the code the settings store it under.
        [Fact]
        public void EachProcessingOutputFormatIsToldApartFromTheOthers()
        {
            // Every name must round-trip through Parse and ToString. This would fail if two names
            // shared one value, since ToString would give the same name for both.
            foreach (string name in Enum.GetNames(typeof(Norrator.Core.Processing.OutputFormat)))
                Assert.Equal(name, Enum.Parse(typeof(Norrator.Core.Processing.OutputFormat), name).ToString());
            // The core's ODT and the settings store's ODT must have the same number, because the
            // int cast between them relies on that.
            Assert.Equal(Norrator.Core.Processing.OutputFormat.ODT, (Norrator.Core.Processing.OutputFormat)(int)Norrator.Settings.Store.OutputFormat.ODT);
        }

        // A mail trigger over SMTP: the mail component's key does not decode, so the mail is not sent and the workflow goes on.
        [Fact]
        public void AMailTriggerLogsTheFailureAndLetsTheWorkflowGoOn()
        {
            var variables = new List<KeyValuePair<string, string>>();
            var trigger = new Norrator.Core.Triggers.Trigger();
            var errors = new List<string>();
            trigger.LogEvent += (s, e) => { if (e.Type == LogType.Error) errors.Add(e.Message); };
            var settings = new TriggerSettings { Type = Norrator.Settings.Triggers.Type.Mail };
            settings.Settings.ToAddresses = "anna@norrator.test";
            settings.Settings.Subject = "scan";

            // The trigger still returns true, with the send failure logged as exactly one error.
            Assert.True(trigger.ExecuteTrigger(settings, ref variables));
            Assert.Single(errors);
            // The SMTP client decodes the same key when it is made.
            Assert.Throws<FormatException>(() => new Norrator.Core.SMTP.Client());
        }

        // A mail trigger over Exchange (004) delivers the mail with the variables filled in, here to the EWS stand-in's mailbox folder.
        [Fact]
        public void AMailTriggerOverExchangeDeliversTheParsedMail()
        {
            var keptSettings = MyData.ServerSettings;
            string keptFolder = Microsoft.Exchange.WebServices.MailboxFolder.Path;
            Microsoft.Exchange.WebServices.MailboxFolder.Path = Path.Combine(m_Folder, "mailboxes");
            MyData.ServerSettings = new ServerSettings
            {
                SmtpProtocol = ServerSettings.ProtocolType.Exchange, SmtpServerAddress = "mail.corp.test/EWS/Exchange.",
                SmtpServerDomain = "CORP", SmtpServerUserName = "scanner", SmtpServerUserPassword = "secret"
            };
            try
            {
                var variables = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("Job", "4711") };
                var trigger = new Norrator.Core.Triggers.Trigger();
                var errors = new List<string>();
                trigger.LogEvent += (s, e) => { if (e.Type == LogType.Error) errors.Add(e.Message); };
                var settings = new TriggerSettings { Type = Norrator.Settings.Triggers.Type.Mail };
                settings.Settings.ToAddresses = "bob@corp.test";
                settings.Settings.Subject = "Job %Job% done";
                settings.Settings.Body = "pages of job %Job%";

                Assert.True(trigger.ExecuteTrigger(settings, ref variables));
                Assert.Empty(errors);

                var mail = Norrator.Exchange.Mail.Instance;
                // One id in bob's inbox means the trigger delivered the mail exactly once.
                List<string> inbox = mail.CountMessages(false, "mail.corp.test/EWS/Exchange.", "CORP", "bob", "secret", true);
                Assert.Single(inbox);
                string output = Path.Combine(m_Folder, "read");
                Directory.CreateDirectory(output);
                // GetMessage loads the stored message into the mail object, so its Subject shows
                // %Job% replaced by 4711.
                mail.GetMessage(false, "mail.corp.test/EWS/Exchange.", "CORP", "bob", "secret", inbox[0], output, true);
                Assert.Equal("Job 4711 done", mail.Subject);
            }
            finally
            {
                MyData.ServerSettings = keptSettings;
                Microsoft.Exchange.WebServices.MailboxFolder.Path = keptFolder;
            }
        }

        // OAuth mail over Exchange: the link to the console is built from the web settings (a wildcard host becomes this machine).
        [Fact]
        public void TheOAuthLinkIsMailedWithTheConsoleAddress()
        {
            var keptSettings = MyData.ServerSettings;
            string keptFolder = Microsoft.Exchange.WebServices.MailboxFolder.Path;
            // Four static settings are changed below. All of them are kept here and restored in
            // finally.
            bool keptEmail = Norrator.Settings.Register.Settings.EmailOAuthLink;
            string keptHost = Norrator.Settings.Register.Settings.WebHost, keptPort = Norrator.Settings.Register.Settings.WebPort;
            Microsoft.Exchange.WebServices.MailboxFolder.Path = Path.Combine(m_Folder, "mailboxes");
            MyData.ServerSettings = new ServerSettings
            {
                SmtpProtocol = ServerSettings.ProtocolType.Exchange, SmtpServerAddress = "mail.corp.test/EWS/Exchange.",
                SmtpServerDomain = "CORP", SmtpServerUserName = "scanner", SmtpServerUserPassword = "secret"
            };
            try
            {
                Norrator.Settings.Register.Settings.WebPort = "8081";
                Norrator.Settings.Register.Settings.WebHost = "scan.corp.test";
                Assert.Equal("http://scan.corp.test:8081/WebUI/index.html", Norrator.Core.OAuth.Common.EmailLink());
                Norrator.Settings.Register.Settings.WebHost = "0.0.0.0";
                Assert.Equal("http://127.0.0.1:8081/WebUI/index.html", Norrator.Core.OAuth.Common.EmailLink());

                // With EmailOAuthLink off, nothing reaches carol. Once it is turned on, bob gets
                // one mail, which the inbox checks below confirm.
                Norrator.Settings.Register.Settings.EmailOAuthLink = false;
                Norrator.Core.OAuth.Common.EmailOAuthLink("carol@corp.test", "Carol");
                Norrator.Settings.Register.Settings.EmailOAuthLink = true;
                Norrator.Core.OAuth.Common.EmailOAuthLink("bob@corp.test", "Bob");

                var mail = Norrator.Exchange.Mail.Instance;
                Assert.Empty(mail.CountMessages(false, "mail.corp.test/EWS/Exchange.", "CORP", "carol", "secret", true));
                List<string> inbox = mail.CountMessages(false, "mail.corp.test/EWS/Exchange.", "CORP", "bob", "secret", true);
                Assert.Single(inbox);
                mail.GetMessage(false, "mail.corp.test/EWS/Exchange.", "CORP", "bob", "secret", inbox[0], m_Folder, true);
                // The body links to the address built with the wildcard host, that is 127.0.0.1.
                Assert.Contains("href=\"http://127.0.0.1:8081/WebUI/index.html\"", mail.HtmlBody);
            }
            finally
            {
                MyData.ServerSettings = keptSettings;
                Microsoft.Exchange.WebServices.MailboxFolder.Path = keptFolder;
                Norrator.Settings.Register.Settings.EmailOAuthLink = keptEmail;
                Norrator.Settings.Register.Settings.WebHost = keptHost;
                Norrator.Settings.Register.Settings.WebPort = keptPort;
            }
        }

        // Export for an upgrade from a database with two groups and their users.
        [Fact]
        public void ExportForUpgradeWritesGroupsAndUsers()
        {
            foreach (string name in new[] { "Sales", "Support" })
            {
                var group = new GroupSettings { Type = GroupType.User, Name = name };
                Assert.Equal(string.Empty, MyData.settingsManager.SaveGroup(ref group));
                // Each user belongs to the group that SaveGroup has just stored through its ref
                // argument.
                var user = new UserSettings { Username = name.ToLower() + "-1", Name = name + " one", Password = "pw", Group = group, Status = true, Type = UserType.Regular };
                Assert.Equal(string.Empty, MyData.settingsManager.SaveUser(ref user));
            }
            string file = Path.Combine(m_Folder, "export.xml");

            Assert.True(Norrator.Core.Other.ExportSettingsForUpgrade.CreateXmlFile(file));

            var doc = new XmlDocument();
            // The export is wrapped in a root element before parsing, so the file can have two
            // top-level elements, Groups and Users, and still load.
            doc.LoadXml("<root>" + File.ReadAllText(file) + "</root>");
            // Names are sorted before comparing, so the test does not depend on the export order.
            Assert.Equal(new[] { "Sales", "Support" }, doc.SelectNodes("/root/Groups/Group/Name").Cast<XmlNode>().Select(n => n.InnerText).OrderBy(n => n).ToArray());
            Assert.Equal(new[] { "sales-1", "support-1" }, doc.SelectNodes("/root/Users/User/Username").Cast<XmlNode>().Select(n => n.InnerText).OrderBy(n => n).ToArray());
        }

        // SSO over LDAP against slapd on 127.0.0.1:3890 (tests/servers/start-ldap.sh): the profile's account must bind
        // and then be found as a directory user by its account name; the service account binds but is no such user.
        [Fact]
        public void SsoBindsThroughTheProfileAndLooksTheAccountUp()
        {
            var profile = new Norrator.Settings.Users.SSO.Profile
            {
                Name = "directory", Type = Norrator.Settings.Users.SSO.Type.AD, Status = true, Server = "127.0.0.1:3890/dc=norrator,dc=test",
                Username = "cn=service,dc=norrator,dc=test", Password = "service"
            };
            // The service account binds but is not a directory user, so the result carries the
            // not-found key and no ADObject is set.
            string found = Norrator.Core.SSO.SSO.ValidateCredentials(ref profile);
            Assert.Contains("ad_validatecredentials_notfound", found);
            Assert.Null(profile.ADObject);

            // A wrong password fails the bind itself, which gives an error other than not-found.
            profile.Password = "wrong";
            string refused = Norrator.Core.SSO.SSO.ValidateCredentials(ref profile);
            Assert.NotEqual(string.Empty, refused);
            Assert.DoesNotContain("ad_validatecredentials_notfound", refused);
            Assert.Null(profile.ADObject);

            // A real account with an empty password binds anonymously, which the directory answers with nothing.
            profile.Username = "anna";
            profile.Password = string.Empty;
            string anonymous = Norrator.Core.SSO.SSO.ValidateCredentials(ref profile);
            Assert.NotEqual(string.Empty, anonymous);
            Assert.DoesNotContain("ad_validatecredentials_notfound", anonymous);
            Assert.Null(profile.ADObject);
        }

        // Samsung device settings against the REST stand-in: list, refused install of a present app, uninstall, install.
        [Fact]
        public void SamsungDeviceSettingsFindAndRemoveTheScanApp()
        {
            using (var device = new RestDevice("admin", "1111"))
            {
                device.Start();
                device.AddApplication("SMAR", 10);
                var settings = new Norrator.GUI.Samsung.DeviceSettings { DeviceAddress = device.HostPort, Username = "admin", Password = "1111" };

                Assert.True(settings.IsApplicationExisting());
                // With webClient set, the check looks for another app, which this device does not
                // have.
                Assert.False(settings.IsApplicationExisting(webClient: true));
                // Install is refused while SMAR is present. After one uninstall the list is empty,
                // so a second uninstall fails.
                Assert.False(settings.InstallApplication());
                Assert.True(settings.UninstallApplication(), settings.LastError);
                Assert.Empty(device.Applications);
                Assert.False(settings.UninstallApplication());

                // The package is read from CarAPP beside the program.
                string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CarAPP");
                string package = Path.Combine(folder, "SKSMP_SMAR_v1_00_full_IWise_S-210_and_greater2.par");
                Directory.CreateDirectory(folder);
                // The file only has to exist under the name the code reads. It is deleted in
                // finally because BaseDirectory outlives the test.
                File.WriteAllBytes(package, new byte[1234]);
                try
                {
                    Assert.True(settings.InstallApplication(), settings.LastError);
                    Assert.Equal(new[] { "SMAR" }, device.Applications);
                }
                finally
                {
                    File.Delete(package);
                }

                // With a wrong password the device answers 401, and LastError reports it with the
                // status first.
                settings.Password = "wrong";
                Assert.False(settings.IsApplicationExisting());
                Assert.StartsWith("401 - ", settings.LastError);
            }
        }

        // The web client package from the capture server, sent chunked (no content length), is saved whole.
        [Fact]
        public void SamsungWebClientPackageIsSavedFromAChunkedReply()
        {
            // A listener bound to port 0 gets a free port from the system. That port is released
            // and then handed to HttpListener.
            var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var listener = new System.Net.HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            var served = new Thread(() =>
            {
                var context = listener.GetContext();
                // SendChunked sends no Content-Length, so the client must read to the end of the
                // stream to get all 1234 bytes.
                context.Response.SendChunked = true;
                context.Response.OutputStream.Write(new byte[1234], 0, 1234);
                context.Response.Close();
            }) { IsBackground = true };
            served.Start();
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WebClient");
            string package = Path.Combine(folder, "SamsungWebClient_v1_00_027_full_IWise_S-210_and_greater2.par");
            Directory.CreateDirectory(folder);
            try
            {
                var settings = new Norrator.GUI.Samsung.DeviceSettings { ServerIP = "127.0.0.1", ServerPort = port.ToString(), Username = "admin", Password = "1111" };
                Assert.True(settings.RequestRPar(), settings.LastError);
                // The saved file must hold every byte the chunked reply sent.
                Assert.Equal(1234, new FileInfo(package).Length);
            }
            finally
            {
                listener.Close();
                File.Delete(package);
            }
        }

        // Lexmark device settings against the device stand-in, both sides at a bare loopback address of this test's own
        // (REST on 80, FTP on 21, as the code reaches a device): install by FTP, a refused second install, uninstall.
        [Fact]
        public void LexmarkDeviceSettingsFindAndRemoveTheAgent()
        {
            using (var device = new RestDevice("admin", "secret"))
            {
                device.Start("127.0.0.2", 80, 21);
                var settings = new Norrator.Core.Lexmark.DeviceSettings { DeviceAddress = "127.0.0.2", Username = "admin", Password = "secret" };

                Assert.False(settings.IsApplicationExisting());
                Assert.False(settings.UninstallApplication());
                File.WriteAllBytes(Path.Combine(m_Folder, "6x45-1.9.4.l4z"), new byte[1234]);
                // InstallApplication is given the test folder, which holds this package.
                Assert.True(settings.InstallApplication(m_Folder), settings.LastError);
                Assert.True(settings.IsApplicationExisting());
                // A second install is refused with the package-existing message rather than
                // installing again.
                Assert.False(settings.InstallApplication(m_Folder));
                Assert.Equal(Norrator.Language.Resource.Client_PackageExisting, settings.LastError);
                Assert.True(settings.UninstallApplication(), settings.LastError);
                Assert.False(settings.IsApplicationExisting());

                settings.Password = "wrong";
                Assert.False(settings.IsApplicationExisting());
                // Here the 401 appears inside a fixed message, whereas in the Samsung check it
                // leads LastError.
                Assert.Equal("Authentication failed. Error: 401.", settings.LastError);
            }
        }
        // OpenAPI device settings against the printer stand-in. The code reads the device description at the
        // address alone (port 80) and then speaks OpenAPI on the port the description names, so the stand-in
        // listens on 127.0.0.1:80 (the tests run as root).
        private static Printer StartOpenApiPrinter()
        {
            Printer printer = new Printer(System.Net.IPAddress.Loopback, 80, 0, 0);
            // The printer is started before it is returned, and the caller disposes it.
            printer.Start();
            return printer;
        }

        private static void SaveOpenApiClient(string buttonName)
        {
            var group = new GroupSettings { Type = GroupType.Client, Name = "OpenAPI printers" };
            MyData.settingsManager.SaveGroup(ref group);
            // This is the DradeVio client the uninstall works on: the button name is the one the
            // facade registers, and Version37 matches the 3.7 function version set on the app.
            var client = new Norrator.Settings.Clients.ClientSettings { Name = "mfp-openapi", IP = "127.0.0.1", Type = Norrator.Settings.Clients.ClientType.DradeVio, Group = group, Status = true };
            client.ExtraSettingsOpenApi = new Norrator.Settings.Client.ClientSettingsOpenAPI { ButtonName = buttonName, InstalledScanVersion = Norrator.Settings.Client.ClientSettingsOpenAPI.ScanVersion.Version37 };
            Assert.Equal(string.Empty, MyData.settingsManager.SaveClient(ref client));
        }

        // Uninstall logs in, lists the applications and deletes the client's button, which 022's facade installed
        // the way InstallClient registers it; a second uninstall finds nothing. InstallClient itself stops at the
        // licence (no licence is stored here): nothing is registered.
        [Fact]
        public void OpenApiDeviceSettingsRemoveTheClientAndInstallNothingWithoutALicence()
        {
            using (Printer printer = StartOpenApiPrinter())
            {
                // A random button name keeps an app left by another run from being taken for this
                // one.
                string button = "Scan-" + Guid.NewGuid().ToString("N").Substring(0, 8);
                SaveOpenApiClient(button);
                var facade = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.MainControlManagerFacade("127.0.0.1");
                // The facade logs into the test folder and talks to the printer's HTTP port. The
                // application is installed through it directly, the way InstallClient would
                // register it.
                facade.InitCommonLibrarySetting(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.LogLevel.Error, m_Folder);
                facade.InitDeviceCommunicationSetting(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.SetupFunctionVersionType.v3_8, printer.HttpPort, 10000, false, "", "", "installer", "");
                var app = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS.ScanTypeDApplicationSetting { Name = button, ID = "NorratorClient", Node = "/ExStarter/037/NorratorClient.aspx" };
                app.Server.Address = "127.0.0.1";
                app.Server.Port = 8080;
                app.FunctionVersion.Major = "3";
                app.FunctionVersion.Minor = "7";
                int no;
                Assert.Equal(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.ConnectionResult.OK, facade.Login());
                Assert.Equal(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.ConnectionResult.OK, facade.SetApplication(app, out no));
                facade.Logout();

                var settings = new Norrator.GUI.OpenAPI.DeviceSettings("127.0.0.1") { OpenApiServerAddress = "127.0.0.1", OpenApiServerPort = 8080 };
                // Uninstall's details serve as the failure message. On success they report one
                // application removed, with the format filled with 1.
                Assert.True(settings.Uninstall(), settings.InstallResultDetails);
                Assert.Equal(string.Format(Norrator.GUI.Setup.KMOpenApiInstallationResources.Client_OpenAPI_DeviceSettings_Uninstall_InstallDetails_OpenApiApplicationInstallFormat, 1), settings.InstallResultDetails);
                Assert.Equal(printer.HttpPort, settings.OpenApiPort);
                Assert.Equal(Norrator.Settings.Client.ClientSettingsOpenAPI.SetupVersion.Version412, settings.HighestOpenApiSetupVersion);
                Assert.Equal(Norrator.Settings.Client.ClientSettingsOpenAPI.SetupVersion.Version38, settings.SelectedOpenApiSetupVersion);
                Assert.False(settings.Uninstall());
                Assert.Equal(Norrator.GUI.Setup.KMOpenApiInstallationResources.Client_OpenAPI_DeviceSettings_Uninstall_InstallDetails_OpenApiApplicationDoesNotExist, settings.InstallResultDetails);

                // InstallClient stops at the licence. The printer still counts exactly one
                // SetApplication, the facade's own, so nothing more was registered.
                Assert.False(settings.InstallClient());
                Assert.Equal(Norrator.GUI.Setup.KMOpenApiInstallationResources.Client_OpenAPI_DeviceSettings_InstallDevice_InstallResult_Exception, settings.InstallResult);
                Assert.Equal(1, printer.ReceivedMessages.Count(m => m == "AppReqExtSetApplication"));
            }
        }

        // No device answering: the description can't be read, so nothing is installed and the details say why.
        [Fact]
        public void OpenApiDeviceSettingsRefuseADeviceThatDoesNotAnswer()
        {
            SaveOpenApiClient("Scan");
            var settings = new Norrator.GUI.OpenAPI.DeviceSettings("127.0.0.1");
            Assert.False(settings.InstallClient());
            Assert.False(string.IsNullOrEmpty(settings.InstallResultDetails));
            Assert.Equal(Norrator.Settings.Client.ClientSettingsOpenAPI.SetupVersion.NotSet, settings.HighestOpenApiSetupVersion);
        }

        // The device searcher reports the stand-in that answers M-SEARCH (SSDP pointed at it), then the end.
        [Fact]
        public void TheDeviceSearcherReportsThePrinterAndTheEnd()
        {
            // The SSDP address and port are static settings. They are kept here and restored in
            // finally, so later tests search the usual way.
            string address = DiscoverySetting.SsdpAddress;
            int port = DiscoverySetting.SsdpPort;
            using (Printer printer = new Printer())
            {
                printer.Start();
                DiscoverySetting.SsdpAddress = "127.0.0.1";
                DiscoverySetting.SsdpPort = printer.SsdpPort;
                try
                {
                    var searcher = new DeviceSearcher();
                    var found = new List<Norrator.GUI.OpenAPI.DeviceSettings>();
                    var ended = new ManualResetEvent(false);
                    // Devices may be reported on another thread, so the list is locked while a
                    // device is added.
                    searcher.EventReceiveDevice += (s, e) => { lock (found) found.Add(e.Device); };
                    searcher.EventSearchEnd += (s, e) => ended.Set();

                    Assert.True(searcher.StartSearch());
                    Assert.True(searcher.IsSearchRunning());
                    // A second start is refused while a search is running.
                    Assert.False(searcher.StartSearch());
                    // The test waits up to 30 seconds for the end event before it reads the found
                    // list.
                    Assert.True(ended.WaitOne(30000), "no end of search");
                    Assert.False(searcher.IsSearchRunning());
                    var device = Assert.Single(found);
                    Assert.Equal("127.0.0.1", device.IpAddress);
                    Assert.Equal("00.11.AA.BB.CC.DD", device.MacAddress);
                }
                finally
                {
                    DiscoverySetting.SsdpAddress = address;
                    DiscoverySetting.SsdpPort = port;
                }
            }
        }

        // The appender adds the pages of one file to a TIFF (the PDF branch is SDKConnectorsTests' appender test).
        [Fact]
        public void TheAppenderAddsPagesToATiff()
        {
            string tiff = Path.Combine(m_Folder, "scan.tif"), tiffMore = Path.Combine(m_Folder, "more.tif");
            WriteTiff(tiff, 1);
            WriteTiff(tiffMore, 2);
            var appender = new Norrator.Core.Processing.Appender();

            // Init must succeed before Append. Unload runs in finally whatever Append returns.
            Assert.True(appender.Init(200));
            try
            {
                // The two pages of more.tif are appended to the one page of scan.tif in place, so
                // scan.tif ends with 1 + 2 = 3 directories.
                Assert.True(appender.Append(tiff, tiffMore), appender.LastError);
            }
            finally
            {
                appender.Unload();
            }

            using (var t = BitMiracle.LibTiff.Classic.Tiff.Open(tiff, "r"))
                Assert.Equal(3, t.NumberOfDirectories());
        }

        private static void WriteTiff(string file, int pages)
        {
            // Each page is 16 by 8 pixels, 8-bit grey, in one strip of 8 rows. WriteDirectory
            // closes each page, so the directory count equals the page count.
            using (var t = BitMiracle.LibTiff.Classic.Tiff.Open(file, "w"))
            {
                for (int p = 0; p < pages; p++)
                {
                    t.SetField(BitMiracle.LibTiff.Classic.TiffTag.IMAGEWIDTH, 16);
                    t.SetField(BitMiracle.LibTiff.Classic.TiffTag.IMAGELENGTH, 8);
                    t.SetField(BitMiracle.LibTiff.Classic.TiffTag.BITSPERSAMPLE, 8);
                    t.SetField(BitMiracle.LibTiff.Classic.TiffTag.SAMPLESPERPIXEL, 1);
                    t.SetField(BitMiracle.LibTiff.Classic.TiffTag.PHOTOMETRIC, BitMiracle.LibTiff.Classic.Photometric.MINISBLACK);
                    t.SetField(BitMiracle.LibTiff.Classic.TiffTag.ROWSPERSTRIP, 8);
                    for (int row = 0; row < 8; row++)
                        t.WriteScanline(Enumerable.Repeat((byte)(row * 30 + p), 16).ToArray(), row);
                    t.WriteDirectory();
                }
            }
        }
    }
}

/// <summary>What ExecuteConnector looks for in a connector's assembly; it counts its runs.</summary>
public class Executer
{
    /// <summary>
    /// The field is static, so the test can read the count without an instance. Nothing resets it,
    /// so a run in any test would show here.
    /// </summary>
    public static int Runs;

    public List<KeyValuePair<string, string>> Execute(string settings, List<KeyValuePair<string, string>> variables)
    {
        // Counts every call and hands the variables back unchanged, so any run leaves the count
        // above 0.
        Runs++;
        return variables;
    }
}
