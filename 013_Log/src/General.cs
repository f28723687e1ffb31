/*
 * Public level methods pass each message to Log, which raises LogEvent with a null sender to any
 * subscribers and then writes it to the application log directory via FileLogWriter.
 */
namespace Norrator.Log
{
    public class General
    {
        public static event System.EventHandler<LogEventArgs> LogEvent;

        private static void Log(string log, LogType type)
        {
            var e = new LogEventArgs(log, type);
            // Subscribers see every message; the level filter applies only to the file write.
            if (LogEvent != null)
            {
                LogEvent(null, e);
            }

            FileLogWriter.WriteApplicationLogSecondary(log, type);
        }

        public static void Information(string message)
        {
            Log(message, LogType.Information);
        }

        public static void Detailed(string message)
        {
            Log(message, LogType.Detailed);
        }

        public static void Warning(string message)
        {
            Log(message, LogType.Warning);
        }

        public static void Error(string message)
        {
            Log(message, LogType.Error);
        }

        public static void Error(string message, System.Exception ex)
        {
            // Only the stack trace is appended, not the exception's message.
            Error(message + System.Environment.NewLine + ex.StackTrace);
        }

        public static void Debug(string message)
        {
            Log(message, LogType.Debug);
        }
    }
}
