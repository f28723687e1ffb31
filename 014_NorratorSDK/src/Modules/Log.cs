/*
 * Forwards messages at five levels, from Error down to Debug, to the matching static methods of
 * the core log process unchanged, so module code needs only this SDK class to write log entries.
 */
using LogProcess = Norrator.Log.Process;

namespace Norrator.SDK.Modules
{
    public class Log
    {
        public static void Error(string message)
        {
            LogProcess.Error(message);
        }

        public static void Warning(string message)
        {
            LogProcess.Warning(message);
        }

        public static void Information(string message)
        {
            LogProcess.Information(message);
        }

        public static void Detailed(string message)
        {
            LogProcess.Detailed(message);
        }

        public static void Debug(string message)
        {
            LogProcess.Debug(message);
        }
    }
}
