/*
 * Reads the unnumbered OCRDigiConsole section into two flags and five integers through
 * IniFile.ReadForStateString. The constructor calls an empty Init and then Read, and Read logs any
 * error instead of rethrowing it.
 */
using System;

namespace Norrator.Settings.V3
{
    /// <summary>
    /// Norrator3 Settings OCRDigiConsole class
    /// </summary>
    public class OCRDigiConsole
    {
        public bool Status;
        public bool AutoOrient;
        public int Langs;
        public int PageLayouts;
        public int FormatLevel;
        public int FixedFont;
        public int FixedFontSize;

        public OCRDigiConsole(string[] settinglines)
        {
            Init();
            Read(settinglines);
        }

        private void Init()
        {
        }

        private void Read(string[] lines)
        {
            Log.General.Debug("");
            try
            {
                string section = string.Format("Section{0}", "OCRDigiConsole");
                Log.General.Debug("Number of lines: " + lines.Length);
                // Keys are assigned in this order, not in field order. For example, a
                // Convert.ToInt32 failure on FormatLevel leaves Langs, Status, PageLayouts,
                // FixedFont and FixedFontSize unread at their defaults.
                AutoOrient = IniFile.ReadForStateString(section, "AutoOrient", lines).Equals("true");
                FormatLevel = Convert.ToInt32(IniFile.ReadForStateString(section, "FormatLevel", lines));
                Langs = Convert.ToInt32(IniFile.ReadForStateString(section, "Langs", lines));
                Status = IniFile.ReadForStateString(section, "Status", lines).Equals("true");
                PageLayouts = Convert.ToInt32(IniFile.ReadForStateString(section, "PageLayouts", lines));
                // FixedFont is stored as a number; empty text for it throws FormatException rather
                // than giving 0.
                FixedFont = Convert.ToInt32(IniFile.ReadForStateString(section, "FixedFont", lines));
                FixedFontSize = Convert.ToInt32(IniFile.ReadForStateString(section, "FixedFontSize", lines));
            }
            catch (Exception ex)
            {
                Log.General.Error("Exception at reading - " + ex.Message);
            }
            Log.General.Debug("");
        }
    }
}
