/*
 * Routes messages from five static logging classes to event subscribers and to a file writer, and
 * lists the selectable log levels. Each class (Indexing, Network, NetworkWeb, Process,
 * TaskProcess) wraps a message and its LogType in a LogEventArgs, raises its own static LogEvent
 * with a null sender, and then passes the same message to its own FileLogWriter method. The five
 * classes share no state, so subscribing to one class's event does not deliver messages logged
 * through another. Log pairs a display name with a LogLevel, and Logs.ListLevels builds one such
 * pair for each LogLevel member.
 */
using System;
using System.Collections.Generic;
using Norrator.Language;

namespace Norrator.Log
{
    public class Indexing
    {
        /// <summary>
        /// Because the event is static, a subscriber stays attached for the life of the process
        /// until it is removed. Handlers receive null as the sender and must read everything from
        /// the args.
        /// </summary>
        public static event EventHandler<LogEventArgs> LogEvent;
        /// <summary>
        /// Handlers run synchronously before the file write, so a slow handler delays the write and
        /// a handler that throws prevents it for that message. With no subscribers, the message
        /// still reaches the application log file.
        /// </summary>
        private static void LogOutput(string message, LogType type)
        {
            LogEventArgs args = new LogEventArgs(message, type);
            if (LogEvent != null)
            {
                LogEvent(null, args);
            }
            FileLogWriter.WriteApplicationLog(message, type);
        }
        /// <summary>
        /// The five public methods differ only in the LogType they pass, and none of them filters
        /// by level.
        /// </summary>
        public static void Information(string message)
        {
            LogOutput(message, LogType.Information);
        }
        public static void Detailed(string message)
        {
            LogOutput(message, LogType.Detailed);
        }
        public static void Warning(string message)
        {
            LogOutput(message, LogType.Warning);
        }
        public static void Error(string message)
        {
            LogOutput(message, LogType.Error);
        }
        public static void Debug(string message)
        {
            LogOutput(message, LogType.Debug);
        }
    }
}
namespace Norrator.Log
{
    /// <summary>
    /// Values start at 1 and jump to 99 for Debug. They do not line up with LogType, whose members
    /// are numbered 0 to 4 in a different order, so casting between the two enums mixes meanings:
    /// LogType.Warning and LogLevel.None are both 1.
    /// </summary>
    public enum LogLevel
    {
        None = 1,
        Information = 2,
        Detailed = 3,
        ErrorsWarnings = 4,
        Errors = 5,
        Debug = 99
    }
    public enum LogType
    {
        Information,
        Warning,
        Error,
        Detailed,
        Debug
    }
}
namespace Norrator.Log
{
    /// <summary>
    /// Holds a display name and the level it stands for, as produced by Logs.ListLevels.
    /// </summary>
    public class Log
    {
        private string _Name;
        private LogLevel _Level;
        public Log(string name, LogLevel level)
        {
            this.Name = name;
            this.Level = level;
        }
        public string Name
        {
            set
            {
                this._Name = value;
            }
            get
            {
                return this._Name;
            }
        }
        public LogLevel Level
        {
            set
            {
                this._Level = value;
            }
            get
            {
                return this._Level;
            }
        }
    }
    public class Logs
    {
        /// <summary>
        /// Returns a new list on each call, with one entry per LogLevel member in numeric order:
        /// None, Information, Detailed, ErrorsWarnings, Errors, Debug.
        /// </summary>
        public static List<Norrator.Log.Log> ListLevels()
        {
            List<Norrator.Log.Log> list = new List<Norrator.Log.Log>();
            foreach (Norrator.Log.LogLevel level in Enum.GetValues(typeof(Norrator.Log.LogLevel)))
            {
                // The resource key is a fixed looked-up prefix followed by the member name, for
                // example the prefix plus "ErrorsWarnings". If no such resource exists, GetString
                // returns null, so the entry gets a null Name but keeps its level.
                Norrator.Log.Log item = new Norrator.Log.Log(Resource.ResourceManager.GetString(StringLookup.Lookup(-865003357) + level.ToString()), level);
                list.Add(item);
            }
            return list;
        }
    }
}

