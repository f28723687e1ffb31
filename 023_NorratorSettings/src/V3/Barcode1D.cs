/*
 * Loads one barcode definition, chosen by id, from the line-based settings. It reads flags for
 * status, job separation, job splitting and page removal, an integer code, and decoded text for
 * type, metadata and a regular expression. LoadSettings is private and is called only from the
 * constructor, so reading changed settings needs a new object.
 */
using System;
using Base64 = TiBran_Framework.Base64;
using Norrator.Settings.V3;

namespace Norrator.Settings.V3
{
    public class Barcode1D
    {
        public Boolean Status;


        public Int32 Code;

        public String Type;

        public String Metadata;

        public String RegExp;

        public Boolean JobSeparator;

        public Boolean JobSplitting;

        public Boolean RemovePage;

        public Barcode1D(String[] settinglines, String id)
        {
            InitializeAtrib();

            LoadSettings(settinglines, id);
        }

        private void InitializeAtrib()
        {
        }

        private void LoadSettings(string[] fileContent, String id)
        {
            Log.General.Debug("");

            string Tag = null;
            int TagIndex = 0;

            try
            {
                // The section key is Iniciales.BARCODE joined to TAGS.EBarcode1D, followed by the
                // id text, so each id selects its own section. An id of "2" gives that prefix
                // followed by "2".
                Tag = String.Format("{0}{1}", Iniciales.BARCODE + TAGS.EBarcode1D, id);

                TagIndex = ((string[])fileContent).Length;

                Log.General.Debug("CEI: " + TagIndex);


                Status = Tools.GetTagValue(Tag, TAGS.EStatus, ((string[])fileContent)).Equals(Settings.TAGS.SStatus);
                // Convert.ToInt32 gives 0 for a null value. It throws on non-numeric text, which
                // stops loading before the decoded text fields and flags that follow.
                Code = Convert.ToInt32(Tools.GetTagValue(Tag, TAGS.EBarcodeCode, ((string[])fileContent)));
                Type = Base64.DecodeFrom64(Tools.GetTagValue(Tag, TAGS.EBarcodeType, ((string[])fileContent)));
                Metadata = Base64.DecodeFrom64(Tools.GetTagValue(Tag, TAGS.EBarcodeMetadata, ((string[])fileContent)));
                RegExp = Base64.DecodeFrom64(Tools.GetTagValue(Tag, TAGS.EBarcodeRegExp, ((string[])fileContent)));
                JobSeparator = Tools.GetTagValue(Tag, TAGS.EBarcodeJobSeparator, ((string[])fileContent)).Equals(Settings.TAGS.SStatus);
                JobSplitting = Tools.GetTagValue(Tag, TAGS.EBarcodeJobSplitting, ((string[])fileContent)).Equals(Settings.TAGS.SStatus);
                RemovePage = Tools.GetTagValue(Tag, TAGS.EBarcodeRemovePage, ((string[])fileContent)).Equals(Settings.TAGS.SStatus);
            }
            catch (Exception Exc)
            {
                Log.General.Error("CEI: " + Exc.Message);
            }

            Log.General.Debug("");

        }
    }
}
