/*
 * Watches the folders of five log files and gathers the new lines of each source's dated log into
 * one shared, size-capped list of Event objects. Start creates a FileSystemWatcher for each
 * folder, covering every .log file there, and both its Changed and Created events call Refresh
 * with that Source. Refresh takes refresh_lock and calls RefreshLog, which builds today's path,
 * reads only the bytes between the stored offset and the current length, parses tab-separated
 * lines and appends them. Offsets and cache are static and survive Stop and Start, and
 * GetLatestCached and GetLatest copy the newest entries under the same lock.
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
        /// Cached events in arrival order, oldest first. The list is changed only inside RefreshLog
        /// and read only in GetLatestCached, both under refresh_lock, and it never holds more than
        /// 100000 entries.
        /// </summary>
        private static List<Event> events = new List<Event>();

        /// <summary>
        /// Null until Start runs; Stop checks each one for null, so it can be called before Start.
        /// </summary>
        private static FileSystemWatcher monitor_applicationlog;
        private static FileSystemWatcher monitor_networklog;
        private static FileSystemWatcher monitor_processlog;
        private static FileSystemWatcher monitor_taskprocesslog;
        private static FileSystemWatcher monitor_networkweblog;

        /// <summary>
        /// Byte offset already parsed in each source's log. A value larger than the file's current
        /// length marks a different file, which RefreshLog then reads from offset 0.
        /// </summary>
        private static long position_applicationlog = 0;
        private static long position_networklog = 0;
        private static long position_processlog = 0;
        private static long position_taskprocesslog = 0;
        private static long position_networkweblog = 0;

        // The watchers raise their events on several threads; Refresh and the readers of the list take turns
        private static readonly object refresh_lock = new object();

        /// <summary>
        /// Starts monitoring logs
        /// </summary>
        public static void Start()
        {
            // Monitors: the folders of the log files; the files themselves are named by date (as Refresh reads them)

            monitor_applicationlog = new FileSystemWatcher(System.IO.Path.GetDirectoryName(Naming.Path.LogApplicationFile), "*.log");
            // The filter matches any .log file in that folder, so writes to other logs there also
            // trigger a Refresh of this source. Such a Refresh reads zero bytes when today's file
            // has not grown.
            monitor_networklog = new FileSystemWatcher(System.IO.Path.GetDirectoryName(Naming.Path.LogNetworkFile), "*.log");
            monitor_processlog = new FileSystemWatcher(System.IO.Path.GetDirectoryName(Naming.Path.LogProcessFile), "*.log");
            monitor_taskprocesslog = new FileSystemWatcher(System.IO.Path.GetDirectoryName(Naming.Path.LogTaskProcessFile), "*.log");
            monitor_networkweblog = new FileSystemWatcher(System.IO.Path.GetDirectoryName(Naming.Path.LogNetworkWebFile), "*.log");

            // Handlers

            monitor_applicationlog.Changed += new FileSystemEventHandler(monitor_applicationlog_Changed);
            // Created also triggers Refresh, so a newly made file is read at once. Restarting at
            // the beginning of a new file comes from the offset check in RefreshLog, not from this
            // handler.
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
            // Events may start arriving before the remaining watchers are enabled; refresh_lock
            // keeps such early Refresh calls from overlapping.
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
            // Raising is turned off before the handlers are removed. A fresh delegate to the same
            // static method compares equal, so the removal finds it. Watchers, offsets and cache
            // are all kept.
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
            // Here Created and Changed lead to the same Refresh for each source.
            Refresh(Source.Application);
        }

        private static void monitor_applicationlog_Changed(object sender, FileSystemEventArgs e)
        {
            Refresh(Source.Application);
        }

        //
        // Process log monitor handlers
        //

        private static void monitor_processlog_Reset(object sender, FileSystemEventArgs e)
        {
            Refresh(Source.Process);
        }

        private static void monitor_processlog_Changed(object sender, FileSystemEventArgs e)
        {
            Refresh(Source.Process);
        }

        //
        // Network log monitor handlers
        //

        private static void monitor_networklog_Reset(object sender, FileSystemEventArgs e)
        {
            Refresh(Source.Network);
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
            Refresh(Source.TaskProcess);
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
            Refresh(Source.NetworkWeb);
        }

        private static void monitor_networkweblog_Changed(object sender, FileSystemEventArgs e)
        {
            Refresh(Source.NetworkWeb);
        }

        /// <summary>
        /// Single entry point for all handlers. It serialises all five sources on one lock, so
        /// offsets and the list are never updated by two threads at once.
        /// </summary>
        private static void Refresh(Source source)
        {
            lock (refresh_lock)
            {
                RefreshLog(source);
            }
        }

        /// <summary>
        /// Must run with refresh_lock held, since it reads and writes the offsets and the list
        /// without locking them itself.
        /// </summary>
        private static void RefreshLog(Source source)
        {
            // The date at call time, formatted by the Events_DateTime resource pattern, picks the
            // file, so after midnight the next day's file is read.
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

                // Task process and network web logs are looked for in the process logs directory,
                // each under its own name pattern.
                case Source.TaskProcess:

                    log = Naming.Path.ProgramDataLogsProcessDirectory + string.Format(Language.Resource.Events_LogTaskProcessFile, day.ToString(Language.Resource.Events_DateTime));
                    break;

                case Source.NetworkWeb:

                    log = Naming.Path.ProgramDataLogsProcessDirectory + string.Format(Language.Resource.Events_LogNetworkWebFile, day.ToString(Language.Resource.Events_DateTime));
                    break;
            }

            // Nothing is read until today's file exists.
            if (System.IO.File.Exists(log))
            {
                // Any exception ends this refresh silently; events already appended stay in the
                // cache, and the offset stored before the read is kept.
                try
                {
                    // FileShare.ReadWrite allows reading while the logger keeps the file open for
                    // writing.
                    using (FileStream fs = System.IO.File.Open(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        // Reads up to the length it takes as the next start: the logger may write on meanwhile
                        // A start past the end is a new file (the next day's, or one made anew): it is read from its beginning
                        long length = fs.Length;
                        switch (source)
                        {
                            case Source.Application:

                                // Example: an offset of 200 and a length of 500 start the read at
                                // 200 and store 500. An offset of 800 with a new 120-byte file
                                // starts at 0 and stores 120.
                                fs.Position = position_applicationlog <= length ? position_applicationlog : 0;
                                position_applicationlog = length;
                                break;

                            case Source.Network:

                                fs.Position = position_networklog <= length ? position_networklog : 0;
                                position_networklog = length;
                                break;

                            case Source.Process:

                                fs.Position = position_processlog <= length ? position_processlog : 0;
                                position_processlog = length;
                                break;

                            case Source.TaskProcess:

                                fs.Position = position_taskprocesslog <= length ? position_taskprocesslog : 0;
                                position_taskprocesslog = length;
                                break;

                            case Source.NetworkWeb:

                                fs.Position = position_networkweblog <= length ? position_networkweblog : 0;
                                position_networkweblog = length;
                                break;
                        }

                        // Exactly length minus start bytes are copied into memory and parsed from
                        // there, so bytes written after length was taken wait for the next
                        // refresh. With a start of 200 and a length of 500 that is 300 bytes; with
                        // equal values it is none.
                        using (StreamReader sr = new StreamReader(new MemoryStream(new BinaryReader(fs).ReadBytes((int)(length - fs.Position)))))
                        {
                            while (!sr.EndOfStream)
                            {
                                string line = sr.ReadLine();

                                if (!string.IsNullOrEmpty(line))
                                {
                                    // A line becomes an event only with exactly three
                                    // tab-separated fields: time, level text and message. A
                                    // message containing a tab adds fields, so that line is
                                    // dropped.
                                    string[] parts = line.Split('\t');
                                    if (parts.Length == 3)
                                    {
                                        Event evt = new Event();
                                        evt.Source = source;
                                        evt.Time = parts[0];
                                        // The level is found by testing whether the level field
                                        // contains each LogType name, in this order, and the first
                                        // hit wins. With no hit, Type keeps its default value.
                                        if (parts[1].Contains(LogType.Information.ToString())) { evt.Type = Type.Information; }
                                        else if (parts[1].Contains(LogType.Warning.ToString())) { evt.Type = Type.Warning; }
                                        else if (parts[1].Contains(LogType.Error.ToString())) { evt.Type = Type.Error; }
                                        else if (parts[1].Contains(LogType.Detailed.ToString())) { evt.Type = Type.Detailed; }
                                        else if (parts[1].Contains(LogType.Debug.ToString())) { evt.Type = Type.Debug; }
                                        evt.Message = parts[2];

                                        // With 100000 cached, the oldest entry is removed first,
                                        // so the count stays at 100000; RemoveAt(0) shifts every
                                        // remaining entry down by one.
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
            // Because RefreshLog runs entirely under this lock, a copy sees either none or all of
            // one refresh's new events.
            lock (refresh_lock)
            {
                // Example: 250 cached and a limit of 100 give entries 150 to 249, newest last; 30
                // cached give all 30; a limit of 0 gives an empty list. GetRange builds a new list
                // of the same Event references, and a negative limit throws
                // ArgumentOutOfRangeException.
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
            // Restarting rebuilds the watchers but reads no file itself, so the result is the
            // current cache. Offsets and events carry over.
            Stop();
            Start();
            return GetLatestCached(limit);
        }
    }
}
