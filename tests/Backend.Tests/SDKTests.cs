/*
 * Exercises the Norrator.SDK module helpers against a settings database created for each test in
 * its own temporary folder. The constructor points the process-wide SettingsFile setting at that
 * folder and opens and updates the database there. Dispose closes the connection, clears SQLite's
 * connection pools, restores the previous path and deletes the folder. Because SettingsFile is
 * global, the class belongs to the "SettingsDatabase" collection, and xUnit does not run it in
 * parallel with other classes in that collection. The tests cover module settings, workflow facts,
 * variables and the variable file, generic SQL, module logging, FTP, the POP3 helper and OCR
 * language lists.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Norrator.Settings;
using Modules = Norrator.SDK.Modules;
using Xunit;
using SQLData = Norrator.SDK.Database.SQLData;
using DataType = Norrator.SDK.Database.DataType;
using WorkflowSettings = Norrator.Settings.Workflows.WorkflowSettings;

namespace Backend.Tests
{
    /// <summary>
    /// 014 Norrator.SDK, each job as a module calls it, on a settings database each test makes (the
    /// registry's SettingsFile).
    /// </summary>
    [Collection("SettingsDatabase")]
    public class SDKTests : IDisposable
    {
        /// <summary>
        /// Holds the settings database and any files a test writes; it is unique for each test
        /// instance.
        /// </summary>
        private readonly string m_Folder;
        /// <summary>
        /// The path SettingsFile had before this test changed it, put back in Dispose.
        /// </summary>
        private readonly string m_PreviousFile;

        public SDKTests()
        {
            // The "N" format writes the Guid as 32 hex digits with no hyphens, giving a folder
            // name with no separators.
            m_Folder = Path.Combine(Path.GetTempPath(), "sdk-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_Folder);
            m_PreviousFile = Norrator.Settings.Register.Settings.SettingsFile;
            Norrator.Settings.Register.Settings.SettingsFile = Path.Combine(m_Folder, "settings.db");
            // This runs after SettingsFile is switched, so the database is created and updated in
            // the new folder.
            MyData.settingsManager.OpenAndUpdate();
        }

        public void Dispose()
        {
            MyData.settingsManager.CloseConnection();
            // Pooled connections may still hold the database file open; clearing them lets the
            // folder delete below succeed.
            SQLiteConnection.ClearAllPools();
            // The previous path is restored before the folder goes, so later tests do not point at
            // a deleted file.
            Norrator.Settings.Register.Settings.SettingsFile = m_PreviousFile;
            // Any failure to delete is ignored, so cleanup can't turn a passing test into a
            // failing one.
            try { Directory.Delete(m_Folder, true); } catch { }
        }

        /// <summary>
        /// Creates and saves a workflow with raster resolution 300 and DeleteInvalid set.
        /// SaveWorkflow returns an empty string on success. The workflow is passed by ref and then
        /// returned, and tests use its Id.
        /// </summary>
        private static WorkflowSettings SavedWorkflow(string name)
        {
            var workflow = MyData.settingsManager.CreateNewWorkflow(name);
            workflow.RasterResolution = 300;
            workflow.DeleteInvalid = true;
            Assert.Equal(string.Empty, MyData.settingsManager.SaveWorkflow(ref workflow, false));
            return workflow;
        }

        /// <summary>
        /// Pairs a column name with its type and an optional value; value stays null for column
        /// definitions in a create.
        /// </summary>
        private static KeyValuePair<string, SQLData> Column(string name, DataType type, string value = null)
        {
            return new KeyValuePair<string, SQLData>(name, new SQLData { DataType = type, Value = value });
        }

        /// <summary>
        /// A plain settings class; its public fields are what the settings string conversion
        /// round-trips in the test below.
        /// </summary>
        public class OcrModuleSettings
        {
            public string Language;
            public int Dpi;
        }

        // A module's settings saved into its workflow and loaded back, found by module id or by the module's guid.
        [Fact]
        public void ModuleSettingsAreSavedIntoTheWorkflowAndLoadedBack()
        {
            var workflow = SavedWorkflow("sdk-modules");
            Guid byGuid = Guid.NewGuid(), byId = Guid.NewGuid();
            string ocr = Modules.Convert.SettingsClassToString(new OcrModuleSettings { Language = "German", Dpi = 300 }, typeof(OcrModuleSettings));

            // The process module is saved with a null module id, so it can only be found again by
            // its guid.
            Assert.Equal(string.Empty, Modules.Settings.Save(workflow, null, byGuid, Modules.ModuleType.Process, ocr));
            Assert.Equal(string.Empty, Modules.Settings.Save(workflow, "barcode-1", byId, Modules.ModuleType.Capture, "<barcode>qr</barcode>"));
            // A second save under the same module id replaces the first, so "ean" is the value
            // expected back.
            Assert.Equal(string.Empty, Modules.Settings.Save(workflow, "barcode-1", byId, Modules.ModuleType.Capture, "<barcode>ean</barcode>"));

            // This loads the workflow again by id from the database, rather than using the
            // in-memory object that was saved.
            object loaded = Modules.Workflow.GetWorkflowObject(workflow.Id);
            var back = (OcrModuleSettings)Modules.Convert.StringToSettingClass(Modules.Settings.Load(loaded, null, byGuid, Modules.ModuleType.Process), typeof(OcrModuleSettings));
            Assert.Equal("German", back.Language);
            Assert.Equal(300, back.Dpi);
            // The lookup by module id succeeds even with a brand-new guid, so the id decides the
            // match here.
            Assert.Equal("<barcode>ean</barcode>", Modules.Settings.Load(loaded, "barcode-1", Guid.NewGuid(), Modules.ModuleType.Capture));
            // Two modules remain, the process one and the capture one: the repeated save did not
            // add a third.
            Assert.Equal(2, ((WorkflowSettings)loaded).WorkflowCurrentModules.Count);
            // An unknown module id, or a null workflow on the next line, gives an empty string
            // rather than an exception.
            Assert.Equal(string.Empty, Modules.Settings.Load(loaded, "no-such-module", byId, Modules.ModuleType.Capture));
            Assert.Equal(string.Empty, Modules.Settings.Load(null, "barcode-1", byId, Modules.ModuleType.Capture));
        }

        // Workflow facts of a saved workflow, and the defaults for none.
        [Fact]
        public void WorkflowFactsAreReadFromTheSavedWorkflow()
        {
            var saved = SavedWorkflow("sdk-facts");
            object workflow = Modules.Workflow.GetWorkflowObject(saved.Id);

            Assert.Equal(saved.Id, Modules.Workflow.GetId(workflow));
            Assert.Equal("sdk-facts", Modules.Workflow.GetName(workflow));
            // The values read back are the ones SavedWorkflow set, 300 and DeleteInvalid true,
            // while skip processing stays false.
            Assert.Equal(300, Modules.Workflow.GetRasterizeResolution(workflow));
            Assert.True(Modules.Workflow.IsDeleteInvalidFile(workflow));
            Assert.False(Modules.Workflow.IsSkipProcessing(workflow));

            // With no workflow the helpers fall back to an id of -1 and a resolution of 200.
            Assert.Equal(-1, Modules.Workflow.GetId(null));
            Assert.Equal(200, Modules.Workflow.GetRasterizeResolution(null));
        }

        // Variables: parsed into a text, checked against reserved names and the workflow's questions, and
        // written as the encrypted variable file that carries them with the workflow id.
        [Fact]
        public void VariablesAreParsedCheckedAndWrittenToAVariableFile()
        {
            var saved = SavedWorkflow("sdk-variables");
            // The question uses the variable "customer", which is why that name is refused further
            // down.
            var question = new Norrator.Settings.CaptureModules.QuestionSettings { WorkflowId = saved.Id, Question = "Customer?", Variable = "customer", Active = true };
            question.Id = MyData.settingsManager.CreateWorkFlowQuestion(question);
            object workflow = Modules.Workflow.GetWorkflowObject(saved.Id);
            var variables = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("customer", "ACME"), new KeyValuePair<string, string>("pages", "3") };

            // Each %name% token is replaced by its value: "%customer%_%pages%.pdf" with
            // customer=ACME and pages=3 gives "ACME_3.pdf".
            Assert.Equal("ACME_3.pdf", Modules.Variables.Parse(variables, "%customer%_%pages%.pdf"));
            Assert.False(Modules.Variables.IsVariableAllowed(workflow, "customer"));
            // "[JOBID]" is refused as a reserved name, while "invoice", used by no question, is
            // allowed; a null workflow refuses any name.
            Assert.False(Modules.Variables.IsVariableAllowed(workflow, "[JOBID]"));
            Assert.True(Modules.Variables.IsVariableAllowed(workflow, "invoice"));
            Assert.False(Modules.Variables.IsVariableAllowed(null, "invoice"));

            string file = Modules.Variables.CreateVariableFile(variables, saved.Id);
            // The file text is encrypted, so the plain value must not appear in it.
            Assert.DoesNotContain("ACME", file);
            // The key is a constant string followed by the workflow id, so the file decrypts only
            // for the workflow it was made for.
            string xml = TiBran_Framework.Crypt.TripleDESUnicode.DecryptString(file, "TiBOpenApi8X367L4UYC2KDK" + saved.Id);
            var data = (Norrator.Network.Service.Data.CommandData.VariableFile)Norrator.Network.Service.Data.Convert.StringToObject(xml, typeof(Norrator.Network.Service.Data.CommandData.VariableFile));
            Assert.Equal(saved.Id, data.WorkflowId);
            // The variables come back in the order given, each as name=value.
            Assert.Equal(new[] { "customer=ACME", "pages=3" }, data.Variables.Select(v => v.Name + "=" + v.Value).ToArray());
        }

        // Generic SQL on the settings database: a table made, rows inserted and updated in one batch, selected back;
        // a query that is not a select is refused.
        [Fact]
        public void GenericSqlCommandsRunOnTheSettingsDatabase()
        {
            string table = "sdk_notes";
            var create = new Modules.Database.SQLGenericCommand { Type = Modules.Database.SQLGenericCommandType.Create, Table = table };
            // The id column is the primary key with auto-increment, so inserts don't have to
            // supply it.
            create.Columns.Add(new KeyValuePair<string, SQLData>("id", new SQLData { DataType = DataType.Integer, PrimaryKey = true, AutoIncrement = true }));
            create.Columns.Add(Column("note", DataType.Text));
            create.Columns.Add(Column("pages", DataType.Integer));
            Modules.Database.ExecuteNonQuery(new List<Modules.Database.SQLGenericCommand> { create });

            var first = new Modules.Database.SQLGenericCommand { Type = Modules.Database.SQLGenericCommandType.Insert, Table = table };
            // The text value contains apostrophes, so it has to survive quoting both in the insert
            // and in the update's where clause.
            first.Columns.Add(Column("note", DataType.Text, "O'Brien's scan"));
            first.Columns.Add(Column("pages", DataType.Integer, "3"));
            var update = new Modules.Database.SQLGenericCommand { Type = Modules.Database.SQLGenericCommandType.Update, Table = table };
            update.Columns.Add(Column("pages", DataType.Integer, "4"));
            update.Where.Add(Column("note", DataType.Text, "O'Brien's scan"));
            // Both commands run in one call, in list order. The total of 2 is one row inserted
            // plus that same row updated.
            Assert.Equal(2, Modules.Database.ExecuteNonQuery(new List<Modules.Database.SQLGenericCommand> { first, update }));

            var select = new Modules.Database.SQLGenericCommand { Type = Modules.Database.SQLGenericCommandType.Select, Table = table };
            select.Objects.Add("note");
            select.Objects.Add("pages");
            var rows = new List<string>();
            using (DbDataReader reader = Modules.Database.ExecuteQuery(select))
                while (reader.Read())
                    rows.Add(reader["note"] + ":" + reader["pages"]);
            // One row with pages 4 shows the update matched the row the insert had just written.
            Assert.Equal(new[] { "O'Brien's scan:4" }, rows);

            // Passing a create command to ExecuteQuery throws InvalidCastException instead of
            // running it.
            Assert.Throws<InvalidCastException>(() => Modules.Database.ExecuteQuery(create));
        }

        // A module's log lines land in the process log (013) with their levels.
        [Fact]
        public void ModuleLogLinesLandInTheProcessLog()
        {
            // The log directory may not exist on a fresh machine, so it is created before logging.
            Directory.CreateDirectory(Norrator.Naming.Path.ProgramDataLogsProcessDirectory);
            // A unique marker lets the test find its own lines among everything else in the shared
            // log.
            string text = "sdk-module " + Guid.NewGuid().ToString("N");
            Modules.Log.Error(text + " e");
            Modules.Log.Warning(text + " w");
            Modules.Log.Information(text + " i");

            // The log file is named after today's date, for example 20240131.log. The lines are
            // tab-separated with the level in the second field, so a line "...\tError\t..." yields
            // "Error".
            string file = Norrator.Naming.Path.ProgramDataLogsProcessDirectory + @"\" + DateTime.Now.ToString("yyyyMMdd") + ".log";
            var levels = File.ReadAllLines(file).Where(l => l.Contains(text)).Select(l => l.Split('\t')[1]).ToArray();
            Assert.Equal(new[] { "Error", "Warning", "Information" }, levels);
        }

        // FTP through the module helpers (011's FTP client) against vsftpd (tests/servers/start-ftp.sh).
        [Fact]
        public void FtpPutsListsGetsAndDeletesAFile()
        {
            string name = "sdk-" + Guid.NewGuid().ToString("N") + ".txt";
            string local = Path.Combine(m_Folder, name);
            File.WriteAllText(local, "module page");
            // The FTP helper is static: server, port, credentials, passive mode and binary mode
            // are set here and used by every call below.
            Modules.Inet.FTP.SetServer("127.0.0.1");
            Modules.Inet.FTP.SetPort(2121);
            Modules.Inet.FTP.SetUsername("ftptest");
            Modules.Inet.FTP.SetPassword("ftptest");
            Modules.Inet.FTP.SetPassive(true);
            Modules.Inet.FTP.SetBinary(true);

            // GetLastError serves as the failure message, so a failed step reports why it failed.
            Assert.True(Modules.Inet.FTP.Connect(), Modules.Inet.FTP.GetLastError());
            try
            {
                Assert.True(Modules.Inet.FTP.UploadFile(local, name), Modules.Inet.FTP.GetLastError());
                Assert.Contains(name, Modules.Inet.FTP.GetFiles());
                string back = Path.Combine(m_Folder, "back.txt");
                Assert.True(Modules.Inet.FTP.DownloadFile(name, back), Modules.Inet.FTP.GetLastError());
                Assert.Equal("module page", File.ReadAllText(back));
                Assert.True(Modules.Inet.FTP.DeleteFile(name), Modules.Inet.FTP.GetLastError());
                Assert.DoesNotContain(name, Modules.Inet.FTP.GetFiles());
                // Changing to a folder that does not exist returns false rather than throwing.
                Assert.False(Modules.Inet.FTP.ChangeFolder("no-such-folder-" + name));
            }
            finally
            {
                // The disconnect runs even when an assert fails, so the static client is not left
                // connected.
                Modules.Inet.FTP.Disconnect();
            }
        }

        // POP3: the module helper's client is made with the mail component's key, which does not decode, so
        // the helper can't be used at all (the key stays as it is).
        [Fact]
        public void Pop3HelperStopsAtTheMailComponentsKey()
        {
            // The exception surfaces on the first use of the helper as a
            // TypeInitializationException, with the FormatException inside it.
            var ex = Assert.Throws<TypeInitializationException>(() => Modules.Inet.POP3.SetServer("127.0.0.1"));
            Assert.IsType<FormatException>(ex.InnerException);
        }

        // The OCR languages a module offers, for either engine.
        [Fact]
        public void OcrLanguagesAreListedForEitherEngine()
        {
            // true selects one OCR engine's list and false the other's; each entry has a display
            // name, an internal value and a value.
            List<Modules.OCRLanguage> abbyy = Modules.OCRLanguage.AvailableLanguages(true);
            var german = abbyy.Single(l => l.Name == "German");
            Assert.Equal("German", german.InternalValue);
            // For the list selected by true, the internal value is the language name itself, and
            // Value is of the TextLanguage type.
            Assert.IsType<Norrator.Settings.ABBYY.TextLanguage>(german.Value);

            List<Modules.OCRLanguage> nuance = Modules.OCRLanguage.AvailableLanguages(false);
            // For the list selected by false, the internal value is a short code, "de" for German.
            Assert.Equal("de", nuance.Single(l => l.Name == "German").InternalValue);
            // That list comes back already sorted by name under the current culture's comparison.
            Assert.Equal(nuance.Select(l => l.Name).OrderBy(n => n, StringComparer.CurrentCulture), nuance.Select(l => l.Name));
        }
    }
}
