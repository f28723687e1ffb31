namespace Norrator
{
    /// <summary>
    /// Date and time formats of the log files and log lines.
    /// </summary>
    internal class Strings
    {
        /// <summary>
        /// The date in a log file name: one file per day.
        /// </summary>
        internal const string DateFormatFile = "yyyyMMdd";

        /// <summary>
        /// The time stamp at the start of a log line.
        /// </summary>
        internal const string DateFormatLog = "yyyy-MM-dd HH:mm:ss.fff";

        /// <summary>
        /// The creation time added to the name of a log file that was moved aside.
        /// </summary>
        internal const string TieFormat = "HHmmss";

        /// <summary>
        /// The milliseconds added when a moved-aside name is taken already.
        /// </summary>
        internal const string Time = "fff";
    }
}
