/*
 * Keeps settings state in static members shared by all callers: the current workflow id, item-list
 * settings keyed by int, and a list of OCR languages. The language list is built on the first read
 * of OCRLanguagesAvailable. That build scans a resources folder for language data files and pairs
 * each file's base name with a culture display name when one matches. Nothing here locks the
 * static fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Globalization;
using Norrator.Settings.Data;
using Norrator.Settings.CaptureModules;
using Crypt;

namespace Norrator.Settings.Data
{
    public class Application
    {
        private static int currentWorkflowId;
        private static List<KeyValuePair<string, string>> ocrLanguagesAvailable;

        public static int CurrentWorkflowId
        {
            get
            {
                return currentWorkflowId;
            }
            set
            {
                currentWorkflowId = value;
            }
        }
        public static Dictionary<int, ItemListSettings> ItemLists = new Dictionary<int, ItemListSettings>();
        public static List<KeyValuePair<String,String>> OCRLanguagesAvailable
        {
            get
            {
                if (Application.ocrLanguagesAvailable == null)
                    Application.LoadOCRLanguages();
                return Application.ocrLanguagesAvailable;
            }
        }

        //-----------------------------------------------------------------------
        // Private helper functions.
        //-----------------------------------------------------------------------
        private static void LoadOCRLanguages()
        {
            try
            {
                // Because the field is assigned before the scan, a scan that throws leaves a
                // non-null list that may be partial or empty, and the getter then never rescans.
                Application.ocrLanguagesAvailable = new List<KeyValuePair<string, string>>();
                String[] langCodes = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory + "Resources/TessData/", "*.tranData");
                List<CultureInfo> cultures = new List<CultureInfo>(CultureInfo.GetCultures(CultureTypes.AllCultures));
                for (int i = 0; i < langCodes.Length; i++)
                {
                    string displayCode = Path.GetFileNameWithoutExtension(langCodes[i]);
                    string val = displayCode;
                    // Matching uses the three-letter ISO language name and takes the first hit.
                    // For example, "eng.tranData" gives the key "eng", and the value becomes that
                    // culture's DisplayName, or stays "eng" if nothing matches.
                    CultureInfo ci1 = cultures.Find((CultureInfo ci0) => ci0.ThreeLetterISOLanguageName == displayCode);
                    if (ci1 != null)
                    {
                        val = ci1.DisplayName;
                    }
                    ocrLanguagesAvailable.Add(new KeyValuePair<String, String>(displayCode, val));
                }
            }
            catch (Exception ex)
            {
                Log.General.Error("Error occurred while trying to determine available languages for Open OCR; make sure the tesseract languate files exists. Error: " + ex.Message);
            }
        }
    }
}
