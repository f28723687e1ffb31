/*
 * Watches five log files and gathers their new lines into one shared, size-capped list of Event
 * objects that callers read back newest-last. Start creates a FileSystemWatcher for each log and
 * hooks two handlers: Changed calls Refresh for that Source, and Created zeroes that log's read
 * offset. Stop unhooks both handlers and stops raising. Refresh builds today's file path for the
 * source, seeks to the stored offset, parses each pipe-separated line and appends it to the list.
 * All state is static, so offsets and the cache survive Stop and Start, and GetLatestCached or
 * GetLatest return the last entries.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Norrator.Naming;
using Norrator.Log;

namespace Norrator.Core.Events
{
    /// <summary>
    /// Class that monitors events
    /// </summary>
    public class Events
    {
        /// <summary>
        /// Shared cache of parsed events in arrival order, oldest first. Refresh appends at the end
        /// and drops from the front past 100000 entries, and both Refresh and GetLatestCached lock
        /// on this list itself.
        /// </summary>
        private static List<Event> events = new List<Event>();

        /// <summary>
        /// One watcher per log. Each is null until Start runs, which is why Stop checks every one
        /// for null before touching it.
        /// </summary>
        private static FileSystemWatcher monitor_applicationlog;
        private static FileSystemWatcher monitor_networklog;
        private static FileSystemWatcher monitor_processlog;
        private static FileSystemWatcher monitor_taskprocesslog;
        private static FileSystemWatcher monitor_networkweblog;

        /// <summary>
        /// Byte offset up to which each log has already been parsed. Refresh starts reading there
        /// and then moves it to the file length, and the matching Created handler sets it back to 0
        /// so a recreated file is read from its beginning.
        /// </summary>
        private static long position_applicationlog = 0;
        private static long position_networklog = 0;
        private static long position_processlog = 0;
        private static long position_taskprocesslog = 0;
        private static long position_networkweblog = 0;

        /// <summary>
        /// Starts monitoring logs
        /// </summary>
        public static void Start()
        {
            // Monitors

            monitor_applicationlog = new FileSystemWatcher(System.IO.Path.GetDirectoryName(Naming.Path.LogApplicationFile), System.IO.Path.GetFileName(Naming.Path.LogApplicationFile));
            // Each watcher's folder and filter come from the configured log path, split into
            // directory and file name, so it raises events only for that one file name.
            monitor_networklog = new FileSystemWatcher(System.IO.Path.GetDirectoryName(Naming.Path.LogNetworkFile), System.IO.Path.GetFileName(Naming.Path.LogNetworkFile));
            monitor_processlog = new FileSystemWatcher(System.IO.Path.GetDirectoryName(Naming.Path.LogProcessFile), System.IO.Path.GetFileName(Naming.Path.LogProcessFile));
            monitor_taskprocesslog = new FileSystemWatcher(System.IO.Path.GetDirectoryName(Naming.Path.LogTaskProcessFile), System.IO.Path.GetFileName(Naming.Path.LogTaskProcessFile));
            monitor_networkweblog = new FileSystemWatcher(System.IO.Path.GetDirectoryName(Naming.Path.LogNetworkWebFile), System.IO.Path.GetFileName(Naming.Path.LogNetworkWebFile));

            // Handlers

            monitor_applicationlog.Changed += new FileSystemEventHandler(monitor_applicationlog_Changed);
            // Created only resets the offset and reads nothing; lines of the new file are parsed
            // on its next Changed event.
            monitor_applicationlog.Created += new FileSystemEventHandler(monitor_applicationlog_Reset);

            monitor_networklog.Changed += new FileSystemEventHandler(monitor_networklog_Changed);
            monitor_networklog.Created += new FileSystemEventHandler(monitor_networklog_Reset);

            monitor_processlog.Changed += new FileSystemEventHandler(monitor_processlog_Changed);
            monitor_processlog.Created += new FileSystemEventHandler(monitor_processlog_Reset);

            monitor_taskprocesslog.Changed += new FileSystemEventHandler(monitor_taskprocesslog_Changed);
            monitor_taskprocesslog.Created += new FileSystemEventHandler(monitor_taskprocesslog_Reset);

            monitor_networkweblog.Changed += new FileSystemEventHandler(monitor_networkweblog_Changed);
            monitor_networkweblog.Created += new FileSystemEventHandler(monitor_networkweblog_Reset);

            // Initializes monitors

            monitor_applicationlog.EnableRaisingEvents = true;
            // FileSystemWatcher raises its events on thread-pool threads when no
            // SynchronizingObject is set, so handlers can run before the remaining watchers here
            // are enabled.
            monitor_networklog.EnableRaisingEvents = true;
            monitor_processlog.EnableRaisingEvents = true;
            monitor_networkweblog.EnableRaisingEvents = true;
            monitor_taskprocesslog.EnableRaisingEvents = true;
        }

        /// <summary>
        /// Stops monitoring logs
        /// </summary>
        public static void Stop()
        {
            // Raising is turned off before the handlers are removed. Removal with a new delegate
            // works because delegates to the same static method compare equal. The watchers
            // themselves are kept, and offsets and cache are left untouched.
            if (monitor_applicationlog != null)
            {
                monitor_applicationlog.EnableRaisingEvents = false;
                monitor_applicationlog.Changed -= new FileSystemEventHandler(monitor_applicationlog_Changed);
                monitor_applicationlog.Created -= new FileSystemEventHandler(monitor_applicationlog_Reset);
            }

            if (monitor_networklog != null)
            {
                monitor_networklog.EnableRaisingEvents = false;
                monitor_networklog.Changed -= new FileSystemEventHandler(monitor_networklog_Changed);
                monitor_networklog.Created -= new FileSystemEventHandler(monitor_networklog_Reset);
            }

            if (monitor_processlog != null)
            {
                monitor_processlog.EnableRaisingEvents = false;
                monitor_processlog.Changed -= new FileSystemEventHandler(monitor_processlog_Changed);
                monitor_processlog.Created -= new FileSystemEventHandler(monitor_processlog_Reset);
            }

            if (monitor_taskprocesslog != null)
            {
                monitor_taskprocesslog.EnableRaisingEvents = false;
                monitor_taskprocesslog.Changed -= new FileSystemEventHandler(monitor_taskprocesslog_Changed);
                monitor_taskprocesslog.Created -= new FileSystemEventHandler(monitor_taskprocesslog_Reset);
            }

            if (monitor_networkweblog != null)
            {
                monitor_networkweblog.EnableRaisingEvents = false;
                monitor_networkweblog.Changed -= new FileSystemEventHandler(monitor_networkweblog_Changed);
                monitor_networkweblog.Created -= new FileSystemEventHandler(monitor_networkweblog_Reset);
            }
        }

        //
        // Application log monitor handlers
        //

        private static void monitor_applicationlog_Reset(object sender, FileSystemEventArgs e)
        {
            // Zeroing here makes the next Refresh of this source seek to the start of the file.
            position_applicationlog = 0;
        }

        /// <summary>
        /// Every change to the watched file rereads only the bytes added since the stored offset.
        /// </summary>
        private static void monitor_applicationlog_Changed(object sender, FileSystemEventArgs e)
        {
            Refresh(Source.Application);
        }

        //
        // Process log monitor handlers
        //

        private static void monitor_processlog_Reset(object sender, FileSystemEventArgs e)
        {
            position_processlog = 0;
        }

        /// <summary>
        /// The other sources follow the same pattern, each pairing its own offset with its own
        /// Source value.
        /// </summary>
        private static void monitor_processlog_Changed(object sender, FileSystemEventArgs e)
        {
            Refresh(Source.Process);
        }

        //
        // Network log monitor handlers
        //

        private static void monitor_networklog_Reset(object sender, FileSystemEventArgs e)
        {
            position_networklog = 0;
        }

        private static void monitor_networklog_Changed(object sender, FileSystemEventArgs e)
        {
            Refresh(Source.Network);
        }

        //
        // Task process log monitor handlers
        //

        private static void monitor_taskprocesslog_Reset(object sender, FileSystemEventArgs e)
        {
            position_taskprocesslog = 0;
        }

        private static void monitor_taskprocesslog_Changed(object sender, FileSystemEventArgs e)
        {
            Refresh(Source.TaskProcess);
        }

        //
        // Network web log monitor handlers
        //

        private static void monitor_networkweblog_Reset(object sender, FileSystemEventArgs e)
        {
            position_networkweblog = 0;
        }

        private static void monitor_networkweblog_Changed(object sender, FileSystemEventArgs e)
        {
            Refresh(Source.NetworkWeb);
        }

        private static void Refresh(Source source)
        {
            // The file to read is chosen by the date at the moment of the call. That date is
            // formatted with the Events_DateTime resource pattern and placed into the per-source
            // name pattern, so a refresh after midnight looks at the next day's file.
            DateTime day = DateTime.Now;
            string log = string.Empty;

            switch (source)
            {
                case Source.Application:

                    log = Naming.Path.ProgramDataLogsApplicationDirectory + string.Format(Language.Resource.Events_LogApplicationFile, day.ToString(Language.Resource.Events_DateTime));
                    break;

                case Source.Network:

                    log = Naming.Path.ProgramDataLogsNetworkDirectory + string.Format(Language.Resource.Events_LogNetworkFile, day.ToString(Language.Resource.Events_DateTime));
                    break;

                case Source.Process:

                    log = Naming.Path.ProgramDataLogsProcessDirectory + string.Format(Language.Resource.Events_LogProcessFile, day.ToString(Language.Resource.Events_DateTime));
                    break;

                // Task process and network web logs are looked for in the process logs directory;
                // only the name pattern differs.
                case Source.TaskProcess:

                    log = Naming.Path.ProgramDataLogsProcessDirectory + string.Format(Language.Resource.Events_LogTaskProcessFile, day.ToString(Language.Resource.Events_DateTime));
                    break;

                case Source.NetworkWeb:

                    log = Naming.Path.ProgramDataLogsProcessDirectory + string.Format(Language.Resource.Events_LogNetworkWebFile, day.ToString(Language.Resource.Events_DateTime));
                    break;
            }

            // A file that does not exist yet, such as today's before anything is written, makes
            // the refresh do nothing.
            if (System.IO.File.Exists(log))
            {
                // Any exception while opening or parsing ends this refresh silently; entries added
                // before it stay in the cache.
                try
                {
                    // FileShare.ReadWrite lets the file be opened while the logger still has it
                    // open for writing.
                    using (FileStream fs = System.IO.File.Open(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        switch (source)
                        {
                            case Source.Application:

                                // Example: a stored offset of 200 and a file length of 500 set the
                                // stream to 200 and store 500. The reader below then reads to the
                                // end of the stream, and the next refresh starts at 500.
                                fs.Position = position_applicationlog;
                                position_applicationlog = fs.Length;
                                break;

                            case Source.Network:

                                fs.Position = position_networklog;
                                position_networklog = fs.Length;
                                break;

                            case Source.Process:

                                fs.Position = position_processlog;
                                position_processlog = fs.Length;
                                break;

                            case Source.TaskProcess:

                                fs.Position = position_taskprocesslog;
                                position_taskprocesslog = fs.Length;
                                break;

                            case Source.NetworkWeb:

                                fs.Position = position_networkweblog;
                                position_networkweblog = fs.Length;
                                break;
                        }

                        using (StreamReader sr = new StreamReader(fs))
                        {
                            while (!sr.EndOfStream)
                            {
                                string line = sr.ReadLine();

                                if (!string.IsNullOrEmpty(line))
                                {
                                    // Only lines with exactly three pipe-separated fields become
                                    // events: time, level text and message. A message that itself
                                    // contains '|' gives more fields, so that line is dropped, as
                                    // is a line with fewer.
                                    string[] parts = line.Split('|');
                                    if (parts.Length == 3)
                                    {
                                        Event evt = new Event();
                                        evt.Source = source;
                                        evt.Time = parts[0];
                                        // The level is found by substring match against the
                                        // LogType member names in this order, and the first name
                                        // contained wins. If none matches, Type keeps its default
                                        // value.
                                        if (parts[1].Contains(LogType.Info.ToString())) { evt.Type = Type.Information; }
                                        else if (parts[1].Contains(LogType.Warning.ToString())) { evt.Type = Type.Warning; }
                                        else if (parts[1].Contains(LogType.Error.ToString())) { evt.Type = Type.Error; }
                                        else if (parts[1].Contains(LogType.Detailed.ToString())) { evt.Type = Type.Detailed; }
                                        else if (parts[1].Contains(LogType.Debug.ToString())) { evt.Type = Type.Debug; }
                                        evt.Message = parts[2];

                                        // Example of the cap: with 100000 entries the oldest is
                                        // removed before the add, so the count stays at 100000.
                                        lock (events)
                                        {
                                            if (events.Count >= 100000)
                                            {
                                                events.RemoveAt(0);
                                            }

                                            events.Add(evt);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Gets latest cached events
        /// </summary>
        /// <param name="limit">The maximum number of events that returns</param>
        /// <returns>A list of events</returns>
        public static List<Event> GetLatestCached(int limit)
        {
            // Locking the same list that Refresh locks keeps the copy consistent while watchers
            // append.
            lock (events)
            {
                // Example: 250 cached and a limit of 100 return entries 150 through 249, newest
                // last; 30 cached return all 30. GetRange builds a new list holding the same Event
                // references, and a negative limit makes it throw ArgumentOutOfRangeException.
                if (events.Count > limit)
                {
                    return events.GetRange(events.Count - limit, limit);
                }
                else
                {
                    return events.GetRange(0, events.Count);
                }
            }
        }

        /// <summary>
        /// Gets latest events
        /// </summary>
        /// <param name="limit">The maximum number of events that returns</param>
        /// <returns>A list of events</returns>
        public static List<Event> GetLatest(int limit)
        {
            // Restarting recreates all five watchers but reads no file itself, so the result is
            // the current cache. Offsets and cached events carry over.
            Stop();
            Start();
            return GetLatestCached(limit);
        }
    }
}
