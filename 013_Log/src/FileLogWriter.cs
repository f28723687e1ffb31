/*
 * Appends tab-separated log entries to files in the process, network or application log
 * directories, each file named from the current date formatted with Strings.DateFormatFile. Every
 * write method follows the same path. It calls LogCleaner.StartCleanupTimer, then asks Verify
 * whether the entry's type passes the configured log level. It then builds the file name, moves
 * that file aside if it has grown past Settings.MaxLogSizeBytes, and appends the entry. The
 * Secondary variants repeat the steps of their counterparts against the same directories. File
 * system errors during rotation and appending are caught and ignored.
 */
namespace Norrator.Log
{
    /// <summary>
    /// Holds no state of its own; every call recomputes the file name and reads Settings afresh, so
    /// a change of level or size limit takes effect on the next write.
    /// </summary>
    internal static class FileLogWriter
    {
        /// <summary>
        /// Maps the configured level to the entry types it lets through: Debug passes all, Detailed
        /// all but Debug, Information all but Debug and Detailed, ErrorsWarnings only Error and
        /// Warning, Errors only Error; any other level passes nothing. For example, at Information
        /// a Warning returns true and a Detailed entry returns false.
        /// </summary>
        private static bool Verify(LogType type)
        {
            try
            {
                if (Settings.GetLogLevel() == LogLevel.Debug)
                {
                    return true;
                }
                else if (Settings.GetLogLevel() == LogLevel.Detailed)
                {
                    if (type == LogType.Debug)
                    {
                        return false;
                    }
                    return true;
                }
                else if (Settings.GetLogLevel() == LogLevel.Errors)
                {
                    if (type == LogType.Error)
                    {
                        return true;
                    }
                    return false;
                }
                else if (Settings.GetLogLevel() == LogLevel.ErrorsWarnings)
                {
                    if (type == LogType.Error || type == LogType.Warning)
                    {
                        return true;
                    }
                    return false;
                }
                else if (Settings.GetLogLevel() == LogLevel.Information)
                {
                    if (type == LogType.Debug || type == LogType.Detailed)
                    {
                        return false;
                    }
                    return true;
                }
                return false;
            }
            catch
            { }

            // Reached only when reading the level throws; the entry is then written rather than
            // dropped, so a settings failure does not hide log output.
            return true;
        }

