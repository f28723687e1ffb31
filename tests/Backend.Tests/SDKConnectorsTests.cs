/*
 * Exercises the connector-facing helpers in Norrator.SDK.Connectors against a real SQLite settings
 * database built fresh for every test. The constructor points the registry's SettingsFile at a new
 * temporary folder before opening the database. Dispose closes the database, clears the SQLite
 * pools, restores the earlier path and deletes the folder, so each test starts with an empty
 * database. Tests that touch shared statics in MyData, such as the server settings and the output
 * profiles, put them back in finally blocks. The SettingsDatabase collection keeps these tests
 * from running alongside others in that collection.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using Norrator.Settings;
using Xunit;
using Connectors = Norrator.SDK.Connectors;
using WorkflowSettings = Norrator.Settings.Workflows.WorkflowSettings;

namespace Backend.Tests.SDKConnectors
{
    /// <summary>The type a connector's language strings are found by (SDKConnectors/Resource.resx).</summary>
    public class Resource { }
}

namespace Backend.Tests
{
    /// <summary>
    /// 003 Norrator.SDK.Connectors, each job as a connector calls it, on a settings database each test
    /// makes (the registry's SettingsFile).
    /// </summary>
    [Collection("SettingsDatabase")]
    public class SDKConnectorsTests : IDisposable
    {
        /// <summary>
        /// Unique per test instance (a GUID without dashes), so repeated or concurrent runs do not
        /// share a database file.
        /// </summary>
        private readonly string m_Folder;
        /// <summary>
        /// The registry's SettingsFile as it was before this test; Dispose puts it back so later
        /// tests see the path they expect.
        /// </summary>
        private readonly string m_PreviousFile;

        public SDKConnectorsTests()
        {
            m_Folder = Path.Combine(Path.GetTempPath(), "sdk-connectors-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_Folder);
            m_PreviousFile = Norrator.Settings.Register.Settings.SettingsFile;
            // SettingsFile must be switched before OpenAndUpdate, which then works on the file at
            // this path; the other order would open the previous database.
            Norrator.Settings.Register.Settings.SettingsFile = Path.Combine(m_Folder, "settings.db");
            MyData.settingsManager.OpenAndUpdate();
        }

        public void Dispose()
        {
            MyData.settingsManager.CloseConnection();
            // Pooled SQLite connections can keep the file open after CloseConnection; clearing the
            // pools lets Directory.Delete remove the folder.
            SQLiteConnection.ClearAllPools();
            Norrator.Settings.Register.Settings.SettingsFile = m_PreviousFile;
            // A failure to delete the temporary folder is swallowed, so cleanup cannot fail a test
            // that passed.
            try { Directory.Delete(m_Folder, true); } catch { }
        }

        /// <summary>
        /// Plain settings class with public fields, turned into text and back by Convert in the
        /// first test.
        /// </summary>
        public class ArchiveSettings
        {
            public string Folder;
            public int Copies;
        }

        // A connector's settings to text and back; text stored with something in front of the XML is cleaned first.
        [Fact]
        public void SettingsConvertToTextAndBack()
        {
            string text = Connectors.Convert.SettingsClassToString(new ArchiveSettings { Folder = "/srv/archive", Copies = 2 }, typeof(ArchiveSettings));

            var back = (ArchiveSettings)Connectors.Convert.StringToSettingClass(text, typeof(ArchiveSettings));
            Assert.Equal("/srv/archive", back.Folder);
            Assert.Equal(2, back.Copies);
            // Cuts any prefix so xml starts at its declaration. Prepending "v2|" then gives text
            // with something in front of the XML, which shows that StringCleanToSettingClass skips
            // it and still reads Copies as 2.
            string xml = text.Substring(text.IndexOf("<?xml"));
            Assert.Equal(2, ((ArchiveSettings)Connectors.Convert.StringCleanToSettingClass("v2|" + xml, typeof(ArchiveSettings))).Copies);
            // XML whose root does not match the settings type gives null rather than an exception.
            Assert.Null(Connectors.Convert.StringToSettingClass("<other/>", typeof(ArchiveSettings)));
        }

        // Front settings: the connector settings kept with an item list, found by the list's id.
        [Fact]
        public void FrontSettingsAreLoadedFromTheItemList()
        {
            var list = new Norrator.Settings.CaptureModules.ItemListSettings { Name = "sdk-front", Type = Norrator.Settings.CaptureModules.ItemListSettings.ListType.Static, ConnectorSettingString = "<front>cabinet 4</front>" };
            // SaveItemList reports success with an empty string and fills list.Id through the ref,
            // which the loads below use.
            Assert.Equal(string.Empty, MyData.settingsManager.SaveItemList(ref list));

            Assert.Equal("<front>cabinet 4</front>", Connectors.FrontSettings.Load(list.Id.ToString()));
            // An id that no list has, and an empty id, both give an empty string rather than null.
            Assert.Equal(string.Empty, Connectors.FrontSettings.Load((list.Id + 1).ToString()));
            Assert.Equal(string.Empty, Connectors.FrontSettings.Load(""));
        }

        // The server's proxy and SMTP settings as the database holds them.
        [Fact]
        public void ServerSettingsAreReadFromTheDatabase()
        {
            // MyData.ServerSettings is shared state; it is kept here and restored in finally so
            // other tests see it unchanged.
            var kept = MyData.ServerSettings;
            try
            {
                var settings = Norrator.Settings.ServerSettings.Load();
                settings.UseProxy = true;
                settings.UseSystemProxy = false;
                settings.ProxyServerAddress = "127.0.0.1";
                settings.ProxyServerPort = 3128;
                settings.SmtpProtocol = Norrator.Settings.ServerSettings.ProtocolType.Exchange;
                settings.SmtpServerAddress = "127.0.0.1";
                settings.SmtpServerPort = 2525;
                settings.SmtpImplicitSSL = 1;
                Assert.Equal(string.Empty, settings.Save());
                // Cleared after Save, so the connector properties below cannot answer from the
                // object held before this test.
                MyData.ServerSettings = null;

                Assert.True(Connectors.ServerSettings.UseProxyServer);
                Assert.False(Connectors.ServerSettings.UseSystemProxyServer);
                // Joined so one assert checks both the address and the port that was saved.
                Assert.Equal("127.0.0.1:3128", Connectors.ServerSettings.ProxyServerAddress + ":" + Connectors.ServerSettings.ProxyServerPort);
                // The connector side exposes the protocol as an int, so the enum value is cast for
                // the comparison.
                Assert.Equal((int)Norrator.Settings.ServerSettings.ProtocolType.Exchange, Connectors.ServerSettings.SMTPServerProtocol);
                Assert.Equal("127.0.0.1:2525", Connectors.ServerSettings.SMTPServerAddress + ":" + Connectors.ServerSettings.SMTPServerPort);
                Assert.Equal(1, Connectors.ServerSettings.SMTPImplicitSSL);
            }
            finally
            {
                MyData.ServerSettings = kept;
            }
        }

        // A user's OAuth data: unknown user, wrong pin, read, updated.
        [Fact]
        public void OAuthConnectorDataIsReadAndUpdatedForAUser()
        {
            var profile = new Norrator.Settings.OAuth.Profile { Name = "cabinet", Username = "anna", Pin = "1234", Type = "cabinet", Active = true, Data = "{\"token\":\"a\"}" };
            // UpdateConnectorData below looks the profile up by its Type together with its
            // Username.
            Assert.Equal(string.Empty, MyData.settingsManager.SaveOAuthProfile(ref profile));

            // An unknown user gives the string "no_user", a known user with the wrong pin gives
            // null, and only the matching pin returns Data.
            Assert.Equal("no_user", Connectors.Users.OAuth.GetConnectorData("bob", "1234"));
            Assert.Null(Connectors.Users.OAuth.GetConnectorData("anna", "9999"));
            Assert.Equal("{\"token\":\"a\"}", Connectors.Users.OAuth.GetConnectorData("anna", "1234"));

            // An update is keyed by profile type and username, needs no pin, and returns an empty
            // string on success; the new data is then read back with the pin.
            Assert.Equal(string.Empty, Connectors.Users.OAuth.UpdateConnectorData("cabinet", "anna", "{\"token\":\"b\"}"));
            Assert.Equal("{\"token\":\"b\"}", Connectors.Users.OAuth.GetConnectorData("anna", "1234"));
            // A known user with no profile of type "mail" is also reported as "no_user".
            Assert.Equal("no_user", Connectors.Users.OAuth.UpdateConnectorData("mail", "anna", "{}"));
        }

        // A connector's settings saved into its workflow (a new connector takes the first output profile), the
        // workflow's facts, and variables parsed.
        [Fact]
        public void ConnectorSettingsAreSavedIntoTheWorkflowAndLoadedBack()
        {
            var workflow = MyData.settingsManager.CreateNewWorkflow("sdk-connector");
            workflow.RasterResolution = 300;
            // Saved first so that workflow.Id exists for the connector saves and for
            // GetWorkflowObject.
            Assert.Equal(string.Empty, MyData.settingsManager.SaveWorkflow(ref workflow, false));
            // Output profile 7 is added to the shared MyData list only for the saves, so a new
            // connector has a first profile to take; finally removes it again.
            MyData.OutputProfiles.Add(7, new Norrator.Settings.Store.OutputProfileSettings { Id = 7 });
            try
            {
                Guid guid = Guid.NewGuid();
                Assert.Equal(string.Empty, Connectors.Settings.Save(workflow, "archive-1", guid, "<archive>one</archive>"));
                // A second save with the same name and guid replaces the stored text, because the
                // load below returns "two".
                Assert.Equal(string.Empty, Connectors.Settings.Save(workflow, "archive-1", guid, "<archive>two</archive>"));
            }
            finally
            {
                MyData.OutputProfiles.Remove(7);
            }

            // Fetches the workflow by id as an object, which is the form the Connectors helpers
            // below take.
            object loaded = Connectors.Workflow.GetWorkflowObject(workflow.Id);
            Assert.Equal("<archive>two</archive>", Connectors.Settings.Load(loaded, "archive-1"));
            // The first connector entry keeps the output profile it took when saved, even after
            // that profile was removed from MyData.
            Assert.Equal(7, ((WorkflowSettings)loaded).Connectors[0].OutputProfile);
            // A connector name the workflow does not hold gives an empty string.
            Assert.Equal(string.Empty, Connectors.Settings.Load(loaded, "archive-2"));
            Assert.Equal("sdk-connector", Connectors.Workflow.GetName(loaded));
            Assert.Equal(300, Connectors.Workflow.GetRasterizeResolution(loaded));
            Assert.Equal(workflow.Id, Connectors.Workflow.GetId(loaded));

            var variables = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("customer", "ACME") };
            // Parse replaces StartSign + name + EndSign with the variable's value, so the marked
            // customer name becomes its value followed by ".pdf".
            Assert.Equal("ACME.pdf", Connectors.Variable.Parse(variables, Connectors.Variable.StartSign + "customer" + Connectors.Variable.EndSign + ".pdf"));
        }

        // Language strings come from the calling connector's own Resource; a connector without one gets the key back
        // and the reason in LastError.
        [Fact]
        public void LanguageStringsComeFromTheConnectorsOwnResource()
        {
            // Called from this test assembly, getString finds Backend.Tests.SDKConnectors.Resource
            // and returns that resource's value for the key.
            Assert.Equal("Archive connector", Connectors.Language.getString("Connector_Title"));

            // A run-only dynamic assembly provides a caller that has no Resource type at all.
            var assembly = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("SdkConnectorNoResource"), AssemblyBuilderAccess.Run);
            var type = assembly.DefineDynamicModule("SdkConnectorNoResource").DefineType("Connector", TypeAttributes.Public);
            var method = type.DefineMethod("Text", MethodAttributes.Public | MethodAttributes.Static, typeof(string), new[] { typeof(string) });
            // The emitted Text(key) pushes its argument, calls getString and returns the result,
            // so getString sees the dynamic assembly as its caller.
            ILGenerator il = method.GetILGenerator();
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Call, typeof(Connectors.Language).GetMethod("getString"));
            il.Emit(OpCodes.Ret);
            // CreateType completes the type; the delegate then calls the emitted static method
            // directly.
            var text = (Func<string, string>)Delegate.CreateDelegate(typeof(Func<string, string>), type.CreateType().GetMethod("Text"));

            // With no Resource to read, the key itself comes back and LastError holds the reason.
            Assert.Equal("Connector_Title", text("Connector_Title"));
            Assert.False(string.IsNullOrEmpty(Connectors.Language.LastError));
        }

        // The output format a connector selects keeps its name: ODT is told apart from PDF/A and keeps the code the
        // settings store ODT under.
        [Fact]
        public void EachOutputFormatIsToldApartFromTheOthers()
        {
            // Each name must survive Parse followed by ToString; two members sharing one value
            // would make ToString return the other name and fail here.
            foreach (string name in Enum.GetNames(typeof(Connectors.OutputFormat)))
                Assert.Equal(name, Enum.Parse(typeof(Connectors.OutputFormat), name).ToString());
            // The store's ODT code, cast through int, must land on the connector enum's ODT.
            Assert.Equal(Connectors.OutputFormat.ODT, (Connectors.OutputFormat)(int)Norrator.Settings.Store.OutputFormat.ODT);
        }

        // Pages appended through the process appender (011's); a file that isn't there is refused with the reason.
        [Fact]
        public void PagesAreAppendedThroughTheProcessAppender()
        {
            string pdf = Path.Combine(m_Folder, "scan.pdf"), more = Path.Combine(m_Folder, "more.pdf");
            // Two one-page PDFs made with PdfSharp: the target file and the file whose pages get
            // appended to it.
            foreach (var file in new[] { pdf, more })
                using (var d = new PdfSharp.Pdf.PdfDocument())
                {
                    d.AddPage();
                    d.Save(file);
                }

            // Init must succeed before Append is used; Unload sits in finally so it runs even when
            // an assert fails.
            Assert.True(Connectors.Process.Appender.Init());
            try
            {
                // GetLastError serves as the assert message, so a failure shows the appender's own
                // reason.
                Assert.True(Connectors.Process.Appender.Append(pdf, more), Connectors.Process.Appender.GetLastError());
                // A missing source file is refused with false and leaves a reason in GetLastError.
                Assert.False(Connectors.Process.Appender.Append(pdf, Path.Combine(m_Folder, "missing.pdf")));
                Assert.False(string.IsNullOrEmpty(Connectors.Process.Appender.GetLastError()));
            }
            finally
            {
                Connectors.Process.Appender.Unload();
            }
            // Read after Unload: two pages means the first append added one page and the refused
            // append added none.
            using (var d = PdfSharp.Pdf.IO.PdfReader.Open(pdf, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import))
                Assert.Equal(2, d.PageCount);
        }
    }
}
