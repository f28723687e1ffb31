/*
 * Fills the same twelve zone fields as ICRZone, from the same
 * "Global_iXConnect_Recognition_Zone_{id}_" section and keys. Two instances, one of each class,
 * built from the same lines and id therefore hold identical values. Reads run in one try block in
 * the listed order. The first failed conversion is logged and leaves the later fields at 0, false
 * or null, and the constructor still returns normally.
 */
using System;

namespace Norrator.Settings.V3
{
    public class MICRZone
    {
        #region Instance variables

        public bool Status;
        public int X;
        public int Y;
        /// <summary>
        /// W and H hold the "Width" and "Height" keys, and RefResolution holds
        /// "ReferenceResolution".
        /// </summary>
        public int W;
        public int H;
        public int Method;
        public int Module;
        public int Filter;
        public int Type;
        public bool Manual;
        public int RefResolution;
        public string CMetadata;

        #endregion

        #region Constructor

        public MICRZone(string[] settinglines, string id)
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

            Norrator.Log.General.Debug("Norvatec: in default MICRZone instance constructor");

            try
            {
                // For example, id "1" reads the X position from
                // "Global_iXConnect_Recognition_Zone_1_X".
                string section = string.Format("Global_iXConnect_Recognition_Zone_{0}_", id);

                prefix = section;
                lineCount = settinglines.Length;
                Norrator.Log.General.Debug("Norvatec: " + lineCount.ToString());

                Status = IniFile.ReadForStateString(prefix, "Status", settinglines).Equals("True");
                // Height is the first integer converted, so a non-numeric value here leaves every
                // field except Status unset.
                H = System.Convert.ToInt32(IniFile.ReadForStateString(prefix, "Height", settinglines));
                RefResolution = System.Convert.ToInt32(IniFile.ReadForStateString(prefix, "ReferenceResolution", settinglines));
                Type = System.Convert.ToInt32(IniFile.ReadForStateString(prefix, "Type", settinglines));
                W = System.Convert.ToInt32(IniFile.ReadForStateString(prefix, "Width", settinglines));
                X = System.Convert.ToInt32(IniFile.ReadForStateString(prefix, "X", settinglines));
                Y = System.Convert.ToInt32(IniFile.ReadForStateString(prefix, "Y", settinglines));
                Method = System.Convert.ToInt32(IniFile.ReadForStateString(prefix, "Method", settinglines));
                Module = System.Convert.ToInt32(IniFile.ReadForStateString(prefix, "Module", settinglines));
                Filter = System.Convert.ToInt32(IniFile.ReadForStateString(prefix, "Filter", settinglines));
                Manual = IniFile.ReadForStateString(prefix, "Manual", settinglines).Equals("True");
                // The key is spelled "CMetaData", unlike the CMetadata field, and its text passes
                // through ToPrintable.
                CMetadata = Extensions.ToPrintable(IniFile.ReadForStateString(prefix, "CMetaData", settinglines));
            }
            catch (Exception ex)
            {
                Norrator.Log.General.Error("Norvatec: " + ex.Message);
            }

            Norrator.Log.General.Debug("Norvatec: at the end of default MICRZone instance constructor");
        }

        #endregion

    }
}
