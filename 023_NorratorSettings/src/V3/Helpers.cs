/*
 * Looks up values in V3 settings files held as arrays of INI lines, and provides the string
 * helpers and constant tables that callers use with those lookups. IniFile.ReadForStateString does
 * all of the scanning. Tools.GetTagValue, Util.GetValue and Parse.SerializedValue pass their
 * arguments straight to it, so all four return the same result for the same input. Base64Decode
 * and ToPrintable turn the text that was read into usable values. The constant classes hold the
 * section and key strings that callers pass in.
 */
using System;
using System.Text;

namespace Norrator.Settings
{
    /// <summary>
    /// Reads one value of a V3 settings file: the lines of an INI file, "[section]" headers
    /// followed by "key=value" lines. A missing section or key gives an empty string.
    /// </summary>
    public static class IniFile
    {
        /// <summary>
        /// The scan makes a single pass. inSection changes at every header, so a key can match only
        /// between its own header and the next one. Section and key names are compared without
        /// regard to case, and the first match in file order wins. For the lines "[BARCODE1]" and
        /// "barcodetype = 3", section "barcode1" with key "BarcodeType" gives "3".
        /// </summary>
        public static string ReadForStateString(string section, string key, string[] lines)
        {
            // A null array gives an empty string. Null entries inside the array become empty
            // lines, which match neither a header nor a key.
            if (lines == null) return string.Empty;
            var inSection = false;
            foreach (var raw in lines)
            {
                var line = raw == null ? string.Empty : raw.Trim();
                // A header is any trimmed line that starts with "[" and ends with "]". The text
                // between the brackets is not trimmed, so "[ EMAIL1 ]" does not match section
                // "EMAIL1".
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    inSection = string.Equals(line.Substring(1, line.Length - 2), section, StringComparison.OrdinalIgnoreCase);
                    continue;
                }
                // Key lines that come before the first header, or that sit under a different
                // section, are skipped.
                if (!inSection) continue;
                // Because eq must be greater than 0, a line needs a non-empty key before '='.
                // Lines that start with '=' or have no '=' are skipped. Only the first '=' splits
                // the line, so a value can contain '='. For example, "Data=QQ==" gives "QQ==".
                var eq = line.IndexOf('=');
                if (eq > 0 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return line.Substring(eq + 1).Trim();
            }
            // A key that is present but has nothing after '=' also returns an empty string here.
            // Callers therefore cannot tell it apart from a missing section or key.
            return string.Empty;
        }
    }

    // The V3 files name the same reader under several names.
    public static class Tools { public static string GetTagValue(string section, string key, string[] lines) { return IniFile.ReadForStateString(section, key, lines); } }

    public static class Util
    {
        public static string GetValue(string section, string key, string[] lines) { return IniFile.ReadForStateString(section, key, lines); }

        /// <summary>
        /// Only the space character is removed, so tabs and line breaks stay. Null gives an empty
        /// string.
        /// </summary>
        public static string RemoveSpaces(string text) { return text == null ? string.Empty : text.Replace(" ", string.Empty); }
    }

    public static class Parse
    {
        public static string SerializedValue(string section, string key, string[] lines) { return IniFile.ReadForStateString(section, key, lines); }

        /// <summary>
        /// Text from Base64 (UTF-8); empty for empty input.
        /// </summary>
        public static string Base64Decode(string text)
        {
            // Convert.FromBase64String throws a FormatException for text that is not valid Base64,
            // and this method does not catch it. Null or empty input returns before any decoding.
            return string.IsNullOrEmpty(text) ? string.Empty : Encoding.UTF8.GetString(Convert.FromBase64String(text));
        }
    }

    // V3 text values as read: control characters removed.
    public static partial class Extensions
    {
        public static string ToPrintable(string text)
        {
            if (string.IsNullOrEmpty(text)) return string.Empty;
            var sb = new StringBuilder(text.Length);
            // char.IsControl matches CR, LF, tab and the other control characters. A multi-line
            // value is therefore joined with no separator: "a\r\nb" becomes "ab".
            foreach (var c in text) if (!char.IsControl(c)) sb.Append(c);
            return sb.ToString();
        }
    }

