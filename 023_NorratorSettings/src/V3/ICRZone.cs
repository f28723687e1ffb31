/*
 * Reads one recognition zone's rectangle and options from raw settings lines under
 * "Global_iXConnect_Recognition_Zone_{id}_". For example, id "3" reads the width from
 * "Global_iXConnect_Recognition_Zone_3_Width". All reads share one try block and run in the listed
 * order. A failed conversion is logged and leaves the remaining fields at 0, false or null, and
 * the constructor still returns normally.
 */
using System;

namespace Norrator.Settings.V3
{
    public class ICRZone
    {
        #region Instance variables

        public bool Status;
        public int X;
        public int Y;
        /// <summary>
        /// Several fields use longer key names: W comes from "Width", H from "Height",
        /// RefResolution from "ReferenceResolution" and CMetadata from "CMetaData".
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

        public ICRZone(string[] settinglines, string id)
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

            Norrator.Log.General.Debug("Norvatec: in default ICRZone instance constructor");

            try
            {
                string section = string.Format("Global_iXConnect_Recognition_Zone_{0}_", id);

                prefix = section;
                lineCount = settinglines.Length;
                Norrator.Log.General.Debug("Norvatec: " + lineCount.ToString());

                // Only the exact text "True" enables the zone.
                Status = IniFile.ReadForStateString(prefix, "Status", settinglines).Equals("True");
                // Height is the first integer read, so a bad value here leaves every field except
                // Status at its default.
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
                // ToPrintable is applied only to this string field; the numeric keys go straight
                // to Convert.ToInt32.
                CMetadata = Extensions.ToPrintable(IniFile.ReadForStateString(prefix, "CMetaData", settinglines));
            }
            catch (Exception ex)
            {
                Norrator.Log.General.Error("Norvatec: " + ex.Message);
            }

            Norrator.Log.General.Debug("Norvatec: at the end of default ICRZone instance constructor");
        }

        #endregion

    }
}
