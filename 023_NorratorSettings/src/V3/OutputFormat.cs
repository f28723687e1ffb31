/*
 * Reads the unnumbered OutputFormat section into split, image, document-property and PDF fields.
 * The constructor runs an empty Init and then Read. Read fetches each key through
 * IniFile.ReadForStateString, turning flags into bools by exact match on "true", numbers through
 * Convert.ToInt32 and text through Extensions.ToPrintable. Keys are read mostly in alphabetical
 * order, not field order. Any exception is logged and swallowed, which leaves every field after
 * the failing key at its default.
 */
using System;

namespace Norrator.Settings.V3
{
    /// <summary>
    /// Norrator3 Settings OutputFormat class
    /// </summary>
    public class OutputFormat
    {
        public bool SplitStatus;
        public int Split;
        public bool BookSplit;
        public int Format;
        public int Bits;
        public int Colors;
        public int Compression;
        public string Title;
        public string Subject;
        public string Author;
        public string Category;
        public string Keywords;
        public string Comments;
        public bool OrigBits;
        public bool PDFLinearized;
        public string PDFAuthor;
        public string PDFTitle;
        public string PDFSubject;
        public string PDFKeywords;
        public bool PDFProtected;
        public string PDFUserPassword;
        public string PDFOwnerPassword;
        public bool PDFAllowCopy;
        public bool PDFAllowPrint;
        public bool PDFAllowEdit;
        public bool PDFAllowAnnotation;
        public bool PDFAllowPagesEdit;
        public bool PDFCreateBookmarks;
        public int PDFBookmarksLevelsCount;
        public string PDFBookmarks;
        public int PDFAVersion;
        public bool UsePDFDump;
        public string PDFXMP;
        public int ImageQuality;

        public OutputFormat(string[] settinglines)
        {
            Init();
            Read(settinglines);
        }

        private void Init()
        {
        }

        private void Read(string[] lines)
        {
            Log.General.Debug("");
            try
            {
                // The section name is fixed as "SectionOutputFormat" with no id appended, so this
                // class reads exactly one section.
                string section = string.Format("Section{0}", "OutputFormat");
                Log.General.Debug("Number of lines: " + lines.Length);
                // SplitStatus is read here first and again further down from the same key, so when
                // both reads succeed the later one sets the final value.
                SplitStatus = IniFile.ReadForStateString(section, "SplitStatus", lines).Equals("true");
                Author = Extensions.ToPrintable(IniFile.ReadForStateString(section, "Author", lines));
                // Bits is the first numeric key. If its text is empty or non-numeric, the read
                // stops here and every field below, including all PDF settings, keeps its default.
                Bits = Convert.ToInt32(IniFile.ReadForStateString(section, "Bits", lines));
                BookSplit = IniFile.ReadForStateString(section, "BookSplit", lines).Equals("true");
                Category = Extensions.ToPrintable(IniFile.ReadForStateString(section, "Category", lines));
                Colors = Convert.ToInt32(IniFile.ReadForStateString(section, "Colors", lines));
                Comments = Extensions.ToPrintable(IniFile.ReadForStateString(section, "Comments", lines));
                Compression = Convert.ToInt32(IniFile.ReadForStateString(section, "Compression", lines));
                Format = Convert.ToInt32(IniFile.ReadForStateString(section, "Format", lines));
                // ImageQuality is taken as a plain integer with no range check in this method.
                ImageQuality = Convert.ToInt32(IniFile.ReadForStateString(section, "ImageQuality", lines));
                Keywords = Extensions.ToPrintable(IniFile.ReadForStateString(section, "Keywords", lines));
                // OrigBits, like every flag in this method, is false for any text other than
                // exact, lower-case "true".
                OrigBits = IniFile.ReadForStateString(section, "OrigBits", lines).Equals("true");
                PDFAllowAnnotation = IniFile.ReadForStateString(section, "PDFAllowAnnotation", lines).Equals("true");
                PDFAllowCopy = IniFile.ReadForStateString(section, "PDFAllowCopy", lines).Equals("true");
                PDFAllowEdit = IniFile.ReadForStateString(section, "PDFAllowEdit", lines).Equals("true");
                PDFAllowPagesEdit = IniFile.ReadForStateString(section, "PDFAllowPagesEdit", lines).Equals("true");
                PDFAllowPrint = IniFile.ReadForStateString(section, "PDFAllowPrint", lines).Equals("true");
                PDFAuthor = Extensions.ToPrintable(IniFile.ReadForStateString(section, "PDFAuthor", lines));
                // PDFAVersion is parsed as an integer: a null value becomes 0, while empty text
                // throws.
                PDFAVersion = Convert.ToInt32(IniFile.ReadForStateString(section, "PDFAVersion", lines));
                PDFBookmarks = Extensions.ToPrintable(IniFile.ReadForStateString(section, "PDFBookmarks", lines));
                // PDFBookmarksLevelsCount and PDFCreateBookmarks are separate keys, and this
                // method does not tie one to the other.
                PDFBookmarksLevelsCount = Convert.ToInt32(IniFile.ReadForStateString(section, "PDFBookmarksLevelsCount", lines));
                PDFCreateBookmarks = IniFile.ReadForStateString(section, "PDFCreateBookmarks", lines).Equals("true");
                PDFKeywords = Extensions.ToPrintable(IniFile.ReadForStateString(section, "PDFKeywords", lines));
                PDFLinearized = IniFile.ReadForStateString(section, "PDFLinearized", lines).Equals("true");
                // The PDF passwords are read like any other text field, through
                // Extensions.ToPrintable, with no extra handling in this class.
                PDFOwnerPassword = Extensions.ToPrintable(IniFile.ReadForStateString(section, "PDFOwnerPassword", lines));
                PDFProtected = IniFile.ReadForStateString(section, "PDFProtected", lines).Equals("true");
                PDFSubject = Extensions.ToPrintable(IniFile.ReadForStateString(section, "PDFSubject", lines));
                PDFTitle = Extensions.ToPrintable(IniFile.ReadForStateString(section, "PDFTitle", lines));
                PDFUserPassword = Extensions.ToPrintable(IniFile.ReadForStateString(section, "PDFUserPassword", lines));
                PDFXMP = Extensions.ToPrintable(IniFile.ReadForStateString(section, "PDFXMP", lines));
                // Split is the last numeric key. A failure here leaves Subject, Title and
                // UsePDFDump at their defaults, while SplitStatus keeps the value from its first
                // read.
                Split = Convert.ToInt32(IniFile.ReadForStateString(section, "Split", lines));
                SplitStatus = IniFile.ReadForStateString(section, "SplitStatus", lines).Equals("true");
                Subject = Extensions.ToPrintable(IniFile.ReadForStateString(section, "Subject", lines));
                Title = Extensions.ToPrintable(IniFile.ReadForStateString(section, "Title", lines));
                UsePDFDump = IniFile.ReadForStateString(section, "UsePDFDump", lines).Equals("true");
            }
            catch (Exception ex)
            {
                Log.General.Error("Exception at reading - " + ex.Message);
            }
            Log.General.Debug("");
        }
    }
}
