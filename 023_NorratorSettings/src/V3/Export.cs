/*
 * Reads export options for one id from raw settings lines. It uses the same
 * "Global_Connector_File_{id}_" section as a non-cabinet Connector, so for a given id both objects
 * read the same Status and Description keys. Keys are read in alphabetical order inside one try
 * block. Any failure is logged and skips the remaining reads, and the constructor still returns
 * normally.
 */
using System;

namespace Norrator.Settings.V3
{
    public class Export
    {
        #region Public Fields

        public bool Status;
        public string Description;
        /// <summary>
        /// Format is the only numeric field in this class and is parsed with Convert.ToInt32.
        /// </summary>
        public int Format;
        public bool Append;
        public string Data;
        public string Username;
        public string Password;
        public string Path;
        /// <summary>
        /// Unicode and UTF8 come from two separate keys and are stored as independent flags.
        /// </summary>
        public bool Unicode;
        public bool UTF8;

        #endregion

        #region Constructor

        public Export(string[] settinglines, string id)
        {
            Initialize();
            Initialize(settinglines, id);
        }

        #endregion

        #region Supporting methods

        private void Initialize()
        {
        }

        private void Initialize(string[] settinglines, string id)
        {
            string prefix = "";
            int lineCount = 0;

            Norrator.Log.General.Debug("Norvatec: in default Export instance constructor");

            try
            {
                // For example, id "5" makes the Path value come from the key
                // "Global_Connector_File_5_Path".
                string section = string.Format("Global_Connector_File_{0}_", id);

                prefix = section;
                lineCount = settinglines.Length;
                Norrator.Log.General.Debug("Norvatec: " + lineCount.ToString());
                Append = IniFile.ReadForStateString(prefix, "Append", settinglines).Equals("True");
                Data = Extensions.ToPrintable(IniFile.ReadForStateString(prefix, "Data", settinglines));
                Description = Extensions.ToPrintable(IniFile.ReadForStateString(prefix, "Description", settinglines));
                // If this conversion throws, only Append, Data and Description have been set.
                // Password, Path, Status, Unicode, Username and UTF8 keep their defaults of null
                // or false.
                Format = System.Convert.ToInt32(IniFile.ReadForStateString(prefix, "Format", settinglines));
                Password = Extensions.ToPrintable(IniFile.ReadForStateString(prefix, "Password", settinglines));
                Path = Extensions.ToPrintable(IniFile.ReadForStateString(prefix, "Path", settinglines));
                Status = IniFile.ReadForStateString(prefix, "Status", settinglines).Equals("True");
                Unicode = IniFile.ReadForStateString(prefix, "Unicode", settinglines).Equals("True");
                Username = Extensions.ToPrintable(IniFile.ReadForStateString(prefix, "Username", settinglines));
                UTF8 = IniFile.ReadForStateString(prefix, "UTF8", settinglines).Equals("True");
            }
            catch (Exception ex)
            {
                Norrator.Log.General.Error("Norvatec: " + ex.Message);
            }

            Norrator.Log.General.Debug("Norvatec: at the end of default Export instance constructor");
        }

        #endregion
    }
}
