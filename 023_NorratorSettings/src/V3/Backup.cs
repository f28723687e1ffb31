/*
 * Loads a backup section: two flags are compared against Settings.TAGS.SStatus, and three text
 * values are passed through Base64.DecodeFrom64 before being stored. Loading runs from the
 * constructor. An exception at any step is logged and leaves that field and every later one at its
 * default.
 */
using System;
using Base64 = TiBran_Framework.Base64;
using Norrator.Settings.V3;

namespace Norrator.Settings.V3
{
    public class Backup
    {
        public Boolean Status;

        public Boolean Overwrite;

        public String Username;

        public String Password;

        public String Path;

        public Backup(String[] settinglines)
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
                Tag = String.Format("{0}1", Iniciales.BACKUP);

                // A null fileContent throws here before any field is set, so every field keeps its
                // default of false or null.
                TagIndex = ((string[])fileContent).Length;

                Log.General.Debug("CEI: " + TagIndex);


                Status = Tools.GetTagValue(Tag, TAGS.EStatus, ((string[])fileContent)).Equals(Settings.TAGS.SStatus);
                Overwrite = Tools.GetTagValue(Tag, TAGS.EBackupOverwrite, ((string[])fileContent)).Equals(Settings.TAGS.SStatus);
                // Username, Password and Path are decoded in that order, so a failure while
                // decoding Username leaves all three null.
                Username = Base64.DecodeFrom64(Tools.GetTagValue(Tag, TAGS.EUsername, ((string[])fileContent)));
                Password = Base64.DecodeFrom64(Tools.GetTagValue(Tag, TAGS.EPassword, ((string[])fileContent)));
                Path = Base64.DecodeFrom64(Tools.GetTagValue(Tag, TAGS.EBackupPath, ((string[])fileContent)));
            }
            catch (Exception Exc)
            {
                Log.General.Error("CEI: " + Exc.Message);
            }

            Log.General.Debug("");

        }
    }
}
