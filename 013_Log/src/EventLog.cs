namespace Norrator.Log
{
    /// <summary>
    /// Names used when the application writes to the event log.
    /// </summary>
    public class EventLog
    {
        /// <summary>
        /// The application name the events are written under.
        /// </summary>
        public const string ApplicationName = Naming.Application.ApplicationName;
    }
}