    /// <summary>
    /// Section prefixes of a V3 template's numbered sections ("BARCODE1", ...).
    /// </summary>
    public static class Iniciales
    {
        /// <summary>
        /// A prefix followed by a number forms a section name for ReadForStateString. The match
        /// ignores case, so "Barcode1" in a file also matches "BARCODE1".
        /// </summary>
        public const string ABC = "ABC";
        public const string ANNOTATION = "ANNOTATION";
        public const string BACKUP = "BACKUP";
        public const string BARCODE = "BARCODE";
        public const string EMAIL = "EMAIL";
        public const string FTP = "FTP";
    }

    /// <summary>
    /// Key names of a V3 template's sections (E...), and the value an enabled flag has (SStatus).
    /// </summary>
    public static class TAGS
    {
        /// <summary>
        /// Each E constant is a key name. It is compared with the text before '=' with trimming and
        /// without regard to case, so the constant must otherwise equal the key exactly as the
        /// files spell it.
        /// </summary>
        public const string EAnnotationOnlyFirstPage = "AnnotationOnlyFirstPage";
        public const string EAnnotationStampToMetaFile = "AnnotationStampToMetaFile";
        public const string EBackupOverwrite = "BackupOverwrite";
        public const string EBackupPath = "BackupPath";
        public const string EBarcode1D = "Barcode1D";
        public const string EBarcode2D = "Barcode2D";
        public const string EBarcodeAlignment = "BarcodeAlignment";
        public const string EBarcodeBarColor = "BarcodeBarColor";
        public const string EBarcodeCode = "BarcodeCode";
        public const string EBarcodeData = "BarcodeData";
        public const string EBarcodeH = "BarcodeH";
        public const string EBarcodeJobSeparator = "BarcodeJobSeparator";
        public const string EBarcodeJobSplitting = "BarcodeJobSplitting";
        public const string EBarcodeMetadata = "BarcodeMetadata";
        public const string EBarcodePageExpression = "BarcodePageExpression";
        public const string EBarcodePrintData = "BarcodePrintData";
        public const string EBarcodeRefResolution = "BarcodeRefResolution";
        public const string EBarcodeRegExp = "BarcodeRegExp";
        public const string EBarcodeRemovePage = "BarcodeRemovePage";
        public const string EBarcodeSpaceColor = "BarcodeSpaceColor";
        public const string EBarcodeType = "BarcodeType";
        public const string EBarcodeUseColors = "BarcodeUseColors";
        public const string EBarcodeW = "BarcodeW";
        public const string EBarcodeX = "BarcodeX";
        public const string EBarcodeY = "BarcodeY";
        public const string EPassword = "Password";
        public const string EScanType = "ScanType";
        public const string EStatus = "Status";
        public const string EUsername = "Username";
        public const string EWorkflowEmailAuthentication = "WorkflowEmailAuthentication";
        public const string EWorkflowEmailExchangeBodyFilter = "WorkflowEmailExchangeBodyFilter";
        public const string EWorkflowEmailExchangeBodyFilterStatus = "WorkflowEmailExchangeBodyFilterStatus";
        public const string EWorkflowEmailExchangeMailbox = "WorkflowEmailExchangeMailbox";
        public const string EWorkflowEmailExchangeProfile = "WorkflowEmailExchangeProfile";
        public const string EWorkflowEmailExchangeSenderFilter = "WorkflowEmailExchangeSenderFilter";
        public const string EWorkflowEmailExchangeSenderFilterStatus = "WorkflowEmailExchangeSenderFilterStatus";
        public const string EWorkflowEmailExchangeSizeFilter = "WorkflowEmailExchangeSizeFilter";
        public const string EWorkflowEmailExchangeSizeFilterStatus = "WorkflowEmailExchangeSizeFilterStatus";
        public const string EWorkflowEmailExchangeSubjectExtensionFilter = "WorkflowEmailExchangeSubjectExtensionFilter";
        public const string EWorkflowEmailExchangeSubjectExtensionFilterStatus = "WorkflowEmailExchangeSubjectExtensionFilterStatus";
        public const string EWorkflowEmailExchangeSubjectFilter = "WorkflowEmailExchangeSubjectFilter";
        public const string EWorkflowEmailExchangeSubjectFilterStatus = "WorkflowEmailExchangeSubjectFilterStatus";
        public const string EWorkflowEmailMailboxEmpty = "WorkflowEmailMailboxEmpty";
        public const string EWorkflowEmailSMTPServerAddress = "WorkflowEmailSMTPServerAddress";
        public const string EWorkflowEmailTCPPort = "WorkflowEmailTCPPort";
        public const string EWorkflowEmailUsersCheck = "WorkflowEmailUsersCheck";
        public const string EWorkflowFTPCreateSubFolders = "WorkflowFTPCreateSubFolders";
        public const string EWorkflowFTPFolder = "WorkflowFTPFolder";
        public const string EWorkflowFTPPassive = "WorkflowFTPPassive";
        /// <summary>
        /// SStatus has the same text as ConstantValues.Enabled. ReadForStateString returns a
        /// string, so an enabled flag is compared as the text "1" and not as a number.
        /// </summary>
        public const string SStatus = "1";
    }

