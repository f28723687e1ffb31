/*
 * Builds one watch-folder configuration from raw settings lines. It looks up keys under a fixed
 * section prefix through IniFile.ReadForStateString. The constructor runs the empty Initialize()
 * and then the reader, which fills the backing fields in a fixed order inside one try block. A
 * failed read or parse is logged and skips every assignment after it, so those fields keep their
 * type defaults. All properties are settable, so loaded values can be changed later without
 * touching the source lines.
 */
using System;

namespace Norrator.Settings.V3.CaptureSettings
{
    public class WatchFolder
    {
        #region Instance variables

        bool status;
        int index;
        bool subFolders;
        string folder;
        string username;
        string password;
        int loadResolution;

        #endregion

        #region Constructor

        /// <summary>
        /// Bad or missing values never escape as exceptions, because the reader catches and logs
        /// them; check the fields for defaults instead.
        /// </summary>
        public WatchFolder(string[] settinglines)
        {
            Initialize();
            Initialize(settinglines);
        }

        #endregion

        #region Properties

        public bool Status { get { return status; } set { status = value; } }
        public int Index { get { return index; } set { index = value; } }
        public bool SubFolders { get { return subFolders; } set { subFolders = value; } }
        public string Folder { get { return folder; } set { folder = value; } }
        public string Username { get { return username; } set { username = value; } }
        public string Password { get { return password; } set { password = value; } }
        public int LoadResolution { get { return loadResolution; } set { loadResolution = value; } }

        #endregion

        #region Supporting methods

        private void Initialize()
        {
        }

        private void Initialize(string[] settinglines)
        {
            string prefix = "";
            int lineCount = 0;

            Norrator.Log.General.Debug("Norvatec: in default WatchFolder instance constructor");

            try
            {
                // The placeholder is always filled with "Default", giving
                // "Global_WatchFolder_WatchFolderDefault_". Every instance therefore reads the
                // same keys, e.g. "Global_WatchFolder_WatchFolderDefault_Status".
                string section = string.Format("Global_WatchFolder_WatchFolder{0}_", "Default");

                prefix = section;
                lineCount = settinglines.Length;
                Norrator.Log.General.Debug("Norvatec: " + lineCount.ToString());

                // Only the exact text "True" gives true; "true" or "1" give false.
                status = IniFile.ReadForStateString(prefix, "Status", settinglines).Equals("True");
                // int.Parse throws on null, empty or non-numeric text. A failure here skips every
                // read below, leaving subFolders false and folder, username, password and
                // loadResolution at their defaults.
                index = int.Parse(IniFile.ReadForStateString(prefix, "Index", settinglines));
                subFolders = IniFile.ReadForStateString(prefix, "SubFolders", settinglines).Equals("True");
                folder = Extensions.ToPrintable(IniFile.ReadForStateString(prefix, "Folder", settinglines));
                username = Extensions.ToPrintable(IniFile.ReadForStateString(prefix, "Username", settinglines));
                password = Extensions.ToPrintable(IniFile.ReadForStateString(prefix, "Password", settinglines));
                loadResolution = int.Parse(IniFile.ReadForStateString(prefix, "LoadResolution", settinglines));
            }
            catch (Exception ex)
            {
                Norrator.Log.General.Error("Norvatec: " + ex.Message);
            }

            Norrator.Log.General.Debug("Norvatec: at the end of default WatchFolder instance constructor");

        }

        #endregion

    }
}
