using Microsoft.Exchange.WebServices.Data;
using Norrator.Log;

namespace Norrator.Exchange.Listeners
{
    /// <summary>
    /// Writes the Exchange service's request trace to the application log at debug level.
    /// </summary>
    public class LogTraceListener : ITraceListener
    {
        public void Trace(string traceType, string traceMessage)
        {
            General.Debug(traceType + ": " + traceMessage);
        }
    }
}