namespace Norrator.Log
{
    /// <summary>
    /// Follows the same pattern as Indexing with its own separate event, but sends file output to
    /// WriteNetworkLogSecondary.
    /// </summary>
    public class Network
    {
        public static event EventHandler<LogEventArgs> LogEvent;
        private static void LogOutput(string message, LogType type)
        {
            LogEventArgs args = new LogEventArgs(message, type);
            if (LogEvent != null)
            {
                LogEvent(null, args);
            }
            FileLogWriter.WriteNetworkLogSecondary(message, type);
        }
        public static void Information(string message)
        {
            LogOutput(message, LogType.Information);
        }
        public static void Detailed(string message)
        {
            LogOutput(message, LogType.Detailed);
        }
        public static void Warning(string message)
        {
            LogOutput(message, LogType.Warning);
        }
        public static void Error(string message)
        {
            LogOutput(message, LogType.Error);
        }
        public static void Debug(string message)
        {
            LogOutput(message, LogType.Debug);
        }
    }
}
namespace Norrator.Log
{
    /// <summary>
    /// Follows the same pattern, but sends file output to WriteNetworkLog rather than the secondary
    /// writer used by Network.
    /// </summary>
    public class NetworkWeb
    {
        public static event EventHandler<LogEventArgs> LogEvent;
        private static void LogOutput(string message, LogType type)
        {
            LogEventArgs args = new LogEventArgs(message, type);
            if (LogEvent != null)
            {
                LogEvent(null, args);
            }
            FileLogWriter.WriteNetworkLog(message, type);
        }
        public static void Information(string message)
        {
            LogOutput(message, LogType.Information);
        }
        public static void Detailed(string message)
        {
            LogOutput(message, LogType.Detailed);
        }
        public static void Warning(string message)
        {
            LogOutput(message, LogType.Warning);
        }
        public static void Error(string message)
        {
            LogOutput(message, LogType.Error);
        }
        public static void Debug(string message)
        {
            LogOutput(message, LogType.Debug);
        }
    }
}
namespace Norrator.Log
{
    /// <summary>
    /// Follows the same pattern and sends file output through WriteProcessLogSecondary.
    /// </summary>
    public class Process
    {
        public static event EventHandler<LogEventArgs> LogEvent;
        private static void LogOutput(string message, LogType type)
        {
            LogEventArgs args = new LogEventArgs(message, type);
            if (LogEvent != null)
            {
                LogEvent(null, args);
            }
            FileLogWriter.WriteProcessLogSecondary(message, type);
        }
        public static void Information(string message)
        {
            LogOutput(message, LogType.Information);
        }
        public static void Detailed(string message)
        {
            LogOutput(message, LogType.Detailed);
        }
        public static void Warning(string message)
        {
            LogOutput(message, LogType.Warning);
        }
        public static void Error(string message)
        {
            LogOutput(message, LogType.Error);
        }
        public static void Debug(string message)
        {
            LogOutput(message, LogType.Debug);
        }
    }
}
namespace Norrator.Log
{
    /// <summary>
    /// Follows the same pattern and sends file output through WriteProcessLog rather than the
    /// secondary writer used by Process.
    /// </summary>
    public class TaskProcess
    {
        public static event EventHandler<LogEventArgs> LogEvent;
        private static void LogOutput(string message, LogType type)
        {
            LogEventArgs args = new LogEventArgs(message, type);
            if (LogEvent != null)
            {
                LogEvent(null, args);
            }
            FileLogWriter.WriteProcessLog(message, type);
        }
        public static void Information(string message)
        {
            LogOutput(message, LogType.Information);
        }
        public static void Detailed(string message)
        {
            LogOutput(message, LogType.Detailed);
        }
        public static void Warning(string message)
        {
            LogOutput(message, LogType.Warning);
        }
        public static void Error(string message)
        {
            LogOutput(message, LogType.Error);
        }
        public static void Debug(string message)
        {
            LogOutput(message, LogType.Debug);
        }
    }
}
namespace Norrator.Log
{
    /// <summary>
    /// Carries the message text and its type to LogEvent handlers. Both are public mutable fields,
    /// so a handler that changes them affects later handlers of the same raise. It does not affect
    /// the file write, which uses the original parameters.
    /// </summary>
    public class LogEventArgs : EventArgs
    {
        public LogEventArgs(string message, LogType type)
        {
            this.Message = message;
            this.Type = type;

        }
        public string Message;
        public LogType Type;
    }
}
