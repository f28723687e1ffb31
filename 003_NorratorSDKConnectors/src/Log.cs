/*
 * Forwards messages at five levels, unchanged, to the matching methods of Norrator.Log.Process, so
 * connector code can log through this namespace alone.
 */
using Norrator.Log;

namespace Norrator.SDK.Connectors
{
  public class Log
  {
    public static void Error(string message)
    {
      Norrator.Log.Process.Error(message);
    }

    public static void Warning(string message)
    {
      Norrator.Log.Process.Warning(message);
    }

    public static void Information(string message)
    {
      Norrator.Log.Process.Information(message);
    }

    public static void Detailed(string message)
    {
      Norrator.Log.Process.Detailed(message);
    }

    public static void Debug(string message)
    {
      Norrator.Log.Process.Debug(message);
    }
  }
}
