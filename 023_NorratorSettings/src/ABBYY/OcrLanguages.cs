/*
 * Builds a hard-coded catalogue of text-language entries and returns it sorted by each entry's
 * Language value. GetAvailableLanguages is static and keeps no cache, so every call constructs and
 * sorts a new list. The class also holds one static path string, which that method does not read.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace Norrator.Settings.ABBYY
{
    /// <summary>
    /// Has only static members, so callers use it without creating an instance.
    /// </summary>
    public class OcrLanguages
    {
        /// <summary>
        /// Built once, when the type initialises, by appending a fixed backslash-separated relative
        /// segment to the application domain's base directory. No path API joins the two, so the
        /// result depends on the base directory string already ending in a separator.
        /// </summary>
        private static string installedLanguagesPath = AppDomain.CurrentDomain.BaseDirectory + "License\\.languages";

        /// <summary>
        /// Returns a new list that the caller owns, so adding, removing or reordering items does
        /// not affect later calls. The list is never empty and has no repeated names, because every
        /// entry below is written out literally.
        /// </summary>
        public static List<TextLanguage> GetAvailableLanguages()
        {
            // Each entry passes the same string for both constructor arguments. Entries are not
            // written alphabetically, so callers get their order from the Sort call, not from this
            // initializer. A new language can go on one more line anywhere in the list.
            List<TextLanguage> langs = new List<TextLanguage>()
            {
                new TextLanguage("SimplifiedChinese", "SimplifiedChinese"),
                new TextLanguage("TraditionalChinese", "TraditionalChinese"),
                new TextLanguage("Danish", "Danish"),
                new TextLanguage("Dutch", "Dutch"),     
                new TextLanguage("English", "English"),
                new TextLanguage("Finnish", "Finnish"),
                new TextLanguage("French", "French"),
                new TextLanguage("German", "German"),
                new TextLanguage("Italian", "Italian"),
                new TextLanguage("Norwegian", "Norwegian"),
                new TextLanguage("Polish", "Polish"),
                new TextLanguage("PortugueseBrazilian", "PortugueseBrazilian"),
                new TextLanguage("PortuguesePortugal", "PortuguesePortugal"),
                new TextLanguage("Spanish", "Spanish"),
                new TextLanguage("Swedish", "Swedish"),
                new TextLanguage("Czech", "Czech"),
                new TextLanguage("Hungarian", "Hungarian"),
                new TextLanguage("Russian", "Russian"),
                new TextLanguage("Greek", "Greek"),
                new TextLanguage("Turkish", "Turkish"),
                new TextLanguage("Estonian", "Estonian"),
                new TextLanguage("Latvian", "Latvian"),
                new TextLanguage("Lithuanian", "Lithuanian"),
                new TextLanguage("Croatian", "Croatian"),
                new TextLanguage("Slovenian", "Slovenian"),
                new TextLanguage("Belarusian", "Belarusian"),
                new TextLanguage("Ukrainian", "Ukrainian"),
                new TextLanguage("Bulgarian", "Bulgarian"),
                new TextLanguage("Serbian", "Serbian"),
                new TextLanguage("Romanian", "Romanian"),
                new TextLanguage("Japanese", "Japanese"),
                new TextLanguage("Korean", "Korean"),
                new TextLanguage("Arabic", "Arabic"),
                new TextLanguage("Hebrew", "Hebrew"),
                new TextLanguage("Persian", "Persian"),
                new TextLanguage("Urdu", "Urdu"),
                new TextLanguage("Bengali", "Bengali"),
                new TextLanguage("Gujarati", "Gujarati"),
                new TextLanguage("Hindi", "Hindi"),
                new TextLanguage("Kannada", "Kannada"),
                new TextLanguage("Malayalam", "Malayalam"),
                new TextLanguage("Marathi", "Marathi"),
                new TextLanguage("Oriya", "Oriya"),
                new TextLanguage("Punjabi", "Punjabi"),
                new TextLanguage("Tamil", "Tamil"),
                new TextLanguage("Telugu", "Telugu"),
                new TextLanguage("Thai", "Thai"),
                new TextLanguage("Vietnamese", "Vietnamese"),
                new TextLanguage("Afrikaans", "Afrikaans"),
                new TextLanguage("Albanian", "Albanian"),
                new TextLanguage("Basque", "Basque"),
                new TextLanguage("Catalan", "Catalan"),
                new TextLanguage("Cebuano", "Cebuano"),
                new TextLanguage("CopyText", "CopyText"),
                new TextLanguage("Corsican", "Corsican"),
                new TextLanguage("Esperanto", "Esperanto"),
                new TextLanguage("Frisian", "Frisian"),
                new TextLanguage("Galician", "Galician"),
                new TextLanguage("Indonesian", "Indonesian"),
                new TextLanguage("Irish", "Irish"),
                new TextLanguage("Latin", "Latin"),
                new TextLanguage("LatinVX", "LatinVX"),
                new TextLanguage("Maltese", "Maltese"),
                new TextLanguage("Malay", "Malay"),
                new TextLanguage("Scots", "Scots"),
                new TextLanguage("Swahili", "Swahili"),
                new TextLanguage("Tagalog", "Tagalog"),
                new TextLanguage("Uzbek", "Uzbek"),
                new TextLanguage("Welsh", "Welsh"),
                new TextLanguage("Yoruba", "Yoruba"),
                new TextLanguage("Zulu", "Zulu"),
            };

            // string.CompareTo compares by the current culture, not ordinally, so the order can
            // vary with the server culture. Sorting is by the display name only, and equal names
            // keep no guaranteed relative order.
            langs.Sort((a, b) => a.Language.CompareTo(b.Language));

            // Sorting replaces the written order. For example, Afrikaans, written well down the
            // list, moves to the front and Zulu ends last. SimplifiedChinese, written first, lands
            // after Serbian because 'e' sorts before 'i'.
            return langs;
        }
    }
}
