using System.Collections.Generic;

namespace Norrator.Settings.ABBYY
{
    /// <summary>
    /// Describes an OCR Language pack
    /// </summary>
    public class TextLanguage
    {
        private string _internalname;
        private string _friendlyname;
        private List<string> _requiredfiles;

        /// <summary>
        /// Do not use.  Used for serializing only.
        /// </summary>
        public TextLanguage()
        {
            // Starts empty so that AddFile and RequiredFiles work on an instance made for
            // serializing; InternalName and Language stay null here.
            _requiredfiles = new List<string>();
        }

        /// <summary>
        /// Create a new language object
        /// </summary>
        /// <param name="internalname">Three character ABBYY internal name</param>
        /// <param name="language">Friendly name of the language as a string</param>
        /// <param name="requiredfiles">String array of required files to add to the list</param>
        public TextLanguage(string internalname, string language, string[] requiredfiles)
        {
            _internalname = internalname;
            _friendlyname = language;
            // The list is a copy of the array, so later edits to the caller's array do not reach
            // it. A null array throws here instead of leaving an empty list.
            _requiredfiles = new List<string>(requiredfiles);
        }

        /// <summary>
        /// Create a new language object
        /// </summary>
        /// <param name="internalname">Three character ABBYY internal name</param>
        /// <param name="language">Friendly name of the language as a string</param>
        public TextLanguage(string internalname, string language)
        {
            _internalname = internalname;
            _friendlyname = language;
            _requiredfiles = new List<string>();
        }

        /// <summary>
        /// Three character ABBYY internal name for the language.
        /// </summary>
        public string InternalName
        {
            get { return _internalname; }
        }
        /// <summary>
        /// Friendly name for this OCR Language pack
        /// </summary>
        public string Language
        {
            get { return _friendlyname; }
        }
        /// <summary>
        /// List of required files to unlock the language.  Must match files found in [ABBYY OCR Language]\DLL\
        /// </summary>
        public List<string> RequiredFiles
        {
            // Returns the live list rather than a copy, so a caller that adds or removes entries
            // changes this language's definition directly.
            get { return _requiredfiles; }
        }
        /// <summary>
        /// Add a required file to the language definition
        /// </summary>
        /// <param name="file"></param>
        public void AddFile(string file)
        {
            // Duplicates are not checked; adding the same file twice keeps both entries.
            _requiredfiles.Add(file);
        }
    }
}
