/*
 * Reads one connector entry, either a file or a cabinet connector, from raw settings lines. The id
 * is stored first. The flag then chooses the section prefix, and the keys are read inside a try
 * block that logs failures and leaves unread fields at their defaults.
 */
using System;

namespace Norrator.Settings.V3
{
    public partial class Connector
    {
        #region Public Fields

        public string Id;
        public bool Enabled;
        public bool Version;
        public string Description;
        public string GUID;

        #endregion

        #region Constructor

        public Connector(string[] settinglines, string id, bool picklist = false)
        {
            // picklist is handed on as the reader's cabinet flag, which picks the section and
            // whether Version is read.
            Initialize(id);
            Initialize(settinglines, id, picklist);
        }

        #endregion

        #region Supporting methods

        private void Initialize(string id)
        {
            Id = id;
        }

        private void Initialize(string[] settinglines, string id, bool cabinet)
        {
            string prefix = "";
            int lineCount = 0;

            Norrator.Log.General.Debug("Norvatec: in default Connector instance constructor");

            try
            {
                // For example, id "2" gives "Global_Connector_File_2_", or
                // "Global_Connector_Cabinet_2_" with the flag set.
                string section = string.Format("Global_Connector_{0}_{1}_", cabinet ? "Cabinet" : "File", id);

                prefix = section;
                lineCount = settinglines.Length;
                Norrator.Log.General.Debug("Norvatec: " + lineCount.ToString());
                // Enabled is filled from the "Status" key; only the exact text "True" counts as
                // true.
                Enabled = IniFile.ReadForStateString(prefix, "Status", settinglines).Equals("True");
                // Cabinet connectors skip the Version key, so Version stays false for them.
                if (!cabinet)
                {
                    Version = IniFile.ReadForStateString(prefix, "Version", settinglines).Equals("True");
                }
                Description = Extensions.ToPrintable(IniFile.ReadForStateString(prefix, "Description", settinglines));
                GUID = Extensions.ToPrintable(IniFile.ReadForStateString(prefix, "Guid", settinglines));

            }
            catch (Exception ex)
            {
                Norrator.Log.General.Error("Norvatec: " + ex.Message);
            }

            Norrator.Log.General.Debug("Norvatec: at the end of default Connector instance constructor");
        }

        #endregion

    }
}
