/*
 * Reads the single, unnumbered OCR section of the settings lines into public fields through
 * IniFile.ReadForStateString; the constructor calls an empty Init and then Read. Flags are
 * compared with the exact text "true", numbers go through Convert.ToInt32 and the language list
 * goes through Extensions.ToPrintable. Read logs a failure and does not rethrow it.
 */
using System;

namespace Norrator.Settings.V3
{
    /// <summary>
    /// Norrator3 Settings OCR class
    /// </summary>
    public class OCR
    {
        public bool Converted;
        public bool Status;
        public bool AutoOrient;
        public bool Checking;
        public bool Correction;
        public bool FaxMode;
        public bool AutoLanguage;
        public string Langs;
        public int FormatLevel;
        public bool NativeFormat;
        public int LangAlphabet;

        public OCR(string[] settinglines)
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
                string section = string.Format("Section{0}", "OCR");
                // A null lines array throws here, inside the try, so every field keeps its default
                // and only an error is logged.
                Log.General.Debug("Number of lines: " + lines.Length);
                AutoLanguage = IniFile.ReadForStateString(section, "AutoLanguage", lines).Equals("true");
                AutoOrient = IniFile.ReadForStateString(section, "AutoOrient", lines).Equals("true");
                Checking = IniFile.ReadForStateString(section, "Checking", lines).Equals("true");
                Converted = IniFile.ReadForStateString(section, "Converted", lines).Equals("true");
                Correction = IniFile.ReadForStateString(section, "Correction", lines).Equals("true");
                FaxMode = IniFile.ReadForStateString(section, "FaxMode", lines).Equals("true");
                // Convert.ToInt32 turns a null value into 0 but throws on empty or non-numeric
                // text. The catch then leaves this field, and every field read after it
                // (LangAlphabet, Langs, NativeFormat, Status), at false, 0 or null.
                FormatLevel = Convert.ToInt32(IniFile.ReadForStateString(section, "FormatLevel", lines));
                LangAlphabet = Convert.ToInt32(IniFile.ReadForStateString(section, "LangAlphabet", lines));
                Langs = Extensions.ToPrintable(IniFile.ReadForStateString(section, "Langs", lines));
                NativeFormat = IniFile.ReadForStateString(section, "NativeFormat", lines).Equals("true");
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
