/*
 * Runs the settings manager against a fresh SQLite file for each test. The constructor points the
 * shared registry settings at a temporary file and shortens connection retries. Each test then
 * calls OpenAndUpdate before using MyData.settingsManager. Results are checked through the manager
 * itself or through Scalar and Execute, which open their own short-lived connections to the same
 * file. Most manager calls return an empty string on success and a message otherwise, and the
 * tests assert on that string. Dispose closes the manager's connection and clears the connection
 * pools before it restores the saved settings and deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Norrator.Database;
using Norrator.Settings;
using Norrator.Settings.Groups;
using Norrator.Settings.Users;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// The settings database on a SQLite file each test makes. The file's path is the registry
    /// setting Register.Settings.SettingsFile (Mono's emulated registry); the tests point it at a
    /// temporary file, open it through MyData.settingsManager, and put the previous values back.
    /// </summary>
    [Collection("SettingsDatabase")]
    public class SettingsTests : IDisposable
    {
        /// <summary>
        /// A folder unique to this test. xUnit makes a new instance of the class for every test, so
        /// no two tests share a database file.
        /// </summary>
        private readonly string m_Folder;
        /// <summary>
        /// The registry values found before the test, kept here so that Dispose can put them back.
        /// The manager reads these settings, and other code using them would otherwise see this
        /// test's values.
        /// </summary>
        private readonly string m_PreviousFile;
        private readonly int m_PreviousAttempts;
        private readonly int m_PreviousWait;

        public SettingsTests()
        {
            // The "N" format writes the GUID as 32 hex digits with no hyphens, so the folder name
            // has no separators and cannot collide with another run's folder.
            m_Folder = Path.Combine(Path.GetTempPath(), "settings-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_Folder);
            m_PreviousFile = Norrator.Settings.Register.Settings.SettingsFile;
            m_PreviousAttempts = Norrator.Settings.Register.Settings.DBConnectionAttempts;
            m_PreviousWait = Norrator.Settings.Register.Settings.DBConnectionAttemptWait;
            // From here on, the manager opens DatabaseFile, since it takes its path from this
            // setting.
            Norrator.Settings.Register.Settings.SettingsFile = DatabaseFile;
            // Only two connection attempts, with a short wait between them, so a test whose open
            // is meant to fail (see OpenAndUpdateThrowsWhenTheFileCannotBeMade) gives up quickly.
            Norrator.Settings.Register.Settings.DBConnectionAttempts = 2;
            Norrator.Settings.Register.Settings.DBConnectionAttemptWait = 50;
        }

        public void Dispose()
        {
            // The manager's connection is closed first and the pools cleared next. Pooled SQLite
            // connections can keep the file open, and the folder delete below needs it released.
            MyData.settingsManager.CloseConnection();
            SQLiteConnection.ClearAllPools();
            Norrator.Settings.Register.Settings.SettingsFile = m_PreviousFile;
            Norrator.Settings.Register.Settings.DBConnectionAttempts = m_PreviousAttempts;
            Norrator.Settings.Register.Settings.DBConnectionAttemptWait = m_PreviousWait;
            // A failed delete is swallowed, so that cleanup never turns a passing test into a
            // failing one.
            try { Directory.Delete(m_Folder, true); } catch { }
        }

        /// <summary>
        /// Recomputed on each use, but m_Folder never changes, so it always gives the same path
        /// inside this test's folder.
        /// </summary>
        private string DatabaseFile { get { return Path.Combine(m_Folder, "settings.db"); } }

        /// <summary>
        /// Reads the first column of the first row through a connection of its own, independent of
        /// the manager. SQLite returns COUNT(*) and other integers as Int64, which is why the tests
        /// compare results with values such as 1L. ExecuteScalar gives null when the query returns
        /// no row.
        /// </summary>
        private static object Scalar(string file, string sql, params SQLiteParameter[] parameters)
        {
            using (var connection = new SQLiteConnection("Data Source=" + file + ";Version=3;"))
            {
                connection.Open();
                using (var command = new SQLiteCommand(sql, connection))
                {
                    // When no parameters are passed, params gives an empty array, and AddRange
                    // adds nothing.
                    command.Parameters.AddRange(parameters);
                    return command.ExecuteScalar();
                }
            }
        }

        /// <summary>
        /// Runs SQL whose result is not needed. The text may hold several statements separated by
        /// semicolons, as in the table set-ups below, and all of them run in one call.
        /// </summary>
        private static void Execute(string file, string sql, params SQLiteParameter[] parameters)
        {
            using (var connection = new SQLiteConnection("Data Source=" + file + ";Version=3;"))
            {
                connection.Open();
                using (var command = new SQLiteCommand(sql, connection))
                {
                    command.Parameters.AddRange(parameters);
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Shorthand for the key/column and SQLData pairs that the SQL builder lists take.
        /// </summary>
        private static KeyValuePair<string, SQLData> Pair(string key, SQLData data)
        {
            return new KeyValuePair<string, SQLData>(key, data);
        }

        // Job 1: open or create the database.
        [Fact]
        public void OpenAndUpdateCreatesTheDatabaseWithItsSchema()
        {
            // The first open on a missing file creates it, builds the schema and writes its seed
            // rows.
            MyData.settingsManager.OpenAndUpdate();

            Assert.True(MyData.settingsManager.IsAlive());
            Assert.True(MyData.settingsManager.CheckConnection(Manager.EngineType.SQLite, null, null, null, null));
            // Counts user tables only. The NOT LIKE filter leaves out SQLite's own tables, such as
            // sqlite_sequence, which AUTOINCREMENT columns create.
            var tables = Convert.ToInt32(Scalar(DatabaseFile, "SELECT COUNT(*) FROM sqlite_master WHERE type = @type AND name NOT LIKE @internal", new SQLiteParameter("@type", "table"), new SQLiteParameter("@internal", "sqlite_%")));
            // A lower bound, not an exact count, so that adding tables to the schema does not
            // break this test.
            Assert.True(tables >= 35, "tables: " + tables);
            // The seeded settings row has id 1.
            Assert.Equal(1L, Scalar(DatabaseFile, "SELECT COUNT(*) FROM VW_SETTINGS WHERE id = @id", new SQLiteParameter("@id", 1)));
            // One server map row is seeded; LicenceDataAndServerMapRoundTrip later loads and
            // updates this row.
            Assert.Equal(1L, Scalar(DatabaseFile, "SELECT COUNT(*) FROM l9995__server_maps"));

            // A second open finds everything in place and adds nothing.
            MyData.settingsManager.OpenAndUpdate();
            // The count is still 1 after a second open, so seeding does not insert its rows again
            // when they exist.
            Assert.Equal(1L, Scalar(DatabaseFile, "SELECT COUNT(*) FROM VW_SETTINGS"));
        }

        [Fact]
        public void OpenAndUpdateAddsTheColumnsAnOlderTableLacks()
        {
            // A legacy Users table with only two columns and one row, made before the manager
            // first opens the file. The test passes only if the manager extends this table in
            // place, keeping the row, rather than skipping or replacing it.
            Execute(DatabaseFile, "CREATE TABLE Users (ID INTEGER PRIMARY KEY AUTOINCREMENT, Username TEXT); INSERT INTO Users (Username) VALUES (@name);", new SQLiteParameter("@name", "old"));

            MyData.settingsManager.OpenAndUpdate();

            Assert.Equal(1L, Scalar(DatabaseFile, "SELECT COUNT(*) FROM pragma_table_info(@table) WHERE name = @column", new SQLiteParameter("@table", "Users"), new SQLiteParameter("@column", "Email")));
            // Id 1 is the row inserted above, since AUTOINCREMENT starts at 1 in a fresh table.
            var user = MyData.settingsManager.GetUser(1);
            Assert.Equal("old", user.Username);
        }

        [Fact]
        public void OpenAndUpdateThrowsWhenTheFileCannotBeMade()
        {
            // The database's folder would have to be made where a file stands.
            File.WriteAllText(Path.Combine(m_Folder, "blocker"), "x");
            // The path passes through "blocker", which is a file, so no folder can be made there
            // and the database cannot be created.
            Norrator.Settings.Register.Settings.SettingsFile = Path.Combine(m_Folder, "blocker", "settings.db");

            // ThrowsAny accepts any exception type, so the test does not depend on which exception
            // the manager raises.
            Assert.ThrowsAny<Exception>(() => MyData.settingsManager.OpenAndUpdate());
        }

        [Fact]
        public void SaveWaitsUntilAnotherConnectionReleasesItsLock()
        {
            // BEGIN EXCLUSIVE on a second connection takes the write lock on the file. SaveGroup
            // then has to wait or retry until the other thread commits after about 300 ms.
            MyData.settingsManager.OpenAndUpdate();
            var group = new GroupSettings { Type = GroupType.User, Name = "Night shift" };
            using (var other = new SQLiteConnection("Data Source=" + DatabaseFile + ";Version=3;"))
            {
                other.Open();
                using (var begin = new SQLiteCommand("BEGIN EXCLUSIVE;", other))
                    begin.ExecuteNonQuery();
                // The COMMIT runs on another thread because SaveGroup blocks this one until the
                // lock is gone.
                var release = new System.Threading.Thread(() =>
                {
                    System.Threading.Thread.Sleep(300);
                    using (var commit = new SQLiteCommand("COMMIT;", other))
                        commit.ExecuteNonQuery();
                });
                release.Start();

                // An empty string means SaveGroup succeeded despite starting while the file was
                // locked.
                Assert.Equal(string.Empty, MyData.settingsManager.SaveGroup(ref group));

                // Join sits inside the using block, so the commit runs before `other` is disposed.
                // It also fails the test if the thread has not ended within 5 seconds.
                Assert.True(release.Join(5000));
            }
            // group was passed by ref, so it now carries the new row's id, and this read shows
            // that the row was written after the lock was released.
            Assert.Equal("Night shift", MyData.settingsManager.GetGroup(group.Id).Name);
        }

        [Fact]
        public void BackupCopiesTheDatabaseIntoAnotherFile()
        {
            MyData.settingsManager.OpenAndUpdate();
            var profile = new Norrator.Settings.FreeForm.Profile { Name = "invoices", Confidence = 80, Status = true };
            // Writes a row into l9995__freeform_profiles, so that the backup has something to
            // prove it copied.
            Assert.Equal(string.Empty, MyData.settingsManager.SaveFreeFormProfile(ref profile));

            var backup = Path.Combine(m_Folder, "backup.db");
            // The backup goes to a separate file in the same folder, which Dispose also removes.
            MyData.settingsManager.BackupSQLiteDatabase(backup, null, true);

            // The backup is read directly, with no manager involved, so the profile row must have
            // been copied into it.
            Assert.Equal("invoices", Scalar(backup, "SELECT name FROM l9995__freeform_profiles"));
        }

        // Job 2: settings kept in the database.
        [Fact]
        public void GroupIsSavedListedLoadedAndDeleted()
        {
            MyData.settingsManager.OpenAndUpdate();
            var group = new GroupSettings { Type = GroupType.User, Name = "Sales", Description = "the sales team" };
            // AllowedWorkflows is a list of ids, stored with the group and read back as the same
            // list.
            group.AllowedWorkflows.Add(3);

            Assert.Equal(string.Empty, MyData.settingsManager.SaveGroup(ref group));
            // SaveGroup gives the new row's id back through the ref parameter.
            Assert.True(group.Id > 0);

            var loaded = MyData.settingsManager.GetGroup(group.Id);
            Assert.Equal("Sales", loaded.Name);
            Assert.Equal(GroupType.User, loaded.Type);
            Assert.Equal(new List<int> { 3 }, loaded.AllowedWorkflows);
            // GetGroups filters by type: one User group is found, and the Client call finds none.
            Assert.Single(MyData.settingsManager.GetGroups(GroupType.User));
            Assert.Empty(MyData.settingsManager.GetGroups(GroupType.Client));

            var twin = new GroupSettings { Type = GroupType.User, Name = "Sales" };
            // A second User group with the same name is refused with a message, and no row is
            // added.
            Assert.NotEqual(string.Empty, MyData.settingsManager.SaveGroup(ref twin));

            Assert.Equal(string.Empty, MyData.settingsManager.DeleteGroup(loaded));
            // The only group is gone, so GetGroups with Undefined returns an empty list.
            Assert.Empty(MyData.settingsManager.GetGroups(GroupType.Undefined));
        }

        [Fact]
        public void UserIsVerifiedByItsPasswordWhichIsNotStoredInPlainText()
        {
            MyData.settingsManager.OpenAndUpdate();
            var group = new GroupSettings { Type = GroupType.User, Name = "Staff" };
            MyData.settingsManager.SaveGroup(ref group);
            // Password is given as plain text here. Status true and Type Regular make this an
            // active regular user.
            var user = new UserSettings { Username = "anna", Name = "Anna", Password = "s3cret", Group = group, Status = true, Type = UserType.Regular };

            Assert.Equal(string.Empty, MyData.settingsManager.SaveUser(ref user));

            // The stored Password column differs from the text given, so SaveUser transforms the
            // password before writing it.
            Assert.NotEqual("s3cret", Scalar(DatabaseFile, "SELECT Password FROM Users WHERE Username = @name", new SQLiteParameter("@name", "anna")));
            // VerifyUser returns the user for the right password and null for a wrong one.
            Assert.Equal("anna", MyData.settingsManager.VerifyUser("anna", "s3cret").Username);
            Assert.Null(MyData.settingsManager.VerifyUser("anna", "wrong"));
            var twin = new UserSettings { Username = "anna", Name = "Other", Password = "x", Group = group };
            // A second user with the same Username is refused, even with a different name and
            // password.
            Assert.NotEqual(string.Empty, MyData.settingsManager.SaveUser(ref twin));
        }

        [Fact]
        public void DeletedUserIsNotVerifiedAsARegularUser()
        {
            MyData.settingsManager.OpenAndUpdate();
            var group = new GroupSettings { Type = GroupType.User, Name = "Staff" };
            MyData.settingsManager.SaveGroup(ref group);
            // The user is active and holds the Login permission but has Type Deleted.
            var user = new UserSettings { Username = "bert", Name = "Bert", Password = "s3cret", Group = group, Status = true, Type = UserType.Deleted };
            user.Permissions.Add(UserPermission.Login);

            Assert.Equal(string.Empty, MyData.settingsManager.SaveUser(ref user));

            // VerifyRegularUser still returns null, so the user's type alone keeps it from being
            // accepted.
            Assert.Null(MyData.settingsManager.VerifyRegularUser("bert", "s3cret", UserPermission.Login));
        }

        [Fact]
        public void UserStatisticsAreCountedByType()
        {
            MyData.settingsManager.OpenAndUpdate();
            // Each call adds one count for the given type and id.
            Assert.Equal(string.Empty, MyData.settingsManager.AddStatistics(UserStats.Login, 7));
            Assert.Equal(string.Empty, MyData.settingsManager.AddStatistics(UserStats.Login, 7));
            Assert.Equal(string.Empty, MyData.settingsManager.AddStatistics(UserStats.Logout, 7));

            // Two Login counts for id 7. All sums every type: 2 Login plus 1 Logout gives 3. Id 8
            // has no counts, so it gives 0.
            Assert.Equal(2, MyData.settingsManager.GetStatistics(UserStats.Login, 7));
            Assert.Equal(3, MyData.settingsManager.GetStatistics(UserStats.All, 7));
            Assert.Equal(0, MyData.settingsManager.GetStatistics(UserStats.Login, 8));
        }

        [Fact]
        public void ClientKeepsItsVendorSettingsUntilDeleted()
        {
            MyData.settingsManager.OpenAndUpdate();
            var group = new GroupSettings { Type = GroupType.Client, Name = "Printers" };
            MyData.settingsManager.SaveGroup(ref group);
            // A client in a Client group, with vendor-specific extra settings held in a separate
            // object.
            var client = new Norrator.Settings.Clients.ClientSettings { Name = "mfp-1", IP = "127.0.0.1", Type = Norrator.Settings.Clients.ClientType.Samsung, Group = group, Status = true };
            client.ExtrasettingsSamsung = new Norrator.Settings.Client.ClientSettingsSamsung { Serial = "S-1", WebUsername = "web" };

            // The first save inserts the client and its row in NorratorClientSamsung.
            Assert.Equal(string.Empty, MyData.settingsManager.SaveClient(ref client));
            client.ExtrasettingsSamsung.Serial = "S-2";
            // The second save is called with false and changes only Serial. The row count checked
            // below shows that it updates the extra row rather than adding another.
            Assert.Equal(string.Empty, MyData.settingsManager.SaveClient(ref client, false));

            var loaded = MyData.settingsManager.GetClientByIP("127.0.0.1");
            Assert.Equal("mfp-1", loaded.Name);
            Assert.Equal("S-2", loaded.ExtrasettingsSamsung.Serial);
            // Still one extra row after two saves.
            Assert.Equal(1L, Scalar(DatabaseFile, "SELECT COUNT(*) FROM NorratorClientSamsung"));
            // DeleteClient also removes the client's extra row, so the count falls to 0.
            Assert.Equal(string.Empty, MyData.settingsManager.DeleteClient(loaded));
            Assert.Equal(0L, Scalar(DatabaseFile, "SELECT COUNT(*) FROM NorratorClientSamsung"));
        }

        [Fact]
        public void OAuthProfileIsFoundByUsernameAndPin()
        {
            MyData.settingsManager.OpenAndUpdate();
            // Pin is given as plain text. The stored pin column is checked below against the same
            // text.
            var profile = new Norrator.Settings.OAuth.Profile { Name = "mail", Username = "anna", Pin = "1234", Type = "imap", Active = true, Data = "{}" };

            Assert.Equal(string.Empty, MyData.settingsManager.SaveOAuthProfile(ref profile));

            // The pin is not stored as given.
            Assert.NotEqual("1234", Scalar(DatabaseFile, "SELECT pin FROM OAuthProfiles"));
            // A profile is found only when both the username and the pin match; a wrong pin gives
            // null.
            Assert.Equal("mail", MyData.settingsManager.VerifyOAuthProfile("anna", "1234").Name);
            Assert.Null(MyData.settingsManager.VerifyOAuthProfile("anna", "9999"));
        }

        [Fact]
        public void SessionKeepsItsLastUseTime()
        {
            MyData.settingsManager.OpenAndUpdate();
            // A time with whole seconds. It must come back equal, so LastUsed keeps at least
            // second precision in the store.
            var used = new DateTime(2024, 3, 5, 14, 7, 9);
            var session = new UserSession { UserId = 7, UserType = UserType.Regular, SessionId = "s-1", WebSession = "w-1", LastUsed = used };

            // SaveSession writes the session. It is read back below by its SessionId text, not by
            // a numeric id.
            Assert.Equal(string.Empty, MyData.settingsManager.SaveSession(ref session));

            var loaded = MyData.settingsManager.GetSessionById("s-1");
            Assert.Equal(7, loaded.UserId);
            Assert.Equal(used, loaded.LastUsed);
            // The one saved session is counted under UserType.All.
            Assert.Equal(1, MyData.settingsManager.CountSessions(UserType.All));
        }

        [Fact]
        public void WorkflowKeepsItsQuestionsAndConnectorsUntilDeleted()
        {
            MyData.settingsManager.OpenAndUpdate();
            // CreateNewWorkflow only builds the object. SaveWorkflow writes it and sets its Id.
            var workflow = MyData.settingsManager.CreateNewWorkflow("Invoices");
            Assert.Equal(string.Empty, MyData.settingsManager.SaveWorkflow(ref workflow, false));
            Assert.Equal(workflow.Id, MyData.settingsManager.GetWorkflowByName("Invoices").Id);
            var question = new Norrator.Settings.CaptureModules.QuestionSettings { WorkflowId = workflow.Id, Question = "Customer?", Variable = "customer", Active = true };
            // ItemListIds holds strings, and they come back in the order they were added.
            question.ItemListIds.Add("3");
            question.ItemListIds.Add("4");
            // The connector gets its own Guid, and its Id is a new Guid string.
            // SaveWorkflowConnector links it to the workflow.
            var connector = new Norrator.Settings.Store.ConnectorSettings(Guid.NewGuid(), -1) { Id = Guid.NewGuid().ToString(), Active = true, Description = "to the archive" };

            // CreateWorkFlowQuestion writes the question and returns its new id, which is stored
            // on the object by hand.
            question.Id = MyData.settingsManager.CreateWorkFlowQuestion(question);
            Assert.Equal(string.Empty, MyData.settingsManager.SaveWorkflowConnector(workflow.Id, ref connector));

            // Assert.Single returns the only element, so the checks below read the stored question
            // and link.
            var loaded = Assert.Single(MyData.settingsManager.GetWorkflowQuestions(workflow.Id));
            Assert.Equal("Customer?", loaded.Question);
            Assert.Equal(new List<string> { "3", "4" }, loaded.ItemListIds);
            var link = Assert.Single(MyData.settingsManager.GetWorkflowConnectors(workflow.Id));
            Assert.Equal("to the archive", link.Description);
            // The link keeps the ConnectorGuid given when the connector was constructed.
            Assert.Equal(connector.ConnectorGuid, link.ConnectorGuid);

            // Saving the workflow updates every changed question and removes the connector marked
            // for delete; a question whose row is gone is reported.
            var second = new Norrator.Settings.CaptureModules.QuestionSettings { WorkflowId = workflow.Id, Question = "Order?", Variable = "order", Active = true };
            second.Id = MyData.settingsManager.CreateWorkFlowQuestion(second);
            var kept = new Norrator.Settings.Store.ConnectorSettings(Guid.NewGuid(), -1) { Id = Guid.NewGuid().ToString(), Active = true, Description = "to the printer" };
            Assert.Equal(string.Empty, MyData.settingsManager.SaveWorkflowConnector(workflow.Id, ref kept));
            // Reloaded so that Questions and Connectors hold the stored rows, both questions and
            // both connectors included.
            workflow = MyData.settingsManager.GetWorkflow(workflow.Id);
            workflow.Questions.ForEach(q => q.Question += " (changed)");
            // Only the first connector is marked, so the save removes that one and keeps "to the
            // printer".
            workflow.Connectors.Find(c => c.Id == connector.Id).MarkedForDelete = true;
            Assert.Equal(string.Empty, MyData.settingsManager.SaveWorkflow(ref workflow, false));
            // Ordered before comparing, because the order in which questions are returned is not
            // checked.
            Assert.Equal(new[] { "Customer? (changed)", "Order? (changed)" }, MyData.settingsManager.GetWorkflowQuestions(workflow.Id).Select(q => q.Question).OrderBy(q => q));
            Assert.Equal(kept.Id, Assert.Single(MyData.settingsManager.GetWorkflowConnectors(workflow.Id)).Id);
            // The save also removes the deleted connector from the in-memory list it was given by
            // ref, not only from the table.
            Assert.Equal(kept.Id, Assert.Single(workflow.Connectors).Id);
            // No row has this id: it is one past the last question created, and no other question
            // was made after it.
            workflow.Questions.Add(new Norrator.Settings.CaptureModules.QuestionSettings { Id = second.Id + 1, WorkflowId = workflow.Id, Question = "Gone?" });
            // The update of the missing question fails, and SaveWorkflow returns the
            // SQL_UpdateNotSuccessfully text instead of an empty string.
            Assert.Equal(Norrator.Language.Resource.SQL_UpdateNotSuccessfully, MyData.settingsManager.SaveWorkflow(ref workflow, false));

            Assert.Equal(1, MyData.settingsManager.GetWorkflowsCount());
            // DeleteWorkflow also removes the workflow's questions and connector links, as the two
            // empty lists below show.
            Assert.Equal(string.Empty, MyData.settingsManager.DeleteWorkflow(workflow));
            Assert.Equal(0, MyData.settingsManager.GetWorkflowsCount());
            Assert.Empty(MyData.settingsManager.GetWorkflowQuestions(workflow.Id));
            Assert.Empty(MyData.settingsManager.GetWorkflowConnectors(workflow.Id));
        }

        // A copy takes the next free id and its own questions: saving it adds a workflow and leaves
        // the source and its questions as they were.
        [Fact]
        public void CopiedWorkflowIsSavedBesideItsSourceWhoseQuestionsKeepTheirIds()
        {
            MyData.settingsManager.OpenAndUpdate();
            var workflow = MyData.settingsManager.CreateNewWorkflow("Invoices");
            Assert.Equal(string.Empty, MyData.settingsManager.SaveWorkflow(ref workflow, false));
            var question = new Norrator.Settings.CaptureModules.QuestionSettings { WorkflowId = workflow.Id, Question = "Customer?", Variable = "customer", Active = true };
            question.Id = MyData.settingsManager.CreateWorkFlowQuestion(question);
            // Reloaded so that the source carries its stored question in Questions before it is
            // copied.
            workflow = MyData.settingsManager.GetWorkflow(workflow.Id);

            // The copy constructor takes the loaded workflow. SaveWorkflow is then called without
            // its second argument.
            var copy = new Norrator.Settings.Workflows.WorkflowSettings(workflow);
            Assert.Equal(string.Empty, MyData.settingsManager.SaveWorkflow(ref copy));

            // After the copy is saved, the source's in-memory question keeps its own id and
            // WorkflowId, so the copy did not reuse or alter these objects.
            Assert.Equal(question.Id, Assert.Single(workflow.Questions).Id);
            Assert.Equal(workflow.Id, workflow.Questions[0].WorkflowId);
            // Two workflows now exist: the source unchanged and the copy under its own id.
            Assert.Equal(2, MyData.settingsManager.GetWorkflowsCount());
            Assert.Equal("Invoices", MyData.settingsManager.GetWorkflow(workflow.Id).Name);
            Assert.Equal(question.Id, Assert.Single(MyData.settingsManager.GetWorkflowQuestions(workflow.Id)).Id);
            var copied = Assert.Single(MyData.settingsManager.GetWorkflowQuestions(copy.Id));
            Assert.Equal("Customer?", copied.Question);
            // The copied question has the same text but a new row id.
            Assert.NotEqual(question.Id, copied.Id);
        }

        [Fact]
        public void CleanWorkflowsRemovesOnlyWorkflowsWithoutAName()
        {
            MyData.settingsManager.OpenAndUpdate();
            var workflow = MyData.settingsManager.CreateNewWorkflow("2 Invoices");
            Assert.Equal(string.Empty, MyData.settingsManager.SaveWorkflow(ref workflow, false));
            // A row with a NULL name, inserted directly because the manager would not be used to
            // save such a row.
            Execute(DatabaseFile, "INSERT INTO Workflows (Name) VALUES (NULL)");

            // CleanWorkflows deletes the NULL-named row and keeps the named one.
            MyData.settingsManager.CleanWorkflows();

            Assert.Equal(0L, Scalar(DatabaseFile, "SELECT COUNT(*) FROM Workflows WHERE Name IS NULL"));
            Assert.Equal(1L, Scalar(DatabaseFile, "SELECT COUNT(*) FROM Workflows WHERE Name = @name", new SQLiteParameter("@name", "2 Invoices")));
        }

        // Workflows sharing an order index are renumbered in the stored rows, not only in memory.
        [Fact]
        public void CheckWorkflowsOrderStoresTheRenumberedIndexes()
        {
            MyData.settingsManager.OpenAndUpdate();
            var ids = new List<int>();
            // Three workflows, each saved so that it gets an id and an order index.
            foreach (var name in new[] { "first", "second", "third" })
            {
                var workflow = MyData.settingsManager.CreateNewWorkflow(name);
                Assert.Equal(string.Empty, MyData.settingsManager.SaveWorkflow(ref workflow, false));
                ids.Add(workflow.Id);
            }
            // The first workflow is set to index 0 and the other two both to 2, giving the
            // duplicate set {0, 2, 2}.
            Execute(DatabaseFile, "UPDATE Workflows SET OrderIndex = 0 WHERE Id = @id", new SQLiteParameter("@id", ids[0]));
            Execute(DatabaseFile, "UPDATE Workflows SET OrderIndex = 2 WHERE Id <> @id", new SQLiteParameter("@id", ids[0]));

            // CheckWorkflowsOrder gives each workflow its own index and writes the new values to
            // the table.
            MyData.settingsManager.CheckWorkflowsOrder();

            // The first workflow keeps 0. The two that shared 2 end up as 1 and 2, so the sorted
            // indexes read 0, 1, 2.
            Assert.Equal(0L, Scalar(DatabaseFile, "SELECT OrderIndex FROM Workflows WHERE Id = @id", new SQLiteParameter("@id", ids[0])));
            Assert.Equal(new[] { 0, 1, 2 }, MyData.settingsManager.GetWorkflows().Select(w => w.OrderIndex).OrderBy(i => i));
        }

        [Fact]
        public void LicenceDataAndServerMapRoundTrip()
        {
            MyData.settingsManager.OpenAndUpdate();

            // SaveLicenseData takes an ApplicationData with Data and Allowance, and GetLicenseData
            // gives both back.
            Assert.Equal(string.Empty, MyData.settingsManager.SaveLicenseData(new Manager.ApplicationData { Data = "licence", Allowance = "allowance" }));
            var data = MyData.settingsManager.GetLicenseData();
            Assert.Equal("licence", data.Data);
            Assert.Equal("allowance", data.Allowance);

            // GetServerMap loads the seeded map row. Its fields and clusters are changed, then
            // saved and loaded again.
            var map = MyData.settingsManager.GetServerMap();
            map.Ip = "127.0.0.1";
            map.Port = 8095;
            map.Clusters.Add(new Norrator.Settings.LoadBalancing.ServerCluster { Name = "127.0.0.1" });
            Assert.Equal(string.Empty, MyData.settingsManager.SaveServerMap(ref map));
            var loaded = MyData.settingsManager.GetServerMap();
            Assert.Equal(8095, loaded.Port);
            // Clusters are stored with the map and come back in the order they were added.
            Assert.Equal("127.0.0.1", loaded.Clusters[0].Name);
        }

        // Job 3: the document repository index.
        [Fact]
        public void RepositoryObjectKeepsItsSharesAndProperties()
        {
            MyData.settingsManager.OpenAndUpdate();
            var when = new DateTime(2024, 3, 5, 14, 7, 9);
            // A file object at the root for user 1. Its dates must come back equal, and Parent 0
            // is the same value GetRepositoryObjectsCount is asked about below.
            var obj = new Norrator.Settings.Repository.ObjectSettings { Name = "invoice.pdf", Path = "/", Type = Norrator.Settings.Repository.ObjectType.File, User = 1, Parent = 0, CreateDate = when, ModifiedDate = when, Length = 10, Checksum = "abc" };

            // SaveRepositoryObject sets obj.Id through ref. The share and the property below point
            // to the object by that id.
            Assert.Equal(string.Empty, MyData.settingsManager.SaveRepositoryObject(ref obj));
            var share = new Norrator.Settings.Repository.Share { ObjectId = obj.Id, User = 1, URL = "share-1", ModifiedDate = when };
            Assert.Equal(string.Empty, MyData.settingsManager.SaveRepositoryShare(ref share));
            var property = new Norrator.Settings.Repository.Property { ObjectId = obj.Id, User = 1, Name = "customer", Value = "ACME" };
            Assert.Equal(string.Empty, MyData.settingsManager.SaveRepositoryProperty(ref property));

            var loaded = MyData.settingsManager.GetRepositoryObject(obj.Id);
            Assert.Equal("invoice.pdf", loaded.Name);
            Assert.Equal(when, loaded.ModifiedDate);
            // Shares and properties are not loaded by GetRepositoryObject; these two calls fill
            // the lists on the object passed by ref.
            MyData.settingsManager.GetRepositoryShares(ref loaded);
            MyData.settingsManager.GetRepositoryProperties(ref loaded);
            Assert.Equal("share-1", Assert.Single(loaded.Shares).URL);
            Assert.Equal("ACME", Assert.Single(loaded.Properties).Value);
            // GetRepositoryShare finds a share by its URL text.
            Assert.Equal(obj.Id, MyData.settingsManager.GetRepositoryShare("share-1").ObjectId);
            Assert.Equal(string.Empty, MyData.settingsManager.DeleteRepositoryObject(loaded));
            // After the delete, no object of any type is counted for user 1 under parent 0.
            Assert.Equal(0, MyData.settingsManager.GetRepositoryObjectsCount(Norrator.Settings.Repository.ObjectType.All, 1, 0));
        }

        [Fact]
        public void RepositorySearchFindsOnlyTheUsersOwnObjects()
        {
            MyData.settingsManager.OpenAndUpdate();
            var when = new DateTime(2024, 3, 5, 14, 7, 9);
            var mine = new Norrator.Settings.Repository.ObjectSettings { Name = "mine.pdf", Path = "/", Type = Norrator.Settings.Repository.ObjectType.File, User = 1, Parent = 0, CreateDate = when, ModifiedDate = when, Length = 10, Checksum = "abc" };
            // Same kind of object, but owned by user 2.
            var theirs = new Norrator.Settings.Repository.ObjectSettings { Name = "theirs.pdf", Path = "/", Type = Norrator.Settings.Repository.ObjectType.File, User = 2, Parent = 0, CreateDate = when, ModifiedDate = when, Length = 10, Checksum = "def" };
            Assert.Equal(string.Empty, MyData.settingsManager.SaveRepositoryObject(ref mine));
            Assert.Equal(string.Empty, MyData.settingsManager.SaveRepositoryObject(ref theirs));
            var property = new Norrator.Settings.Repository.Property { ObjectId = mine.Id, User = 1, Name = "customer", Value = "ACME" };
            Assert.Equal(string.Empty, MyData.settingsManager.SaveRepositoryProperty(ref property));
            // Both objects carry a property named "customer", so the search term matches both
            // rows.
            property = new Norrator.Settings.Repository.Property { ObjectId = theirs.Id, User = 2, Name = "customer", Value = "Globex" };
            Assert.Equal(string.Empty, MyData.settingsManager.SaveRepositoryProperty(ref property));

            // Searching "customer" as user 1 returns only the object user 1 owns.
            var found = MyData.settingsManager.SearchRepositoryObjects("customer", 1);

            Assert.Equal(mine.Id, Assert.Single(found).Id);
        }

        [Fact]
        public void ChangeEncryptionReencryptsRepositoryFilesUnderTheNewPassword()
        {
            MyData.settingsManager.OpenAndUpdate();
            // RepositoryLocation is redirected to the test folder and restored in the finally
            // block, so other tests keep the old location.
            var previousLocation = Norrator.Settings.Register.Settings.RepositoryLocation;
            // A trailing slash is added because paths are built below by appending the file name
            // directly to this string.
            var location = Path.Combine(m_Folder, "repository") + "/";
            Directory.CreateDirectory(location);
            Norrator.Settings.Register.Settings.RepositoryLocation = location;
            try
            {
                var when = DateTime.Now;
                // Path is empty, so the object's file lies directly in the repository folder under
                // its Name.
                var obj = new Norrator.Settings.Repository.ObjectSettings { Name = "letter.txt", Path = string.Empty, Type = Norrator.Settings.Repository.ObjectType.File, User = 4, Parent = 0, CreateDate = when, ModifiedDate = when };
                Assert.Equal(string.Empty, MyData.settingsManager.SaveRepositoryObject(ref obj));
                var plain = Path.Combine(m_Folder, "plain.txt");
                File.WriteAllText(plain, "dear customer");
                var start = Norrator.Settings.Register.Statics.FileEncryptionStart;
                // The file is written encrypted under a key made from FileEncryptionStart, the
                // object's User value, the separator and the object's id.
                Crypt.AES256Unicode.EncryptFile(plain, location + "letter.txt", start + "4" + Norrator.Settings.Register.Statics.FileEncryptionSeperator + obj.Id);

                // ChangeEncryption works in the background. The loop waits up to 100 × 50 ms for
                // Progress to reach 100 and for its thread to stop.
                Norrator.Settings.Repository.Encryption.Instance.ChangeEncryption("new-password", null);
                for (var i = 0; i < 100 && (Norrator.Settings.Repository.Encryption.Instance.Progress < 100 || Norrator.Settings.Repository.Encryption.ThreadIsRunning); i++)
                    System.Threading.Thread.Sleep(50);

                var back = Path.Combine(m_Folder, "back.txt");
                // The file now decrypts under FileEncryptionStart plus the new password, so it was
                // re-encrypted with the new key.
                Crypt.AES256Unicode.DecryptFile(location + "letter.txt", back, start + "new-password");
                Assert.Equal("dear customer", File.ReadAllText(back));
            }
            finally
            {
                Norrator.Settings.Register.Settings.RepositoryLocation = previousLocation;
            }
        }

        // Job 4: V3 settings migrated into the database.
        [Fact]
        public void V3ClientGroupIsMigrated()
        {
            MyData.settingsManager.OpenAndUpdate();
            var v3 = Path.Combine(m_Folder, "v3");
            // The subfolders the migration expects; the next test leaves some of them out.
            foreach (var folder in new[] { "client", "user", "group", "group/client", "group/user", "picklist", "template", "workflow" })
                Directory.CreateDirectory(Path.Combine(v3, folder));
            // A group file in group/client, written as INI lines: a section header followed by
            // key=value lines.
            File.WriteAllText(Path.Combine(v3, "group", "client", "1.ini"), string.Join(Environment.NewLine, new[]
            {
                "[Global_WeConnect_Groups]", "Active=True", "Name=Printers", "Description=floor 2", "Guid=g-1", "Type=0", "Group=False"
            }));

            // The migration returns at once and works on its own thread, so its results are polled
            // for below.
            MyData.settingsManager.MigrateV3Settings(v3, false, true, false, false, false, false, false, false);

            GroupSettings migrated = null;
            // Polls up to 100 times, 100 ms apart, until the group can be loaded by its name.
            for (var i = 0; i < 100 && migrated == null; i++)
            {
                System.Threading.Thread.Sleep(100);
                migrated = MyData.settingsManager.GetGroup("Printers");
            }
            Assert.NotNull(migrated);
            // The migration goes on to the (empty) client folder on its own thread; a poller sees
            // it end.
            for (var i = 0; i < 100 && MyData.settingsManager.MigrationV3ProgressText != Norrator.Language.Resource.MigrateV3_Completed; i++)
                System.Threading.Thread.Sleep(100);
            Assert.Equal(Norrator.Language.Resource.MigrateV3_Completed, MyData.settingsManager.MigrationV3ProgressText);
            // Progress 100 together with the completed text marks a finished run.
            Assert.Equal(100, MyData.settingsManager.MigrationV3Progress);
            // The group is read as a Client group, taken from the group/client folder, and is
            // enabled.
            Assert.Equal(GroupType.Client, migrated.Type);
            Assert.True(migrated.Status);
        }

        [Fact]
        public void V3FolderLackingASubfolderIsReportedAsAnError()
        {
            MyData.settingsManager.OpenAndUpdate();
            var v3 = Path.Combine(m_Folder, "v3");
            // group/client, group/user and workflow are missing.
            foreach (var folder in new[] { "client", "user", "group", "picklist", "template" })
                Directory.CreateDirectory(Path.Combine(v3, folder));

            MyData.settingsManager.MigrateV3Settings(v3, false, true, false, false, false, false, false, false);

            // Progress -1 marks a failed run. The loop waits for it, and MigrationV3LastError then
            // gives the reason.
            for (var i = 0; i < 100 && MyData.settingsManager.MigrationV3Progress != -1; i++)
                System.Threading.Thread.Sleep(100);
            Assert.Equal(-1, MyData.settingsManager.MigrationV3Progress);
            Assert.Equal(Norrator.Language.Resource.InvalidFolder, MyData.settingsManager.MigrationV3LastError);
        }

        // A V3 template's DradeVio capture section: the page range is read from its own two keys.
        [Fact]
        public void V3DradeVioCaptureSettingsKeepTheirMaximumPageCount()
        {
            // The constructor reads settings from INI lines; no file or database is involved.
            var capture = new Norrator.Settings.V3.CaptureSettings.DradeVio(new[]
            {
                "[DradeVio]", "Status=1", "ScanColor=1", "ScanSize=0", "ScanResolution=3", "ScanSide=0",
                "ScanPagesMin=2", "ScanPagesMax=10", "SeparateScan=1"
            });

            Assert.Equal(2, capture.ScanPagesMin);
            Assert.Equal(10, capture.ScanPagesMax);
            // "1" in SeparateScan is read as true.
            Assert.True(capture.SeparateScan);
        }

        // Job 5: picklist values.
        [Fact]
        public void XmlItemListGivesItsValues()
        {
            MyData.settingsManager.OpenAndUpdate();
            var xml = Path.Combine(m_Folder, "customers.xml");
            File.WriteAllText(xml, "<customers><c><name>ACME</name><no>17</no></c><c><name>Globex</name><no>42</no></c><c><name>Initech</name></c></customers>");
            // XmlDisplayed and XmlReturned are XPath expressions: the first picks the text shown,
            // the second the value returned.
            var list = new Norrator.Settings.CaptureModules.ItemListSettings { Name = "customers", Type = Norrator.Settings.CaptureModules.ItemListSettings.ListType.XML, XmlFile = xml, XmlDisplayed = "/customers/c/name", XmlReturned = "/customers/c/no" };

            Assert.Equal(string.Empty, MyData.settingsManager.SaveItemList(ref list));
            Assert.Equal(list.Id, MyData.settingsManager.GetItemListByName("customers").Id);
            Assert.Single(MyData.settingsManager.GetItemLists());

            // List ids are passed as strings. The second argument holds the variables; none are
            // needed here.
            var items = MyData.settingsManager.GetListItems(new List<string> { list.Id.ToString() }, new List<KeyValuePair<string, string>>());
            // Each item is (returned, displayed): ("17", "ACME"), ("42", "Globex"). Initech has no
            // <no> element, so its displayed name serves as both values.
            Assert.Equal(new[] { new KeyValuePair<string, string>("17", "ACME"), new KeyValuePair<string, string>("42", "Globex"), new KeyValuePair<string, string>("Initech", "Initech") }, items);
        }

        // A list saved twice to the same file without a writer gives two List elements in a row,
        // with nothing stray between them.
        [Fact]
        public void ItemListDumpedTwiceToAFileGivesTwoListElements()
        {
            var file = Path.Combine(m_Folder, "lists.xml");
            // DumpAsXML with a null writer writes to the file. Calling it twice adds the second
            // list after the first, so the file holds two root elements.
            new Norrator.Settings.CaptureModules.ItemListSettings { Id = 1, Name = "first", Type = Norrator.Settings.CaptureModules.ItemListSettings.ListType.SQL }.DumpAsXML(null, file);
            new Norrator.Settings.CaptureModules.ItemListSettings { Id = 2, Name = "second", Type = Norrator.Settings.CaptureModules.ItemListSettings.ListType.SQL }.DumpAsXML(null, file);

            var names = new List<string>();
            // Fragment conformance lets the reader accept a file with more than one root element.
            using (var reader = System.Xml.XmlReader.Create(file, new System.Xml.XmlReaderSettings { ConformanceLevel = System.Xml.ConformanceLevel.Fragment }))
            {
                while (reader.Read())
                {
                    if (reader.NodeType == System.Xml.XmlNodeType.Element && reader.Name == "Name")
                        names.Add(reader.ReadElementContentAsString());
                }
            }
            Assert.Equal(new[] { "first", "second" }, names);
        }

        // The variables a picklist's query names: a value holding its own token is expanded once, and a
        // separator pattern with index 0 takes no item.
        [Fact]
        public void VariablesExpandOnceAndAZeroIndexTakesNothing()
        {
            // Runs on a task with a 10-second limit, because "%name%" holds its own token and
            // repeated expansion could keep replacing it forever.
            var run = System.Threading.Tasks.Task.Run(() => Norrator.Settings.Store.Variables.ParseVariable(
                new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("name", "%name%"), new KeyValuePair<string, string>("code", "A-B-C") },
                "Hello %name% %code{'-'#2}%%code{'-'#0}%"));
            Assert.True(run.Wait(10000), "ParseVariable did not return");
            // Traced: %name% becomes "%name%" once and is left as it is. %code{'-'#2}% splits
            // "A-B-C" on '-' and takes the second item, "B". %code{'-'#0}% takes nothing. The
            // result is "Hello %name% B".
            Assert.Equal("Hello %name% B", run.Result);
        }

        // Job 5: picklist values from an outside database over ODBC (the DSN NorratorTest of
        // tests/servers/setup-odbc.sh, SQLite's ODBC driver), on a SQLite file the test makes.
        [Fact]
        public void SqlItemListGivesItsValuesOverOdbc()
        {
            MyData.settingsManager.OpenAndUpdate();
            var data = Path.Combine(m_Folder, "customers.db");
            // The outside data: two rows, 17 for ACME and 42 for Globex, in a SQLite file the DSN
            // points at.
            Execute(data, "CREATE TABLE customers (no INTEGER, name TEXT); INSERT INTO customers VALUES (@no1, @name1); INSERT INTO customers VALUES (@no2, @name2);",
                new SQLiteParameter("@no1", 17), new SQLiteParameter("@name1", "ACME"), new SQLiteParameter("@no2", 42), new SQLiteParameter("@name2", "Globex"));
            var list = new Norrator.Settings.CaptureModules.ItemListSettings
            {
                Name = "customers", Type = Norrator.Settings.CaptureModules.ItemListSettings.ListType.SQL, SqlConnectionDSN = "DSN=NorratorTest;Database=" + data,
                SqlTable = "SELECT no, name FROM customers WHERE no > %minimum% ORDER BY no", SqlDisplayed = "name", SqlReturned = "no"
            };
            Assert.Equal(string.Empty, MyData.settingsManager.SaveItemList(ref list));
            // Asked for in the same call, an XML list's items follow, and a script list (which
            // gives none here: no VBScript engine) keeps what the others gave.
            var xml = Path.Combine(m_Folder, "suppliers.xml");
            File.WriteAllText(xml, "<suppliers><s><name>Initech</name><no>7</no></s></suppliers>");
            var xmlList = new Norrator.Settings.CaptureModules.ItemListSettings { Name = "suppliers", Type = Norrator.Settings.CaptureModules.ItemListSettings.ListType.XML, XmlFile = xml, XmlDisplayed = "/suppliers/s/name", XmlReturned = "/suppliers/s/no" };
            Assert.Equal(string.Empty, MyData.settingsManager.SaveItemList(ref xmlList));
            var scriptList = new Norrator.Settings.CaptureModules.ItemListSettings { Name = "script", Type = Norrator.Settings.CaptureModules.ItemListSettings.ListType.Script, VbScriptCode = "Function NorratorScript_Main : End Function" };
            Assert.Equal(string.Empty, MyData.settingsManager.SaveItemList(ref scriptList));

            // minimum is "1", so the query becomes "no > 1" and both rows qualify.
            var items = MyData.settingsManager.GetListItems(new List<string> { list.Id.ToString(), xmlList.Id.ToString(), scriptList.Id.ToString() }, new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("minimum", "1") });

            // Items come in the order the list ids were given: the SQL rows sorted by no, then the
            // XML item, then nothing from the script list.
            Assert.Equal(new[] { new KeyValuePair<string, string>("17", "ACME"), new KeyValuePair<string, string>("42", "Globex"), new KeyValuePair<string, string>("7", "Initech") }, items);
        }

        // Job 6: the server settings from the settings view.
        [Fact]
        public void ServerSettingsAreSavedAndLoadedAgain()
        {
            MyData.settingsManager.OpenAndUpdate();
            // Load reads the current server settings. Save returns an empty string on success,
            // like the manager's methods.
            var settings = ServerSettings.Load();
            settings.SmtpServerAddress = "127.0.0.1";
            settings.SmtpServerPort = 2525;

            Assert.Equal(string.Empty, settings.Save());

            var loaded = ServerSettings.Load();
            Assert.Equal("127.0.0.1", loaded.SmtpServerAddress);
            Assert.Equal(2525, loaded.SmtpServerPort);
        }

        // Job 7: Xerox device registration, against a loopback listener answering as the device.
        [Fact]
        public void XeroxRegistrationIsSentWithAUsernameTokenAndGivesTheChecksum()
        {
            // Binding to port 0 makes the system pick a free port. It is read and released so that
            // the HttpListener can take it.
            var port = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            port.Start();
            var number = ((System.Net.IPEndPoint)port.LocalEndpoint).Port;
            port.Stop();
            var listener = new System.Net.HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + number + "/WebService/");
            listener.Start();
            string request = null;
            // A background thread answers one request as the device: it keeps the request body and
            // replies with a SOAP envelope holding Checksum 4711.
            var device = new System.Threading.Thread(() =>
            {
                var context = listener.GetContext();
                using (var reader = new StreamReader(context.Request.InputStream)) request = reader.ReadToEnd();
                var answer = System.Text.Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                    + "<ChecksumResponse xmlns=\"http://www.xerox.com/webservices/office/cuiregistration/1\"><Checksum>4711</Checksum></ChecksumResponse></soap:Body></soap:Envelope>");
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.Close();
            }) { IsBackground = true };
            device.Start();
            try
            {
                var helper = new Norrator.Settings.Xerox.RegistrationHelper("127.0.0.1:" + number, "admin", "1111", false);

                // PutRegistration sends the SOAP request and returns the Checksum value parsed
                // from the reply.
                var checksum = helper.PutRegistration(new Norrator.Settings.Xerox.Service.Registration { Name = "Norrator" });

                Assert.Equal(4711, checksum);
                Assert.True(device.Join(5000));
                // The request carries a WS-Security UsernameToken with the username and a
                // PasswordDigest. The plain password never appears in the body.
                Assert.Contains("<wsse:Username>admin</wsse:Username>", request);
                Assert.Contains("#PasswordDigest", request);
                Assert.DoesNotContain("1111", request);
                Assert.Contains("Norrator", request);
            }
            finally
            {
                // Closing the listener in finally frees the port even when an assertion fails.
                listener.Close();
            }
        }

        [Fact]
        public void XeroxDeviceInformationIsRead()
        {
            var xml = "<DeviceInformation xmlns=\"http://schemas.xerox.com/office/cui/deviceinformation/1\"><device>"
                + "<name>floor-2</name><mac>00:00:aa:bb:cc:dd</mac><serial>X123</serial><model>WorkCentre</model></device></DeviceInformation>";

            // ParseDeviceInformation reads the namespaced XML into an object whose device member
            // holds serial and model.
            var info = new Norrator.Settings.Client.ClientSettingsXerox().ParseDeviceInformation(xml);

            Assert.Equal("X123", info.device.serial);
            Assert.Equal("WorkCentre", info.device.model);
        }

        // Job 8: SSO over LDAP, against slapd on 127.0.0.1:3890 (tests/servers/start-ldap.sh).
        [Fact]
        public void UnknownUserLogsInThroughTheADProfilesServiceAccount()
        {
            MyData.settingsManager.OpenAndUpdate();
            // An enabled directory profile. Its service account binds to the directory to look up
            // users who are not in the settings database.
            var profile = new Norrator.Settings.Users.SSO.Profile
            {
                Name = "directory", Type = Norrator.Settings.Users.SSO.Type.AD, Status = true, Server = "127.0.0.1:3890/dc=norrator,dc=test",
                Username = "cn=service,dc=norrator,dc=test", Password = "service", UsernameAuthentication = true
            };
            // Saved profiles are listed by type: this one appears under AD and not under Windows.
            Assert.Equal(string.Empty, MyData.settingsManager.SaveSynchronizationProfile(ref profile));
            Assert.Equal("directory", Assert.Single(MyData.settingsManager.GetSynchronizationProfiles(Norrator.Settings.Users.SSO.Type.AD)).Name);
            Assert.Empty(MyData.settingsManager.GetSynchronizationProfiles(Norrator.Settings.Users.SSO.Type.Windows));

            // The first argument is the session id. On success the session stored under it in
            // MyData.UserSessions carries the email and home folder found in the directory.
            Assert.True(User.Authenticate("sso-1", "anna", "anna"));
            Assert.Equal("anna@norrator.test", MyData.UserSessions["sso-1"].Email);
            Assert.Equal("/home/anna", MyData.UserSessions["sso-1"].HomeFolder);
            Assert.False(User.Authenticate("sso-2", "bob", "bob"));

            // A disabled profile signs in nobody, also not a user who names a domain.
            profile.Status = false;
            // Saved again with Status false; the same profile row is updated.
            Assert.Equal(string.Empty, MyData.settingsManager.SaveSynchronizationProfile(ref profile));
            Assert.False(User.Authenticate("sso-3", @"norrator\anna", "anna"));
        }

        // An output profile's recognition languages as each OCR engine names them.
        [Fact]
        public void AbbyyTakesTheLanguageNamesOfTheThreeLetterCodes()
        {
            var profile = new Norrator.Settings.Store.OutputProfileSettings();
            // One language is added to the profile's Languages list.
            profile.Languages.Add("German");

            // With true, getLanguage without a code gives "Polish". A three-letter code is turned
            // into a name ("eng" to "English"), and a name passes through unchanged.
            Assert.Equal("Polish", profile.getLanguage(true));
            Assert.Equal("English", profile.getLanguage(true, "eng"));
            Assert.Equal("French", profile.getLanguage(true, "French"));
            // getLanguages puts Polish first, then the profile's own languages: "Polish,German".
            Assert.Equal("Polish,German", profile.getLanguages(true));
            // With false, the same first language comes back as a code.
            Assert.Equal("PL", profile.getLanguage(false));
        }

        // The SQL builders.
        [Fact]
        public void SelectListsColumnsAndOrderWithoutAStrayComma()
        {
            var select = new Manager.SQLSelectCommand { Table = "Users", Objects = { "ID", "Name" } };
            // An Integer value is written as a bare number in the WHERE clause.
            select.Where.Add(Pair("Type", new SQLData { DataType = DataType.Integer, Value = "2" }));
            select.Order.Add(Pair("Name", new SQLData { Asc = true }));

            // For SQLite, column names are left unquoted. The trailing space before the semicolon
            // is part of the expected text.
            Assert.Equal("SELECT ID, Name FROM Users WHERE Type = 2 ORDER BY Name ASC ;", select.ToString(Manager.EngineType.SQLite));
            // For SQL Server, the select list uses brackets, while WHERE and ORDER BY names use
            // double quotes.
            Assert.Equal("SELECT [ID], [Name] FROM Users WHERE \"Type\" = 2 ORDER BY \"Name\" ASC ;", select.ToString(Manager.EngineType.SQLServer));
        }

        [Fact]
        public void CreateAndAlterWriteTheSchemaForEitherEngine()
        {
            var create = new Manager.SQLCreateCommand { Table = "Questions" };
            create.Columns.Add(Pair("id", new SQLData { DataType = DataType.Integer, PrimaryKey = true, AutoIncrement = true }));
            // "default" is an SQL keyword, which the brackets around column names let it be used
            // as. DefaultEmpty writes DEFAULT ''.
            create.Columns.Add(Pair("default", new SQLData { DataType = DataType.Text, DefaultEmpty = true }));
            var alter = new Manager.SQLAlterCommand { Table = "Questions" };
            alter.Add.Add(Pair("sizemax", new SQLData { DataType = DataType.Integer, Default = "0" }));

            // SQLite uses CREATE TABLE IF NOT EXISTS with AUTOINCREMENT and TEXT.
            Assert.Equal("CREATE TABLE IF NOT EXISTS Questions ( [id] INTEGER PRIMARY KEY AUTOINCREMENT ,[default] TEXT DEFAULT ''  );", create.ToString(Manager.EngineType.SQLite));
            // SQL Server guards the create with an object_id null check and uses IDENTITY(1,1) and
            // NTEXT.
            Assert.Equal("if object_id(N'Questions') is null CREATE TABLE [Questions] ([id] INTEGER PRIMARY KEY IDENTITY(1,1) ,[default] NTEXT DEFAULT ''  );", create.ToString(Manager.EngineType.SQLServer));
            // SQLite writes ADD COLUMN and brackets the type; SQL Server writes ADD without COLUMN
            // and leaves the type bare.
            Assert.Equal("ALTER TABLE [Questions] ADD COLUMN [sizemax] [INTEGER] DEFAULT(0);", alter.ToString(Manager.EngineType.SQLite));
            Assert.Equal("ALTER TABLE [Questions] ADD [sizemax] INTEGER DEFAULT(0);", alter.ToString(Manager.EngineType.SQLServer));
        }

        [Fact]
        public void UpdateAndInsertNameParametersAfterTheirColumns()
        {
            var update = new Manager.SQLUpdateCommand { Table = "Users" };
            // Parameterized values become a placeholder named after their column (@Name). The
            // others are written into the text.
            update.Columns.Add(Pair("Name", new SQLData { DataType = DataType.Text, Value = "Anna", Parameterized = true }));
            update.Columns.Add(Pair("Type", new SQLData { DataType = DataType.Integer, Value = "2" }));
            update.Where.Add(Pair("ID", new SQLData { DataType = DataType.Integer, Value = "5" }));
            var insert = new Manager.SQLInsertCommand { Table = "Users" };
            insert.Columns.Add(Pair("Name", new SQLData { DataType = DataType.Text, Value = "Anna", Parameterized = true }));
            insert.Columns.Add(Pair("Type", new SQLData { DataType = DataType.Integer, Value = "2" }));

            // The integer Type and ID are inlined, and only Name is sent as a parameter.
            Assert.Equal("UPDATE Users SET [Name] = @Name, [Type] = 2 WHERE ID = 5 ;", update.ToString(Manager.EngineType.SQLite));
            Assert.Equal("INSERT INTO Users ( [Name],[Type] ) VALUES( @Name,2 );", insert.ToString(Manager.EngineType.SQLite));
        }

        // Two commands of one batch that share a column each write their own value.
        [Fact]
        public void CommandsOfOneBatchBindTheirOwnParameters()
        {
            // A table the manager does not know, created before it opens the file; the commands
            // below write to it.
            Execute(DatabaseFile, "CREATE TABLE notes (id INTEGER PRIMARY KEY, name TEXT)");
            MyData.settingsManager.OpenAndUpdate();
            var batch = new List<Manager.SQLCommand>();
            foreach (var note in new[] { "1:first", "2:second" })
            {
                var insert = new Manager.SQLInsertCommand { Table = "notes" };
                insert.Columns.Add(Pair("id", new SQLData { DataType = DataType.Integer, Value = note.Split(':')[0] }));
                // Every command in the batch uses the same parameter name, @name, each with its
                // own value.
                insert.Columns.Add(Pair("name", new SQLData { DataType = DataType.Text, Value = note.Split(':')[1], Parameterized = true }));
                batch.Add(insert);
            }
            var update = new Manager.SQLUpdateCommand { Table = "notes" };
            update.Columns.Add(Pair("name", new SQLData { DataType = DataType.Text, Value = "third", Parameterized = true }));
            update.Where.Add(Pair("id", new SQLData { DataType = DataType.Integer, Value = "2" }));
            batch.Add(update);

            // Three rows are affected: two inserts and one update.
            Assert.Equal(3, MyData.settingsManager.ExecuteNonQuery(batch));

            Assert.Equal("first", Scalar(DatabaseFile, "SELECT name FROM notes WHERE id = 1"));
            // Traced: row 1 keeps "first". Row 2 was inserted as "second" and then updated to
            // "third".
            Assert.Equal("third", Scalar(DatabaseFile, "SELECT name FROM notes WHERE id = 2"));
        }
    }
}