        internal static void WriteProcessLog(string log, LogType type)
        {
            // Called before the level check, so it runs on every call, including entries that are
            // then filtered out.
            LogCleaner.StartCleanupTimer();

            if (!Verify(type))
                return;

            // Only the current date goes into the name, so all entries whose time formats to the
            // same string share one file until it is rotated.
            var file = Naming.Path.ProgramDataLogsProcessDirectory + $@"\{System.DateTime.Now.ToString(Norrator.Strings.DateFormatFile)}.log";
            // Each entry is timestamp in Strings.DateFormatLog, tab, LogType name, tab, message,
            // then Environment.NewLine; a message holding line breaks spans several lines.
            var text = System.DateTime.Now.ToString(Strings.DateFormatLog) + "" + "\t" + type.ToString() + "" + "\t" + log + System.Environment.NewLine;

            if (System.IO.File.Exists(file))
            {
                try
                {
                    var fileInfo = new System.IO.FileInfo(file);
                    // The size is checked before this entry is appended, so a file can pass the
                    // limit by one entry and is rotated on the following write; a rotated file
                    // holds at most the limit plus one entry.
                    if (fileInfo.Length > Settings.MaxLogSizeBytes)
                    {
                        // The rotated name puts the old file's creation time in Strings.TieFormat
                        // after the date, which frees the live name for a new file.
                        var moveTo = string.Format(@"{0}\{1}-{2}.log", Naming.Path.ProgramDataLogsProcessDirectory, System.DateTime.Now.ToString(Strings.DateFormatFile), fileInfo.CreationTime.ToString(Strings.TieFormat));

                        // Each further pass adds a counter to the fallback name, so the loop
                        // moves on until it finds a free name.
                        var tries = 0;
                        // Traced: the first pass yields date-tie(time).log with no counter and
                        // leaves tries at 1; later passes read tries after the increment, giving
                        // (2), then (3), so (1) never appears.
                        while (System.IO.File.Exists(moveTo))
                        {
                            moveTo = string.Format(@"{0}\{1}-{2}({3}){4}.log", Naming.Path.ProgramDataLogsProcessDirectory, System.DateTime.Now.ToString(Strings.DateFormatFile), fileInfo.CreationTime.ToString(Strings.TieFormat), fileInfo.CreationTime.ToString(Strings.Time), tries++ == 0 ? "" : "(" + tries + ")");
                        }

                        // If building the name or moving throws, the catch below ignores it and
                        // the entry is still appended to the oversized file.
                        System.IO.File.Move(file, moveTo);
                    }
                }
                catch
                { }
            }

            // Any failure here, such as a missing directory or a locked file, drops the entry
            // without notice to the caller.
            try
            {
                if (System.IO.File.Exists(file))
                {
                    System.IO.File.AppendAllText(file, text);
                }
                else
                {
                    System.IO.File.AppendAllText(file, text);
                    // A new file gets its creation time stamped explicitly, so the TieFormat part
                    // of its later rotated name reflects when this file was started even though it
                    // reuses the name of the file just moved away.
                    System.IO.File.SetCreationTime(file, System.DateTime.Now);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Same steps as WriteProcessLog, against ProgramDataLogsNetworkDirectory.
        /// </summary>
        internal static void WriteNetworkLog(string log, LogType type)
        {
            LogCleaner.StartCleanupTimer();

            if (!Verify(type))
                return;

            var file = Naming.Path.ProgramDataLogsNetworkDirectory + $@"\{System.DateTime.Now.ToString(Strings.DateFormatFile)}.log";
            var text = System.DateTime.Now.ToString(Strings.DateFormatLog) + "" + "\t" + type.ToString() + "" + "\t" + log + System.Environment.NewLine;

            if (System.IO.File.Exists(file))
            {
                try
                {
                    var fileInfo = new System.IO.FileInfo(file);
                    if (fileInfo.Length > Settings.MaxLogSizeBytes)
                    {
                        var moveTo = string.Format(@"{0}\{1}-{2}.log", Naming.Path.ProgramDataLogsNetworkDirectory, System.DateTime.Now.ToString(Strings.DateFormatFile), fileInfo.CreationTime.ToString(Strings.TieFormat));

                        var tries = 0;
                        while (System.IO.File.Exists(moveTo))
                        {
                            moveTo = string.Format(@"{0}\{1}-{2}({3}){4}.log", Naming.Path.ProgramDataLogsNetworkDirectory, System.DateTime.Now.ToString(Strings.DateFormatFile), fileInfo.CreationTime.ToString(Strings.TieFormat), fileInfo.CreationTime.ToString(Strings.Time), tries++ == 0 ? "" : "(" + tries + ")");
                        }

                        System.IO.File.Move(file, moveTo);
                    }
                }
                catch
                { }
            }

            try
            {
                if (System.IO.File.Exists(file))
                {
                    System.IO.File.AppendAllText(file, text);
                }
                else
                {
                    System.IO.File.AppendAllText(file, text);
                    System.IO.File.SetCreationTime(file, System.DateTime.Now);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Same steps as WriteProcessLog, against ProgramDataLogsApplicationDirectory.
        /// </summary>
        internal static void WriteApplicationLog(string log, LogType type)
        {
            LogCleaner.StartCleanupTimer();

            if (!Verify(type))
                return;

            var file = Naming.Path.ProgramDataLogsApplicationDirectory + $@"\{System.DateTime.Now.ToString(Strings.DateFormatFile)}.log";
            var text = System.DateTime.Now.ToString(Strings.DateFormatLog) + "" + "\t" + type.ToString() + "" + "\t" + log + System.Environment.NewLine;

            if (System.IO.File.Exists(file))
            {
                try
                {
                    var fileInfo = new System.IO.FileInfo(file);
                    if (fileInfo.Length > Settings.MaxLogSizeBytes)
                    {
                        var moveTo = string.Format(@"{0}\{1}-{2}.log", Naming.Path.ProgramDataLogsApplicationDirectory, System.DateTime.Now.ToString(Strings.DateFormatFile), fileInfo.CreationTime.ToString(Strings.TieFormat));

                        var tries = 0;
                        while (System.IO.File.Exists(moveTo))
                        {
                            moveTo = string.Format(@"{0}\{1}-{2}({3}){4}.log", Naming.Path.ProgramDataLogsApplicationDirectory, System.DateTime.Now.ToString(Strings.DateFormatFile), fileInfo.CreationTime.ToString(Strings.TieFormat), fileInfo.CreationTime.ToString(Strings.Time), tries++ == 0 ? "" : "(" + tries + ")");
                        }

                        System.IO.File.Move(file, moveTo);
                    }
                }
                catch
                { }
            }

            try
            {
                if (System.IO.File.Exists(file))
                {
                    System.IO.File.AppendAllText(file, text);
                }
                else
                {
                    System.IO.File.AppendAllText(file, text);
                    System.IO.File.SetCreationTime(file, System.DateTime.Now);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Same steps and same target as WriteProcessLog, so entries from both land in one file in
        /// ProgramDataLogsProcessDirectory.
        /// </summary>
        internal static void WriteProcessLogSecondary(string log, LogType type)
        {
            LogCleaner.StartCleanupTimer();

            if (!Verify(type))
                return;

            var file = Naming.Path.ProgramDataLogsProcessDirectory + $@"\{System.DateTime.Now.ToString(Strings.DateFormatFile)}.log";
            var text = System.DateTime.Now.ToString(Strings.DateFormatLog) + "" + "\t" + type.ToString() + "" + "\t" + log + System.Environment.NewLine;

            if (System.IO.File.Exists(file))
            {
                try
                {
                    var fileInfo = new System.IO.FileInfo(file);
                    if (fileInfo.Length > Settings.MaxLogSizeBytes)
                    {
                        var moveTo = string.Format(@"{0}\{1}-{2}.log", Naming.Path.ProgramDataLogsProcessDirectory, System.DateTime.Now.ToString(Strings.DateFormatFile), fileInfo.CreationTime.ToString(Strings.TieFormat));

                        var tries = 0;
                        while (System.IO.File.Exists(moveTo))
                        {
                            moveTo = string.Format(@"{0}\{1}-{2}({3}){4}.log", Naming.Path.ProgramDataLogsProcessDirectory, System.DateTime.Now.ToString(Strings.DateFormatFile), fileInfo.CreationTime.ToString(Strings.TieFormat), fileInfo.CreationTime.ToString(Strings.Time), tries++ == 0 ? "" : "(" + tries + ")");
                        }

                        System.IO.File.Move(file, moveTo);
                    }
                }
                catch
                { }
            }

            try
            {
                if (System.IO.File.Exists(file))
                {
                    System.IO.File.AppendAllText(file, text);
                }
                else
                {
                    System.IO.File.AppendAllText(file, text);
                    System.IO.File.SetCreationTime(file, System.DateTime.Now);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Same steps and same target as WriteNetworkLog in ProgramDataLogsNetworkDirectory.
        /// </summary>
        internal static void WriteNetworkLogSecondary(string log, LogType type)
        {
            LogCleaner.StartCleanupTimer();

            if (!Verify(type))
                return;
        
            var file = Naming.Path.ProgramDataLogsNetworkDirectory + $@"\{System.DateTime.Now.ToString(Strings.DateFormatFile)}.log";
            var text = System.DateTime.Now.ToString(Strings.DateFormatLog) + "" + "\t" + type.ToString() + "" + "\t" + log + System.Environment.NewLine;

            if (System.IO.File.Exists(file))
            {
                try
                {
                    var fileInfo = new System.IO.FileInfo(file);
                    if (fileInfo.Length > Settings.MaxLogSizeBytes)
                    {
                        var moveTo = string.Format(@"{0}\{1}-{2}.log", Naming.Path.ProgramDataLogsNetworkDirectory, System.DateTime.Now.ToString(Strings.DateFormatFile), fileInfo.CreationTime.ToString(Strings.TieFormat));

                        var tries = 0;
                        while (System.IO.File.Exists(moveTo))
                        {
                            moveTo = string.Format(@"{0}\{1}-{2}({3}){4}.log", Naming.Path.ProgramDataLogsNetworkDirectory, System.DateTime.Now.ToString(Strings.DateFormatFile), fileInfo.CreationTime.ToString(Strings.TieFormat), fileInfo.CreationTime.ToString(Strings.Time), tries++ == 0 ? "" : "(" + tries + ")");
                        }

                        System.IO.File.Move(file, moveTo);
                    }
                }
                catch
                { }
            }

            try
            {
                if (System.IO.File.Exists(file))
                {
                    System.IO.File.AppendAllText(file, text);
                }
                else
                {
                    System.IO.File.AppendAllText(file, text);
                    System.IO.File.SetCreationTime(file, System.DateTime.Now);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Called by General.Log for every application entry; same steps and same target as
        /// WriteApplicationLog.
        /// </summary>
        internal static void WriteApplicationLogSecondary(string log, LogType type)
        {
            LogCleaner.StartCleanupTimer();

            if (!Verify(type))
                return;

            var file = Naming.Path.ProgramDataLogsApplicationDirectory + $@"\{System.DateTime.Now.ToString(Strings.DateFormatFile)}.log";
            var text = System.DateTime.Now.ToString(Strings.DateFormatLog) + "" + "\t" + type.ToString() + "" + "\t" + log + System.Environment.NewLine;

            if (System.IO.File.Exists(file))
            {
                try
                {
                    var fileInfo = new System.IO.FileInfo(file);
                    if (fileInfo.Length > Settings.MaxLogSizeBytes)
                    {
                        var moveTo = string.Format(@"{0}\{1}-{2}.log", Naming.Path.ProgramDataLogsApplicationDirectory, System.DateTime.Now.ToString(Strings.DateFormatFile), fileInfo.CreationTime.ToString(Strings.TieFormat));

                        var tries = 0;
                        while (System.IO.File.Exists(moveTo))
                        {
                            moveTo = string.Format(@"{0}\{1}-{2}({3}){4}.log", Naming.Path.ProgramDataLogsApplicationDirectory, System.DateTime.Now.ToString(Strings.DateFormatFile), fileInfo.CreationTime.ToString(Strings.TieFormat), fileInfo.CreationTime.ToString(Strings.Time), tries++ == 0 ? "" : "(" + tries + ")");
                        }

                        System.IO.File.Move(file, moveTo);
                    }
                }
                catch
                { }
            }

            try
            {
                if (System.IO.File.Exists(file))
                {
                    System.IO.File.AppendAllText(file, text);
                }
                else
                {
                    System.IO.File.AppendAllText(file, text);
                    System.IO.File.SetCreationTime(file, System.DateTime.Now);
                }
            }
            catch
            { }
        }
    }
}
