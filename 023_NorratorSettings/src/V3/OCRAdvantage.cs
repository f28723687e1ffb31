/*
 * Reads the unnumbered OCRAdvantage section into three flags and an integer Langs value. The
 * constructor runs an empty Init and then Read, which logs any exception and swallows it.
 */
using System;

namespace Norrator.Settings.V3
{
    /// <summary>
    /// Norrator3 Settings OCRAdvantage class
    /// </summary>
    public class OCRAdvantage
    {
        public bool Status;
        public bool AutoOrient;
        public bool Checking;
        public int Langs;

        public OCRAdvantage(string[] settinglines)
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
                string section = string.Format("Section{0}", "OCRAdvantage");
                Log.General.Debug("Number of lines: " + lines.Length);
                AutoOrient = IniFile.ReadForStateString(section, "AutoOrient", lines).Equals("true");
                Checking = IniFile.ReadForStateString(section, "Checking", lines).Equals("true");
                // Here Langs is parsed as an integer, unlike the string Langs of the OCR section.
                // If parsing throws, Status below is never read and stays false.
                Langs = Convert.ToInt32(IniFile.ReadForStateString(section, "Langs", lines));
                Status = IniFile.ReadForStateString(section, "Status", lines).Equals("true");
            }
            catch (Exception ex)
            {
                Log.General.Error("Exception at reading - " + ex.Message);
            }
            Log.General.Debug("");
        }
    }
}
