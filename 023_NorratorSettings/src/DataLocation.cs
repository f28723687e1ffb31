using System;
using System.IO;

namespace Norrator.Settings
{
    public class DataLocation
    {
        /// <summary>
        /// Examines the various directories that need to be accessed by Norrator and creates them if need be.
        /// </summary>
        public static void CheckLocations()
        {
            Log.General.Debug("Checking for application directories");
            String dir = default(string);
            // Each directory is handled on its own, so one failure does not stop the rest from
            // being created.
            foreach (String directory in Naming.Path.Directories)
            {
                dir = directory;
                try
                {
                    if (!Directory.Exists(dir))
                        Directory.CreateDirectory(dir);
                }
                catch (Exception ex)
                {
                    Log.General.Error(string.Format("Error: Unable to find or create the directory '{0}' due to {1}", dir, ex.Message));
                }
            }
        }
    }
}
