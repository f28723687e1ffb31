using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using Norrator.Settings;
using Norrator.Settings.Groups;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// The settings database on a SQLite file each test makes. The file's path is the registry
    /// setting Register.Settings.SettingsFile (Mono's emulated registry); the tests point it at a
    /// temporary file and put the previous value back.
    /// </summary>
    [Collection("SettingsDatabase")]
    public class SettingsTests : IDisposable
    {
        private readonly string m_Folder;
        private readonly string m_PreviousFile;
        private readonly int m_PreviousAttempts;
        private readonly int m_PreviousWait;

        public SettingsTests()
        {
            m_Folder = Path.Combine(Path.GetTempPath(), "settings-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_Folder);
            m_PreviousFile = Norrator.Settings.Register.Settings.SettingsFile;
            m_PreviousAttempts = Norrator.Settings.Register.Settings.DBConnectionAttempts;
            m_PreviousWait = Norrator.Settings.Register.Settings.DBConnectionAttemptWait;
            Norrator.Settings.Register.Settings.SettingsFile = Path.Combine(m_Folder, "settings.db");
            Norrator.Settings.Register.Settings.DBConnectionAttempts = 2;
            Norrator.Settings.Register.Settings.DBConnectionAttemptWait = 100;
        }

        public void Dispose()
        {
            MyData.settingsManager.CloseConnection();
            SQLiteConnection.ClearAllPools();
            Norrator.Settings.Register.Settings.SettingsFile = m_PreviousFile;
            Norrator.Settings.Register.Settings.DBConnectionAttempts = m_PreviousAttempts;
            Norrator.Settings.Register.Settings.DBConnectionAttemptWait = m_PreviousWait;
            try { Directory.Delete(m_Folder, true); } catch { }
        }

        private static List<string> Names(string file, string type)
        {
            var result = new List<string>();
            using (var connection = new SQLiteConnection("Data Source=" + file + ";Version=3;"))
            {
                connection.Open();
                using (var command = new SQLiteCommand("SELECT name FROM sqlite_master WHERE type = @type", connection))
                {
                    command.Parameters.AddWithValue("@type", type);
                    using (var reader = command.ExecuteReader())
                        while (reader.Read()) result.Add(reader.GetString(0));
                }
            }
            return result;
        }

        [Fact]
        public void OpenAndUpdateCreatesTheDatabaseWithItsSchema()
        {
            var file = Norrator.Settings.Register.Settings.SettingsFile;
            MyData.settingsManager.OpenAndUpdate();

            Assert.True(File.Exists(file));
            Assert.True(MyData.settingsManager.IsAlive());
            var tables = Names(file, "table");
            Assert.Contains("Users", tables);
            Assert.Contains("Workflows", tables);
            Assert.Contains("VW_SETTINGS", tables);
            Assert.True(tables.Count >= 40, "tables: " + tables.Count);
        }

        [Fact]
        public void GroupIsSavedListedLoadedAndDeleted()
        {
            MyData.settingsManager.OpenAndUpdate();
            var group = new GroupSettings { Type = GroupType.User, Name = "Sales", Description = "the sales team" };
            group.AllowedWorkflows.Add(3);

            Assert.Equal(string.Empty, MyData.settingsManager.SaveGroup(ref group));
            Assert.True(group.Id > 0);

            var loaded = MyData.settingsManager.GetGroup(group.Id);
            Assert.Equal("Sales", loaded.Name);
            Assert.Equal(GroupType.User, loaded.Type);
            Assert.Equal(new List<int> { 3 }, loaded.AllowedWorkflows);
            Assert.Single(MyData.settingsManager.GetGroups(GroupType.User));
            Assert.Equal(string.Empty, MyData.settingsManager.DeleteGroup(loaded));
            Assert.Empty(MyData.settingsManager.GetGroups(GroupType.Undefined));
        }
    }
}
