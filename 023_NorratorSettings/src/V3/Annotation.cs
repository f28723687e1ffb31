/*
 * Loads three on/off flags from the section keyed by Iniciales.ANNOTATION with the suffix "1".
 * Each flag is true only when its stored text equals Settings.TAGS.SStatus under ordinal string
 * comparison.
 */
using System;
using Norrator.Settings.V3;

namespace Norrator.Settings.V3
{
    public class Annotation
    {
        public Boolean Status;

        public Boolean OnlyFirstPage;

        public Boolean Metafile;

        public Annotation(String[] settinglines)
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
                Tag = String.Format("{0}1", Iniciales.ANNOTATION);

                TagIndex = ((string[])fileContent).Length;

                Log.General.Debug("CEI: " + TagIndex);


                Status = Tools.GetTagValue(Tag, TAGS.EStatus, ((string[])fileContent)).Equals(Settings.TAGS.SStatus);
                OnlyFirstPage = Tools.GetTagValue(Tag, TAGS.EAnnotationOnlyFirstPage, ((string[])fileContent)).Equals(Settings.TAGS.SStatus);
                Metafile = Tools.GetTagValue(Tag, TAGS.EAnnotationStampToMetaFile, ((string[])fileContent)).Equals(Settings.TAGS.SStatus);
            }
            catch (Exception Exc)
            {
                // A failed lookup ends loading with only this log line. Flags assigned before the
                // failure keep their values and the rest stay false.
                Log.General.Error("CEI: " + Exc.Message);
            }

            Log.General.Debug("");

        }
    }
}
