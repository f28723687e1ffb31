/*
 * Reads two settings from the section keyed by Iniciales.ABC with the suffix "1". Status is true
 * only when the stored value equals Settings.TAGS.SStatus, and Type is read as an integer. The
 * constructor loads at once, and any exception is logged and leaves the remaining fields at false
 * or 0.
 */
using System;
using Norrator.Settings.V3;

namespace Norrator.Settings.V3
{
    public class ABC
    {
        public Boolean Status;

        public int Type;

        public ABC(String[] settinglines)
        {
            InitializeAtrib();

            LoadSettings(settinglines);
        }

        private void InitializeAtrib()
        {
        }

        private void LoadSettings(string[] fileContent)
        {
            Log.General.Debug("");

            string Tag = null;
            int TagIndex = 0;

            try
            {
                Tag = String.Format("{0}1", Iniciales.ABC);

                TagIndex = ((string[])fileContent).Length;

                Log.General.Debug("CEI: " + TagIndex);


                Status = Tools.GetTagValue(Tag, TAGS.EStatus, ((string[])fileContent)).Equals(Settings.TAGS.SStatus);
                // Convert.ToInt32 returns 0 for a null value and throws on non-numeric text.
                Type = Convert.ToInt32(Tools.GetTagValue(Tag, TAGS.EBarcodeType, ((string[])fileContent)));


            }
            catch (Exception Exc)
            {
                Log.General.Error("CEI: " + Exc.Message);
            }

            Log.General.Debug("");

        }
    }
}
