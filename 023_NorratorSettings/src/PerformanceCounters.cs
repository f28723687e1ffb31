namespace Norrator.Settings
{
    /// <summary>
    /// Holder of the server's performance counters (MyData.PerformanceCounters); no member is used yet.
    /// </summary>
    public class PerformanceCounters
    {
    }
}
