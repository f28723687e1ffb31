/*
 * Supplies two language lists. The first is a fixed set of nine cultures, named by their
 * capitalised native names. The second comes from file names in a program languages folder, named
 * by English name. The file scan swallows every exception, so a missing folder gives an empty
 * list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Globalization;
using System.Resources;

namespace Norrator.Language
{
    public class AvailableLanguages
    {
        public static List<CultureInfo> ListCultures()
        {
            List<CultureInfo> cultures = new List<CultureInfo>();

			cultures.Add(new CultureInfo("en-US"));
            cultures.Add(new CultureInfo("de-DE"));
            cultures.Add(new CultureInfo("es-ES"));
            cultures.Add(new CultureInfo("fr-FR"));
            cultures.Add(new CultureInfo("it-IT"));
            cultures.Add(new CultureInfo("pt-BR"));
            cultures.Add(new CultureInfo("ru-RU"));
            cultures.Add(new CultureInfo("ja-JP"));
            cultures.Add(new CultureInfo("zh-CN"));
            
            return cultures;
        }

        public static List<Language> ListLanguages()
        {
            List<Language> languages = new List<Language>();

            foreach (CultureInfo culture in ListCultures())
            {
                // Upper-cases only the first character, using the current culture, so "français
                // (France)" becomes "Français (France)". Value is left empty.
                Language language = new Language(string.Format("{0}{1}", culture.NativeName.Substring(0, 1).ToUpper(), culture.NativeName.Substring(1)), string.Empty, culture);
                languages.Add(language);
            }

            return languages;
        }

        public static List<Language> ListSolvimexLanguages()
        {
            List<Language> cultures = new List<Language>();

            foreach (string cultureString in ListSolvimexLanguageStrings("languages-"))
            {
                // Nothing here catches exceptions from the CultureInfo constructor, so a suffix
                // that is not a valid culture name can make this method throw. Value keeps the raw
                // string, for example de-DE.
                Language language = new Language(new CultureInfo(cultureString).EnglishName, cultureString, new CultureInfo(cultureString));
                cultures.Add(language);
            }

            return cultures;
        }

        private static List<string> ListSolvimexLanguageStrings(string prefix)
        {
            string[] files = null;
            List<string> cultures = new List<string>();

            try
            {
                files = Directory.GetFiles(Naming.Path.ProgramFilesLanguages);

                for (int i = 0; i < files.Length; i++)
                {
                    if (Path.GetFileName(files[i]).StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                    {
                        // The prefix is matched against the full file name but cut from the name
                        // without its extension, so languages-de-DE.xml yields de-DE. Results
                        // follow the directory listing order, which is not guaranteed to be
                        // sorted.
                        cultures.Add(Path.GetFileNameWithoutExtension(files[i]).Substring(prefix.Length));
                    }
                }
            }
            catch { }

            return cultures;
        }
    }
}
