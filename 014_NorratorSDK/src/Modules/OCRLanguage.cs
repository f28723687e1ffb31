/*
 * Lists the OCR languages that the ABBYY or Nuance engine reports, wrapping each one as a display
 * name, a value and an internal value.
 */
using ABBYY_TextLanguage = Norrator.Settings.ABBYY.TextLanguage;
using ABBYY_OcrLanguages = Norrator.Settings.ABBYY.OcrLanguages;
using System.Collections.Generic;
using NUANCE_OcrLanguages = Norrator.Settings.NUANCE.OcrLanguages;

namespace Norrator.SDK.Modules
{
    public class OCRLanguage
    {
        private string _name;
        private object _value;
        private object _internalvalue;

        public OCRLanguage(string name, object value, object internalvalue = null)
        {
            Name = name;
            Value = value;
            InternalValue = internalvalue;
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public object Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public object InternalValue
        {
            get { return _internalvalue; }
            set { _internalvalue = value; }
        }

        /// <summary>
        /// Returns a new list. The flag picks ABBYY when true and Nuance otherwise, and the list is
        /// empty when the chosen engine reports no languages.
        /// </summary>
        public static List<OCRLanguage> AvailableLanguages(bool abbyy)
        {
            List<OCRLanguage> result = new List<OCRLanguage>();

            if (abbyy)
            {
                foreach (ABBYY_TextLanguage language in ABBYY_OcrLanguages.GetAvailableLanguages())
                {
                    // For ABBYY, Value holds the whole TextLanguage object and InternalValue holds
                    // its InternalName.
                    result.Add(new OCRLanguage(language.Language, language, language.InternalName));
                }
            }
            else
            {
                foreach (KeyValuePair<string, string> language in NUANCE_OcrLanguages.GetAvailableLanguages())
                {
                    // For Nuance, the pair's value becomes the name, Value holds the boxed pair
                    // itself and InternalValue holds its key, so code that casts Value must know
                    // which engine built the list.
                    result.Add(new OCRLanguage(language.Value, language, language.Key));
                }
            }

            return result;
        }
    }
}
