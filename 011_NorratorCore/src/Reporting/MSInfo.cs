using System.Diagnostics;
using Norrator.Settings;
using Norrator.Log;
using System.IO;

namespace Norrator.Core.Reporting
{
    /// <summary>
    /// Writes a system information report by running msinfo32 and waiting for it to finish.
    /// </summary>
    public class MSInfo
    {
        public static void GenerateReport(string fullpath)
        {
            System.Diagnostics.Process p = new System.Diagnostics.Process
            {
                StartInfo = new ProcessStartInfo 
                { 
                    UseShellExecute = false, 
                    FileName = "msinfo32.exe", 
                    CreateNoWindow = true 
                },
                EnableRaisingEvents = true
            };

            // The path is quoted in the arguments, so a path that contains spaces stays a single
            // argument. A suffix from StringLookup is appended after
            // it.
            p.StartInfo.Arguments = "/nfo \"" + fullpath + "\"" + StringLookup.Lookup(1454278700);
            p.StartInfo.WorkingDirectory = Path.GetDirectoryName(fullpath);

            // This call blocks the caller until msinfo32 exits.
            p.Start();
            p.WaitForExit();
            p.Close();
        }
    }
}