    /// <summary>
    /// Key names of a V3 DradeVio capture section, and its fixed values.
    /// </summary>
    public static class ConstantValues
    {
        public const string ColorBlackWhiteRandomScanColor = "0";
        public const string ColorsRandomPaperScanColor = "2";
        /// <summary>
        /// DradeVioSettingsKey and the other SettingKey and LockKey constants are keys or section
        /// names matched against file text, with case ignored. Their spelling must therefore match
        /// the files character for character.
        /// </summary>
        public const string DradeVioSettingsKey = "DradeVio";
        public const string Enabled = "1";
        public const string IndexSettingKey = "Index";
        public const string InterlockSettingKey = "Interlock";
        public const string ScanAvailableColorsSettingKey = "ScanAvailableColors";
        public const string ScanAvailableResolutionsSettingKey = "ScanAvailableResolutions";
        public const string ScanAvailableTypesSettingKey = "ScanAvailableTypes";
        public const string ScanColorLockKey = "ScanColorLocked";
        public const string ScanColorSettingKey = "ScanColor";
        public const string ScanPagesMaxSettingKey = "ScanPagesMax";
        public const string ScanPagesMinSettingKey = "ScanPagesMin";
        public const string ScanResolutionLockKey = "ScanResolutionLocked";
        public const string ScanResolutionSettingKey = "ScanResolution";
        public const string ScanSettingsKey = "ScanSettings";
        public const string ScanSideLockKey = "ScanSideLocked";
        public const string ScanSideSettingKey = "ScanSide";
        public const string ScanSizeLockKey = "ScanSizeLocked";
        public const string ScanSizeSettingKey = "ScanSize";
        public const string ScanTypeSettingKey = "ScanType";
        public const string ScantTypeLockKey = "ScantTypeLocked";
        public const string SeparateScanSettingKey = "SeparateScan";
        public const string SeperateScanLockKey = "SeperateScanLocked";
        /// <summary>
        /// SerializedLineKey ends with a space, which is part of the text it stands for.
        /// SettingSectionFormat "{0}" passed to string.Format returns its argument's text
        /// unchanged.
        /// </summary>
        public const string SerializedLineKey = "Setting line: ";
        public const string SettingDelimiter = "|";
        public const string SettingSectionFormat = "{0}";
        public const string StatusSettingKey = "Status";
    }
}

namespace Norrator.Settings.V3
{
    /// <summary>
    /// Values written into V4 module settings for flags and for who a backup may overwrite.
    /// </summary>
    public static class Property
    {
        /// <summary>
        /// "True" and "False" are the strings that bool.ToString produces, so bool.Parse reads them
        /// back.
        /// </summary>
        public const string TRUE = "True";
        public const string FALSE = "False";
        /// <summary>
        /// These values are numbers stored as text, in the same way as the flag values above.
        /// </summary>
        public const string All = "0";
        public const string Only_Groups = "1";
        public const string Only_Persons_Groups = "2";
    }
}
