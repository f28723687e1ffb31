/*
 * Loads one barcode definition chosen by id: type, data, code, the integers X, Y, W and H,
 * alignment, colours, a reference resolution and a page expression. Integer values go through
 * Convert.ToInt32, text values through Base64.DecodeFrom64, and flags are compared with
 * Settings.TAGS.SStatus. All of it runs from the constructor inside one try block.
 */
using System;
using Base64 = TiBran_Framework.Base64;
using Norrator.Settings.V3;

namespace Norrator.Settings.V3
{
    public class BarcodeW
    {
        public Boolean Status;


        public Int32 Code;

        public String Type;

        public String Data;

        public Int32 X;

        public Int32 Y;

        public Int32 W;

        public Int32 H;

        public Int32 Alignment;

        public Boolean PrintData;

        public Boolean UseColors;

        public String BarColor;

        public String SpaceColor;

        public Int32 RefResolution;

        public String PageExpression;

        public BarcodeW(String[] settinglines, String id)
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
                // The section key puts TAGS.EBarcodeW between the BARCODE prefix and the id. The
                // same constant is also the key read for W below.
                Tag = String.Format("{0}{1}", Iniciales.BARCODE + TAGS.EBarcodeW, id);

                TagIndex = ((string[])fileContent).Length;

                Log.General.Debug("CEI: " + TagIndex);


                Status = Tools.GetTagValue(Tag, TAGS.EStatus, ((string[])fileContent)).Equals(Settings.TAGS.SStatus);
                // After Status, fields are read in alphabetical order rather than declaration
                // order. A non-numeric H therefore leaves Alignment, BarColor, Code and Data set,
                // but H and everything after it at their defaults.
                Alignment = Convert.ToInt32(Tools.GetTagValue(Tag, TAGS.EBarcodeAlignment, ((string[])fileContent)));
                BarColor = Base64.DecodeFrom64(Tools.GetTagValue(Tag, TAGS.EBarcodeBarColor, ((string[])fileContent)));
                Code = Convert.ToInt32(Tools.GetTagValue(Tag, TAGS.EBarcodeCode, ((string[])fileContent)));
                Data = Base64.DecodeFrom64(Tools.GetTagValue(Tag, TAGS.EBarcodeData, ((string[])fileContent)));
                H = Convert.ToInt32(Tools.GetTagValue(Tag, TAGS.EBarcodeH, ((string[])fileContent)));
                PageExpression = Base64.DecodeFrom64(Tools.GetTagValue(Tag, TAGS.EBarcodePageExpression, ((string[])fileContent)));
                PrintData = Tools.GetTagValue(Tag, TAGS.EBarcodePrintData, ((string[])fileContent)).Equals(Settings.TAGS.SStatus);
                // RefResolution is 0 when its stored value is null, since Convert.ToInt32 maps a
                // null string to 0 without throwing.
                RefResolution = Convert.ToInt32(Tools.GetTagValue(Tag, TAGS.EBarcodeRefResolution, ((string[])fileContent)));
                SpaceColor = Base64.DecodeFrom64(Tools.GetTagValue(Tag, TAGS.EBarcodeSpaceColor, ((string[])fileContent)));
                Type = Base64.DecodeFrom64(Tools.GetTagValue(Tag, TAGS.EBarcodeType, ((string[])fileContent)));
                UseColors = Tools.GetTagValue(Tag, TAGS.EBarcodeUseColors, ((string[])fileContent)).Equals(Settings.TAGS.SStatus);
                W = Convert.ToInt32(Tools.GetTagValue(Tag, TAGS.EBarcodeW, ((string[])fileContent)));
                X = Convert.ToInt32(Tools.GetTagValue(Tag, TAGS.EBarcodeX, ((string[])fileContent)));
                Y = Convert.ToInt32(Tools.GetTagValue(Tag, TAGS.EBarcodeY, ((string[])fileContent)));


            }
            catch (Exception Exc)
            {
                Log.General.Error("CEI: " + Exc.Message);
            }

            Log.General.Debug("");

        }
    }
}
