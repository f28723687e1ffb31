/*
 * Reads one numbered zone section from the settings lines into integer fields, two flags and a
 * metadata string. The constructor runs an empty Init and then Read. Read builds the section name
 * from the id, parses each key in turn, and logs any exception without rethrowing it.
 */
using System;

namespace Norrator.Settings.V3
{
    /// <summary>
    /// Norrator3 Settings OCRZone class
    /// </summary>
    public class OCRZone
    {
        public bool Status;
        public int X;
        public int Y;
        public int W;
        public int H;
        public int Method;
        public int Module;
        public int Filter;
        public int Type;
        public bool Manual;
        public int RefResolution;
        public string CMetadata;

        public OCRZone(string[] settinglines, string id)
        {
            Init();
            Read(settinglines, id);
        }

        private void Init()
        {
        }

        private void Read(string[] lines, string id)
        {
            Log.General.Debug("");
            try
            {
                // For id "1" the section is "SectionOCRZone1".
                string section = string.Format("Section{0}{1}", "OCRZone", id);
                Log.General.Debug("Number of lines: " + lines.Length);
                Status = IniFile.ReadForStateString(section, "Status", lines).Equals("true");
                // Integer keys are parsed through Convert.ToInt32 in the order written here. One
                // unparsable value stops the read, so every later field, down to Manual and
                // CMetadata, keeps its default of 0, false or null.
                H = Convert.ToInt32(IniFile.ReadForStateString(section, "H", lines));
                RefResolution = Convert.ToInt32(IniFile.ReadForStateString(section, "RefResolution", lines));
                Type = Convert.ToInt32(IniFile.ReadForStateString(section, "Type", lines));
                W = Convert.ToInt32(IniFile.ReadForStateString(section, "W", lines));
                X = Convert.ToInt32(IniFile.ReadForStateString(section, "X", lines));
                Y = Convert.ToInt32(IniFile.ReadForStateString(section, "Y", lines));
                Method = Convert.ToInt32(IniFile.ReadForStateString(section, "Method", lines));
                Module = Convert.ToInt32(IniFile.ReadForStateString(section, "Module", lines));
                Filter = Convert.ToInt32(IniFile.ReadForStateString(section, "Filter", lines));
                // Manual, like Status, is true only for the exact lower-case text "true".
                Manual = IniFile.ReadForStateString(section, "Manual", lines).Equals("true");
                CMetadata = Extensions.ToPrintable(IniFile.ReadForStateString(section, "CMetadata", lines));
            }
            catch (Exception ex)
            {
                Log.General.Error("Exception at reading - " + ex.Message);
            }
            Log.General.Debug("");
        }
    }
}
