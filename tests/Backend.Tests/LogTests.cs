/*
 * Drives the log channels and checks what lands in their daily files. Each channel writes to one
 * of three folders, in a file named after the day. A line is tab separated, with the time first
 * and the level second, and LineOf finds a line by its unique ending text. Other tests set the
 * level value in the LocalMachine registry, listen to a channel's LogEvent, fill a day file so the
 * log moves it aside, and call the cleaner pass through reflection. Each test removes or restores
 * what it adds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Win32;
using Norrator.Log;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// The log writes under Naming.Path's log folders, which sit under CommonApplicationData
    /// (/usr/share under Mono, so /usr/share/Norrator/logs/...). The tests make the folders they
    /// use, write lines with unique text, and remove what they add.
    /// </summary>
    public class LogTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the three folders exist before every test
        /// writes.
        /// </summary>
        public LogTests()
        {
            Directory.CreateDirectory(Norrator.Naming.Path.ProgramDataLogsApplicationDirectory);
            Directory.CreateDirectory(Norrator.Naming.Path.ProgramDataLogsNetworkDirectory);
            Directory.CreateDirectory(Norrator.Naming.Path.ProgramDataLogsProcessDirectory);
        }

        private static string DayFile(string folder)
        {
            // The file is named after today's local date in yyyyMMdd form with .log added, joined
            // to the folder by a backslash.
            return folder + @"\" + DateTime.Now.ToString("yyyyMMdd") + ".log";
        }

        private static string Unique()
        {
            // The GUID in N form makes each text unique, so a match can only be the line this test
            // wrote.
            return "test " + Guid.NewGuid().ToString("N");
        }

        private static string LineOf(string file, string text)
        {
            // Matches a tab followed by the text at the end of a line, so the message is the last
            // field. A missing file or no match both give null.
            return File.Exists(file) ? File.ReadAllLines(file).FirstOrDefault(l => l.EndsWith("\t" + text)) : null;
        }

        /// <summary>
        /// Each row gives a channel name, that channel's Information method and the folder of its
        /// day file; two channels share each folder.
        /// </summary>
        public static IEnumerable<object[]> Channels()
        {
            yield return new object[] { "General", (Action<string>)General.Information, Norrator.Naming.Path.ProgramDataLogsApplicationDirectory };
            yield return new object[] { "Indexing", (Action<string>)Indexing.Information, Norrator.Naming.Path.ProgramDataLogsApplicationDirectory };
            yield return new object[] { "Network", (Action<string>)Network.Information, Norrator.Naming.Path.ProgramDataLogsNetworkDirectory };
            yield return new object[] { "NetworkWeb", (Action<string>)NetworkWeb.Information, Norrator.Naming.Path.ProgramDataLogsNetworkDirectory };
            yield return new object[] { "Process", (Action<string>)Process.Information, Norrator.Naming.Path.ProgramDataLogsProcessDirectory };
            yield return new object[] { "TaskProcess", (Action<string>)TaskProcess.Information, Norrator.Naming.Path.ProgramDataLogsProcessDirectory };
        }

        [Theory]
        [MemberData(nameof(Channels))]
        public void LineLandsInTheDayFileOfItsChannel(string channel, Action<string> information, string folder)
        {
            // The channel name is appended so that rows writing to the same folder still differ in
            // text.
            string text = Unique() + " " + channel;
            information(text);

            string line = LineOf(DayFile(folder), text);
            Assert.NotNull(line);
            string[] parts = line.Split('\t');
            // The second field is the level name. ParseExact throws if the first field is not a
            // time in that millisecond format, which fails the test.
            Assert.Equal("Information", parts[1]);
            DateTime.ParseExact(parts[0], "yyyy-MM-dd HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture);
        }

        [Fact]
        public void LevelFromTheRegistryFiltersLines()
        {
            // The key and value names are the hidden-string tokens the log settings read.
            string keyPath = global::StringLookup.Lookup(-865003332) + @"\" + global::StringLookup.Lookup(-865003379);
            string valueName = global::StringLookup.Lookup(-865003287);
            string file = DayFile(Norrator.Naming.Path.ProgramDataLogsProcessDirectory);
            // Whether the parent key existed decides whether the whole tree is removed at the end.
            bool existed = Registry.LocalMachine.OpenSubKey(global::StringLookup.Lookup(-865003332)) != null;

            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(keyPath))
            {
                try
                {
                    // Removing the value first means the default level applies, whatever was set
                    // before.
                    key.DeleteValue(valueName, false);
                    // No value: the default level Information drops Debug.
                    string info = Unique(), debug = Unique();
                    Process.Information(info);
                    Process.Debug(debug);
                    Assert.NotNull(LineOf(file, info));
                    Assert.Null(LineOf(file, debug));

                    // At Errors, warnings are dropped and errors are kept, with Error as their
                    // level field.
                    key.SetValue(valueName, (int)LogLevel.Errors);
                    string warning = Unique(), error = Unique();
                    Process.Warning(warning);
                    Process.Error(error);
                    Assert.Null(LineOf(file, warning));
                    Assert.Equal("Error", LineOf(file, error).Split('\t')[1]);

                    // At the Debug level, Debug lines pass through to the file.
                    key.SetValue(valueName, (int)LogLevel.Debug);
                    debug = Unique();
                    Process.Debug(debug);
                    Assert.NotNull(LineOf(file, debug));
                }
                finally
                {
                    // The value is removed in finally, leaving the default level for other tests.
                    key.DeleteValue(valueName, false);
                }
            }
            if (!existed)
            {
                // Only a parent key that this test created is deleted.
                Registry.LocalMachine.DeleteSubKeyTree(global::StringLookup.Lookup(-865003332));
            }
        }

        [Fact]
        public void LogEventFiresForEveryLineEvenAFilteredOne()
        {
            var seen = new List<LogEventArgs>();
            // The handler collects every event, and Assert.Single with the filter picks the one
            // with this text even if other lines were raised meanwhile.
            EventHandler<LogEventArgs> handler = (s, e) => seen.Add(e);
            string text = Unique();
            TaskProcess.LogEvent += handler;
            try
            {
                // Debug is dropped from the file at the default level but still raised.
                TaskProcess.Debug(text);
            }
            finally
            {
                // The handler is detached in finally so it does not collect lines from later
                // tests.
                TaskProcess.LogEvent -= handler;
            }

            LogEventArgs args = Assert.Single(seen, e => e.Message == text);
            Assert.Equal(LogType.Debug, args.Type);
        }

        [Fact]
        public void FullDayFileIsMovedAsideAndANewOneStarted()
        {
            string folder = Norrator.Naming.Path.ProgramDataLogsNetworkDirectory;
            string file = DayFile(folder);
            string day = DateTime.Now.ToString("yyyyMMdd");
            // An existing day file is moved aside so the test starts from a fresh one. At the end
            // it is restored, with this test's lines appended.
            string backup = file + ".testbackup";
            if (File.Exists(file))
            {
                File.Move(file, backup);
            }
            // Files already named day-*.log are recorded, so only the file that the log moves
            // aside counts as new.
            var before = new HashSet<string>(Directory.GetFiles(folder, day + "-*.log"));
            var moved = new List<string>();
            var taken = new List<string>();
            try
            {
                string marker = Unique();
                // The marker is followed by 5242880 bytes of x (5 MiB), so the next write finds
                // the file full.
                File.WriteAllText(file, marker + new string('x', 5242880) + Environment.NewLine);
                // Both names the full file would first be moved to are taken already.
                DateTime created = new FileInfo(file).CreationTime;
                // Move-aside names come from the day and the file's creation time: first
                // day-HHmmss.log, then the same with (fff) milliseconds added. For example, a file
                // created at 14:03:07.250 gives day-140307.log and day-140307(250).log.
                string first = folder + @"\" + day + "-" + created.ToString("HHmmss");
                foreach (string name in new[] { first + ".log", first + "(" + created.ToString("fff") + ").log" })
                {
                    if (!File.Exists(name))
                    {
                        File.WriteAllText(name, "taken");
                        taken.Add(name);
                    }
                }
                // The taken names join the before set so they are not mistaken for the moved file.
                before.UnionWith(Directory.GetFiles(folder, day + "-*.log"));
                string text = Unique();
                // The write runs on a task with a 10-second wait, so a hang during the move fails
                // the test instead of blocking it.
                Assert.True(System.Threading.Tasks.Task.Run(() => Network.Information(text)).Wait(10000));

                moved = Directory.GetFiles(folder, day + "-*.log").Where(f => !before.Contains(f)).ToList();
                string aside = Assert.Single(moved);
                // With both names taken, the third choice adds (2), which in the example above is
                // day-140307(250)(2).log.
                Assert.EndsWith("(" + created.ToString("fff") + ")(2).log", aside);
                Assert.StartsWith(marker, File.ReadAllText(aside));
                Assert.NotNull(LineOf(file, text));
                // The day file has restarted and holds only the new line, well under 1000 bytes.
                Assert.True(new FileInfo(file).Length < 1000);
            }
            finally
            {
                moved.ForEach(File.Delete);
                taken.ForEach(File.Delete);
                if (File.Exists(backup))
                {
                    // The lines this test wrote are appended to the saved file before it takes
                    // back the day file's name.
                    File.AppendAllText(backup, File.ReadAllText(file));
                    File.Delete(file);
                    File.Move(backup, file);
                }
            }
        }

        [Fact]
        public void CleanerDeletesFilesOlderThanTheRetentionAndKeepsNewOnes()
        {
            string folder = Norrator.Naming.Path.ProgramDataLogsApplicationDirectory;
            string old = Path.Combine(folder, "test-old-" + Guid.NewGuid().ToString("N") + ".log");
            string recent = Path.Combine(folder, "test-new-" + Guid.NewGuid().ToString("N") + ".log");
            File.WriteAllText(old, "old");
            File.WriteAllText(recent, "new");
            // Mono reports the earlier of the write and change times as the creation time.
            File.SetCreationTime(old, DateTime.Now.AddDays(-30));
            File.SetLastWriteTime(old, DateTime.Now.AddDays(-30));
            try
            {
                // The timer calls this every minute; the test calls the pass itself.
                typeof(General).Assembly.GetType("LogCleaner")
                    .GetMethod("CleanUp", BindingFlags.NonPublic | BindingFlags.Static, null, Type.EmptyTypes, null)
                    .Invoke(null, null);

                // The old file is deleted and the new one kept, so the retention is shorter than
                // 30 days.
                Assert.False(File.Exists(old));
                Assert.True(File.Exists(recent));
            }
            finally
            {
                // File.Delete does nothing for a missing file, so the old file the cleaner removed
                // causes no error here.
                File.Delete(old);
                File.Delete(recent);
            }
        }

        [Fact]
        public void ListLevelsGivesEveryLevelInOrderWithItsName()
        {
            List<Norrator.Log.Log> levels = Logs.ListLevels();

            // Six levels in a fixed order, each with a non-empty display name.
            Assert.Equal(new[] { LogLevel.None, LogLevel.Information, LogLevel.Detailed, LogLevel.ErrorsWarnings, LogLevel.Errors, LogLevel.Debug }, levels.Select(l => l.Level).ToArray());
            Assert.All(levels, l => Assert.False(string.IsNullOrEmpty(l.Name)));
        }
    }
}
