/*
 * Wraps one static Appender shared by every caller in the process, and defines the numeric output
 * format codes. Init comes before Append and Unload at the end; GetLastError reads the appender's
 * last error.
 */
using System;
using Norrator.Core;

namespace Norrator.SDK.Connectors
{
  public class Process
  {
    public class Appender
    {
      static Norrator.Core.Processing.Appender appender = new Norrator.Core.Processing.Appender();
      /// <summary>
      /// The default of 200 matches the resolution Workflow.GetRasterizeResolution gives for a null
      /// workflow.
      /// </summary>
      public static bool Init(int rasterResolution = 200)
      {
        return appender.Init(rasterResolution);
      }

      public static bool Append(string source, string append)
      {
        return appender.Append(source, append);
      }

      public static void Unload()
      {
        appender.Unload();
      }

      public static String GetLastError()
      {
        return appender.LastError;
      }
    }
  }

  /// <summary>
  /// ODT keeps 2, the code the settings store it under; PDFA has a number of its own.
  /// </summary>
  public enum OutputFormat
  {
    PDF = 1,
    PDFA = 12,
    TIFF = 3,
    JPEG = 4,
    WORDX = 9,
    EXCEL = 8,
    XPS = 7,
    ODT = 2,
    DOC = 5,
    ORIGINAL = 0,
    RTF = 6,
    PPTX = 11,
    XLS = 10
  };
}
