using System;
using System.Threading;

namespace Backend
{
    /// <summary>
    /// The back end's start: creates the parts' real classes, sets them going, waits until it is
    /// stopped (Ctrl+C or end of input) and stops them.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            new Thread(() => { while (Console.In.ReadLine() != null) { } stop.Set(); }) { IsBackground = true }.Start();

            // The data folders the parts write to (the logs among them), as the settings part's
            // DataLocation.CheckLocations makes them.
            foreach (string directory in Norrator.Naming.Path.Directories)
            {
                System.IO.Directory.CreateDirectory(directory);
            }

            Norrator.Log.General.Information("Back end started");
            Console.WriteLine("Back end started; Ctrl+C or end of input stops it.");
            stop.WaitOne();
            Norrator.Log.General.Information("Back end stopped");
            Console.WriteLine("Back end stopped.");
            return 0;
        }
    }
}
