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

            // The data folders the parts write to (the logs among them).
            Norrator.Settings.DataLocation.CheckLocations();

            Norrator.Log.General.Information("Back end started");

            // The settings database: SQLite or SQL Server as the registry says, created or upgraded.
            try
            {
                Norrator.Settings.MyData.settingsManager.OpenAndUpdate();
                Norrator.Log.General.Information("Settings database open");
            }
            catch (Exception ex)
            {
                Norrator.Log.General.Error("Settings database: could not be opened: " + ex.Message);
            }

            // The licence (with its update allowance and volume), loaded through 011's Data, and the installed updates.
            Norrator.Core.Data.LoadLicense();
            Norrator.License.License license = Norrator.Core.Data.ApplicationLicense;
            if (Norrator.Core.Data.LicenseLoadError)
                Norrator.Log.General.Error("Licence: the stored licence could not be read");
            else
                Norrator.Log.General.Information(license == null
                    ? "Licence: none stored, running unlicensed"
                    : string.Format("Licence: serial {0}, factory trial {1}, NFR {2}, {3}", license.Serial, license.FactoryTrial, license.NFR,
                        license.TimeLimited ? "runs out " + license.RegisterDate.AddDays(license.LimitDays).ToString("yyyy-MM-dd HH:mm:ss") : "not time-limited"));
            try
            {
                Norrator.Core.Data.LoadInstalledUpdates();
            }
            catch (Exception ex)
            {
                Norrator.Log.General.Error("Installed updates: could not be read: " + ex.Message);
            }

            // The events watcher over the log files and the sessions checker over the settings database.
            Norrator.Core.Events.Events.Start();
            Norrator.Core.Data.SessionChecker.Start();
            Console.WriteLine("Back end started; Ctrl+C or end of input stops it.");
            stop.WaitOne();
            Norrator.Core.Data.SessionChecker.Stop();
            Norrator.Core.Events.Events.Stop();
            Norrator.Settings.MyData.settingsManager.CloseConnection();
            Norrator.Log.General.Information("Back end stopped");
            Console.WriteLine("Back end stopped.");
            return 0;
        }
    }
}
