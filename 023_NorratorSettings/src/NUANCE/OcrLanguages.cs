/*
 * Supplies the fixed set of OCR language choices as pairs of short codes and English display
 * names, sorted by name for display. GetAvailableLanguages builds a new list on every call, so a
 * caller may change or reorder its copy without affecting later callers. Nothing reads or checks
 * the disk during the call.
 */
using System;
using System.Collections.Generic;
namespace Norrator.Settings.NUANCE
{
    public class OcrLanguages
    {
        /// <summary>
        /// Resolved once from the application's base directory. BaseDirectory normally ends with a
        /// separator, so the result reads like ...\Devices\Nuance\OCR\Packeth\ with a trailing
        /// backslash ready for appending file names.
        /// </summary>
        static String packethDir = AppDomain.CurrentDomain.BaseDirectory + @"Devices\Nuance\OCR\Packeth\";

        /// <summary>
        /// Returns the 39 language pairs ordered by display name. The result never depends on
        /// installed files, configuration or the server language.
        /// </summary>
        public static List<KeyValuePair<String, String>> GetAvailableLanguages()
        {
            // Keys are short language codes, mostly two letters, with a few longer forms such as
            // arb, zh_CHT and zh_CHS. Values are the English names that the sort below compares.
            // Keys and values are both unique, so a caller can look entries up by either one.
            // Adding a language only needs another pair here, because the sort places it.
            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>
                                                        {
                                                            new KeyValuePair<String, String>("af", "Afrikaans"),
                                                            new KeyValuePair<String, String>("sq", "Albanian"),
                                                            new KeyValuePair<String, String>("arb", "Arabic"),

                                                            new KeyValuePair<String, String>("bg", "Bulgarian"),
                                                            new KeyValuePair<String, String>("ca", "Catalan"),
                                                            new KeyValuePair<String, String>("cs", "Czech"),

                                                            new KeyValuePair<String, String>("zh_CHT", "Chinese (Traditional)"),
                                                            new KeyValuePair<String, String>("zh_CHS", "Chinese (Simplified)"),
                                                            new KeyValuePair<String, String>("hr", "Croatian"),
                                                            
                                                            new KeyValuePair<String, String>("da", "Danish"),
                                                            new KeyValuePair<String, String>("nl", "Dutch"),
                                                            new KeyValuePair<String, String>("en", "English"),
                                                            
                                                            new KeyValuePair<String, String>("et", "Estonian"),
                                                            new KeyValuePair<String, String>("fi", "Finnish"),
                                                            new KeyValuePair<String, String>("fr", "French"),
                                                            
                                                            new KeyValuePair<String, String>("de", "German"),
                                                            new KeyValuePair<String, String>("el", "Greek"),
                                                            new KeyValuePair<String, String>("he", "Hebrew"),
                                                            
                                                            new KeyValuePair<String, String>("hu", "Hungarian"),
                                                            new KeyValuePair<String, String>("is", "Icelandic"),
                                                            new KeyValuePair<String, String>("id", "Indonesian"),
                                                            
                                                            new KeyValuePair<String, String>("it", "Italian"),
                                                            new KeyValuePair<String, String>("ja", "Japanese"),
                                                            new KeyValuePair<String, String>("ko", "Korean"),
                                                            
                                                            new KeyValuePair<String, String>("lv", "Latvian"),
                                                            new KeyValuePair<String, String>("lt", "Lithuanian"),
                                                            new KeyValuePair<String, String>("nb", "Norwegian"),

                                                            new KeyValuePair<String, String>("pl", "Polish"),
                                                            new KeyValuePair<String, String>("pt", "Portuguese"),
                                                            new KeyValuePair<String, String>("ro", "Romanian"),

                                                            new KeyValuePair<String, String>("ru", "Russian"),
                                                            new KeyValuePair<String, String>("sr", "Serbian"),
                                                            new KeyValuePair<String, String>("sk", "Slovak"),

                                                            new KeyValuePair<String, String>("sl", "Slovene"),
                                                            new KeyValuePair<String, String>("es", "Spanish"),
                                                            new KeyValuePair<String, String>("sv", "Swedish"),

                                                            new KeyValuePair<String, String>("th", "Thai"),
                                                            new KeyValuePair<String, String>("tr", "Turkish"),
                                                            new KeyValuePair<String, String>("uk", "Ukrainian")
                                                        };

            // Orders by display name with String.CompareTo, which compares using the current
            // culture, so the order could differ between server cultures. The declared list is
            // nearly alphabetical already. Sorting moves Czech after Croatian and puts Chinese
            // (Simplified) before Chinese (Traditional). All names are distinct, so the unstable
            // List.Sort still yields one fixed order.
            result.Sort(delegate(KeyValuePair<String, String> map1, KeyValuePair<String, String> map2)
            {
                return map1.Value.CompareTo(map2.Value);
            });

            // The caller receives the sorted list itself, with codes kept paired with their names
            // after sorting.
            return result;
        }
    }
}
