/*
 * Holds one output profile's settings (output format, OCR, PDF/A and security options, page
 * splitting, signature) in plain fields behind pass-through properties, with defaults set by the
 * constructor. getLanguage turns a language code into one of two forms: with abbyy true it gives a
 * full English language name, otherwise a two-letter code. getLanguages puts that mapped main
 * language in front of the extra language list. DumpAsXML writes the profile as one OutputProfile
 * XML element, either into a writer the caller supplies or, when none is given, into a string that
 * then creates or extends a file. No setter validates or normalises anything, so every method
 * reads whatever values are stored when it is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.IO;
using GdPicture12;

namespace Norrator.Settings.Store
{
    /// <summary>
    /// The Serializable attribute marks every instance field below for runtime serialization, so
    /// renaming or retyping a field changes what that serializer reads and writes; the XML from
    /// DumpAsXML is a separate, hand-written format and does not follow it.
    /// </summary>
    [Serializable()]
    public class OutputProfileSettings
    {
        #region Zdefiniowane klasy
        /// <summary>
        /// Fields not touched here keep the language defaults: Id is 0, Name and the Document* and
        /// Pdf* strings are null, OcrEnabled, AutoRotation and PdfA are false, AutoRotationLevel is
        /// 0, and OutputFormat and OcrLanguage hold their enum's zero value. DumpAsXML and
        /// getLanguage read several of these fields, so a new field used there should also get a
        /// default here.
        /// </summary>
        public OutputProfileSettings()
        {
            // Assigned through the field rather than the property. getLanguage falls back to this
            // value whenever no language argument is passed, and its Length check would throw on
            // null, so the value must start non-null.
            ocrLanguageV8 = "POL";

            this.TextOverImageMode = TextOverImageMode.Strict;
            this.NativeMode = false;
            // Starts as an empty list, not null. getLanguages and DumpAsXML both pass it to
            // string.Join, which throws ArgumentNullException for a null sequence, while an empty
            // list joins to an empty string.
            this.Languages = new List<string>();
            this.EnhanceLocalContrast = false;
            this.RemoveNoise = Store.RemoveNoise.None;
            this.LayoutRetention = Store.LayoutRetention.Default;
            this.PdfAComplianceMode = ComplianceMode.Pdfa_1a;
            this.ForceMRC = false;
            this.Linearized = false;
            this.Protected = false;
            this.CopyEnabled = true;
            this.EditEnabled = true;
            this.AnnotationEnabled = true;
            this.PrintEnabled = true;
            this.OwnerPassword = string.Empty;
            this.UserPassword = string.Empty;
            // Bits starts at 0 and DumpAsXML writes it unchanged; nothing checks its range.
            this.Bits = 0;
            this.ImageCompression = ImageCompression.Default;
            this.PDFVersion = PDFVersion.Auto;
            // Empty rather than null because DumpAsXML calls Split on it without a null check; an
            // empty string produces no Property elements.
            this.PDFProperties = string.Empty;
            this.KeepLines = false;
            this.WrapTextInBlock = false;
            this.WriteRunningTitles = true;
            this.UseFrames = true;
            this.SilentProfile = false;

            this.WritePictures = true;
            this.KeepTextColor = true;
            this.PictureJpegQuality = 50;
            this.ConvertStringsToNumbers = true;
            this.OnePagePerWorksheet = false;
            this.RemoveEmptyPages = false;
            this.Deskew = false;

            this.AbbyLanguage = "POL";


            ForceDefaultOCR = false;

            // OCREngine is a bare int with no enum behind it; 2 is only its starting value, and
            // DumpAsXML writes it as a number.
            this.OCREngine = 2;
            this.PictureJpegQuality = 50;
            this.Split = false;
            this.SplitOnWhitePages = false;
            this.SplitPageNumber = 1;
            // Stored without a range check. DumpAsXML formats it with the invariant culture, so
            // this default is written as "99.25".
            this.RemoveEmptyPagesConfidence = 99.25;
            this.DigitalSignature = false;
            // CustomCertificate defaults to true, while CertificatePath and CertificatePassword
            // start empty, so the defaults alone name no certificate file.
            this.CustomCertificate = true;
            this.CertificatePath = string.Empty;
            this.CertificatePassword = string.Empty;
        }
        #endregion
        #region Pola prywatne
        #region Otwarte
        /// <summary>
        /// Backing fields for the open properties. DumpAsXML writes every one of them except
        /// keepLines, wrapTextInBlock, writeRunningTitles and silentProfile.
        /// </summary>
        private bool writePictures;
        private bool keepTextColor;
        private ushort pictureJpegQuality;
        private bool convertStringsToNumbers;
        private bool onePagePerWorksheet;
        private bool removeEmptyPages;
        private bool deskew;
        private string documentAuthor;
        private string documentKeywords;
        private string documentSubject;
        private string documentTitle;
        private string abbyLanguage;

        private bool forceDefaultOCR;
        private int oCREngine;
        private bool split;
        private bool splitOnWhitePages;
        private int splitPageNumber;
        private double removeEmptyPagesConfidence;
        private bool digitalSignature;
        private bool customCertificate;
        private string certificatePath;
        private string certificatePassword;
        private TextOverImageMode textOverImageMode;
        private bool nativeMode;
        /// <summary>
        /// Extra languages beyond the main one. getLanguages appends them exactly as stored,
        /// without mapping, and DumpAsXML joins them with commas.
        /// </summary>
        private List<string> languages;
        private bool enhanceLocalContrast;
        private RemoveNoise removeNoise;
        private LayoutRetention layoutRetention;
        private ComplianceMode pdfAComplianceMode;
        private bool forceMRC;
        private bool linearized;
        /// <summary>
        /// The verbatim prefix is needed because protected is a C# keyword; this field backs the
        /// Protected property.
        /// </summary>
        private bool @protected;
        private string ownerPassword;
        private string userPassword;
        private bool copyEnabled;
        private bool editEnabled;
        private bool annotationEnabled;
        private bool printEnabled;
        private ImageCompression imageCompression;
        private PDFVersion pDFVersion;
        /// <summary>
        /// keepLines, wrapTextInBlock and writeRunningTitles, like silentProfile below, get
        /// defaults in the constructor but do not appear in the XML that DumpAsXML produces.
        /// </summary>
        private bool keepLines;
        private bool wrapTextInBlock;
        private bool writeRunningTitles;
        /// <summary>
        /// Multi-line text of custom PDF properties. DumpAsXML splits it on CRLF into lines, then
        /// splits each line on "=" to get a name and a value.
        /// </summary>
        private string pDFProperties;
        private bool useFrames;
        private bool silentProfile;
        #endregion
        #region Zamknięte
        /// <summary>
        /// Closed settings. Of these, the four pdf* strings and ocrLanguage are not written by
        /// DumpAsXML, and pdfA is written under an element that does not carry its name.
        /// </summary>
        private int id;
        private string name;
        private OutputFormat outputformat;
        private int bits;

        private string pdfTitle;
        private string pdfAuthor;
        private string pdfSubject;
        private string pdfKeywords;
        private bool pdfA;

        private bool ocrEnabled;

        /// <summary>
        /// ocrLanguage holds a GdPicture12 enum value and is neither set in the constructor nor
        /// written by DumpAsXML; ocrLanguageV8 is the string code that getLanguage maps.
        /// </summary>
        private GdPictureOCRLanguage ocrLanguage;
        private string ocrLanguageV8;


        private bool autoRotation;
        private int autoRotationLevel;
        #endregion
        #endregion
        #region Otwarte Właściwości
        public bool WritePictures
        {
            get
            {
                return this.writePictures;
            }
            set
            {
                this.writePictures = value;
            }
        }
        public bool KeepTextColor
        {
            get
            {
                return this.keepTextColor;
            }
            set
            {
                this.keepTextColor = value;
            }
        }
        /// <summary>
        /// ushort rules out negative values, but any value from 0 to 65535 is stored unchanged.
        /// </summary>
        public ushort PictureJpegQuality
        {
            get
            {
                return this.pictureJpegQuality;
            }
            set
            {
                this.pictureJpegQuality = value;
            }
        }
        public bool ConvertStringsToNumbers
        {
            get
            {
                return this.convertStringsToNumbers;
            }
            set
            {
                this.convertStringsToNumbers = value;
            }
        }
        public bool OnePagePerWorksheet
        {
            get
            {
                return this.onePagePerWorksheet;
            }
            set
            {
                this.onePagePerWorksheet = value;
            }
        }
        public bool RemoveEmptyPages
        {
            get
            {
                return this.removeEmptyPages;
            }
            set
            {
                this.removeEmptyPages = value;
            }
        }
        public bool Deskew
        {
            get
            {
                return this.deskew;
            }
            set
            {
                this.deskew = value;
            }
        }
        public string DocumentAuthor
        {
            get
            {
                return this.documentAuthor;
            }
            set
            {
                this.documentAuthor = value;
            }
        }
        public string DocumentKeywords
        {
            get
            {
                return this.documentKeywords;
            }
            set
            {
                this.documentKeywords = value;
            }
        }
        public string DocumentSubject
        {
            get
            {
                return this.documentSubject;
            }
            set
            {
                this.documentSubject = value;
            }
        }
        public string DocumentTitle
        {
            get
            {
                return this.documentTitle;
            }
            set
            {
                this.documentTitle = value;
            }
        }
        public string AbbyLanguage
        {
            get
            {
                return this.abbyLanguage;
            }
            set
            {
                this.abbyLanguage = value;
            }
        }
        public bool ForceDefaultOCR
        {
            get
            {
                return this.forceDefaultOCR;
            }
            set
            {
                this.forceDefaultOCR = value;
            }
        }
        public int OCREngine
        {
            get
            {
                return this.oCREngine;
            }
            set
            {
                this.oCREngine = value;
            }
        }
        public bool Split
        {
            get
            {
                return this.split;
            }
            set
            {
                this.split = value;
            }
        }
        public bool SplitOnWhitePages
        {
            get
            {
                return this.splitOnWhitePages;
            }
            set
            {
                this.splitOnWhitePages = value;
            }
        }
        /// <summary>
        /// Any int, including 0 or negative values, is accepted and later written unchanged.
        /// </summary>
        public int SplitPageNumber
        {
            get
            {
                return this.splitPageNumber;
            }
            set
            {
                this.splitPageNumber = value;
            }
        }
        public double RemoveEmptyPagesConfidence
        {
            get
            {
                return this.removeEmptyPagesConfidence;
            }
            set
            {
                this.removeEmptyPagesConfidence = value;
            }
        }
        public bool DigitalSignature
        {
            get
            {
                return this.digitalSignature;
            }
            set
            {
                this.digitalSignature = value;
            }
        }
        public bool CustomCertificate
        {
            get
            {
                return this.customCertificate;
            }
            set
            {
                this.customCertificate = value;
            }
        }
        public string CertificatePath
        {
            get
            {
                return this.certificatePath;
            }
            set
            {
                this.certificatePath = value;
            }
        }
        public string CertificatePassword
        {
            get
            {
                return this.certificatePassword;
            }
            set
            {
                this.certificatePassword = value;
            }
        }
        public TextOverImageMode TextOverImageMode
        {
            get
            {
                return this.textOverImageMode;
            }
            set
            {
                this.textOverImageMode = value;
            }
        }
        public bool NativeMode
        {
            get
            {
                return this.nativeMode;
            }
            set
            {
                this.nativeMode = value;
            }
        }
        /// <summary>
        /// The setter accepts null, after which getLanguages and DumpAsXML throw
        /// ArgumentNullException from string.Join. The getter returns the live list, so a caller
        /// that adds to it changes this profile.
        /// </summary>
        public List<string> Languages
        {
            get
            {
                return this.languages;
            }
            set
            {
                this.languages = value;
            }
        }
        public bool EnhanceLocalContrast
        {
            get
            {
                return this.enhanceLocalContrast;
            }
            set
            {
                this.enhanceLocalContrast = value;
            }
        }
        public RemoveNoise RemoveNoise
        {
            get
            {
                return this.removeNoise;
            }
            set
            {
                this.removeNoise = value;
            }
        }
        public LayoutRetention LayoutRetention
        {
            get
            {
                return this.layoutRetention;
            }
            set
            {
                this.layoutRetention = value;
            }
        }
        public ComplianceMode PdfAComplianceMode
        {
            get
            {
                return this.pdfAComplianceMode;
            }
            set
            {
                this.pdfAComplianceMode = value;
            }
        }
        public bool ForceMRC
        {
            get
            {
                return this.forceMRC;
            }
            set
            {
                this.forceMRC = value;
            }
        }
        public bool Linearized
        {
            get
            {
                return this.linearized;
            }
            set
            {
                this.linearized = value;
            }
        }
        public bool Protected
        {
            get
            {
                return this.@protected;
            }
            set
            {
                this.@protected = value;
            }
        }
        public string OwnerPassword
        {
            get
            {
                return this.ownerPassword;
            }
            set
            {
                this.ownerPassword = value;
            }
        }
        public string UserPassword
        {
            get
            {
                return this.userPassword;
            }
            set
            {
                this.userPassword = value;
            }
        }
        public bool CopyEnabled
        {
            get
            {
                return this.copyEnabled;
            }
            set
            {
                this.copyEnabled = value;
            }
        }
        public bool EditEnabled
        {
            get
            {
                return this.editEnabled;
            }
            set
            {
                this.editEnabled = value;
            }
        }
        public bool AnnotationEnabled
        {
            get
            {
                return this.annotationEnabled;
            }
            set
            {
                this.annotationEnabled = value;
            }
        }
        public bool PrintEnabled
        {
            get
            {
                return this.printEnabled;
            }
            set
            {
                this.printEnabled = value;
            }
        }
        public ImageCompression ImageCompression
        {
            get
            {
                return this.imageCompression;
            }
            set
            {
                this.imageCompression = value;
            }
        }
        public PDFVersion PDFVersion
        {
            get
            {
                return this.pDFVersion;
            }
            set
            {
                this.pDFVersion = value;
            }
        }
        public bool KeepLines
        {
            get
            {
                return this.keepLines;
            }
            set
            {
                this.keepLines = value;
            }
        }
        public bool WrapTextInBlock
        {
            get
            {
                return this.wrapTextInBlock;
            }
            set
            {
                this.wrapTextInBlock = value;
            }
        }
        public bool WriteRunningTitles
        {
            get
            {
                return this.writeRunningTitles;
            }
            set
            {
                this.writeRunningTitles = value;
            }
        }
        /// <summary>
        /// Expected as CRLF-separated lines, each either "name=value" or a single word. A null
        /// value makes DumpAsXML throw NullReferenceException at Split.
        /// </summary>
        public string PDFProperties
        {
            get
            {
                return this.pDFProperties;
            }
            set
            {
                this.pDFProperties = value;
            }
        }
        public bool UseFrames
        {
            get
            {
                return this.useFrames;
            }
            set
            {
                this.useFrames = value;
            }
        }
        public bool SilentProfile
        {
            get
            {
                return this.silentProfile;
            }
            set
            {
                this.silentProfile = value;
            }
        }
        #endregion
        #region Zamknięte Właściwości
        public int Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }
        public OutputFormat OutputFormat
        {
            get
            {
                return this.outputformat;
            }
            set
            {
                this.outputformat = value;
            }
        }
        public int Bits
        {
            get
            {
                return this.bits;
            }
            set
            {
                this.bits = value;
            }
        }
        public string PdfTitle
        {
            get
            {
                return this.pdfTitle;
            }
            set
            {
                this.pdfTitle = value;
            }
        }
        public string PdfAuthor
        {
            get
            {
                return this.pdfAuthor;
            }
            set
            {
                this.pdfAuthor = value;
            }
        }
        public string PdfSubject
        {
            get
            {
                return this.pdfSubject;
            }
            set
            {
                this.pdfSubject = value;
            }
        }
        public string PdfKeywords
        {
            get
            {
                return this.pdfKeywords;
            }
            set
            {
                this.pdfKeywords = value;
            }
        }
        /// <summary>
        /// DumpAsXML writes this flag under a differently named element, not "PdfA", so anything
        /// reading that XML must look for that element name instead.
        /// </summary>
        public bool PdfA
        {
            get
            {
                return this.pdfA;
            }
            set
            {
                this.pdfA = value;
            }
        }
        public bool OcrEnabled
        {
            get
            {
                return this.ocrEnabled;
            }
            set
            {
                this.ocrEnabled = value;
            }
        }
        public GdPictureOCRLanguage OcrLanguage
        {
            get
            {
                return this.ocrLanguage;
            }
            set
            {
                this.ocrLanguage = value;
            }
        }

        /// <summary>
        /// The main language code that getLanguage and getLanguages use when no explicit language
        /// is given. Setting it to null makes both methods throw when they are called without an
        /// explicit language.
        /// </summary>
        public string OcrLanguageV8
        {
            get
            {
                return this.ocrLanguageV8;
            }
            set
            {
                this.ocrLanguageV8 = value;
            }
        }

        public bool AutoRotation
        {
            get
            {
                return this.autoRotation;
            }
            set
            {
                this.autoRotation = value;
            }
        }
        public int AutoRotationLevel
        {
            get
            {
                return this.autoRotationLevel;
            }
            set
            {
                this.autoRotationLevel = value;
            }
        }
        #endregion
        #region Otwarte Metody
        /// <summary>
        /// Builds a comma-separated language list: the main language mapped by getLanguage, then
        /// the Languages entries as stored. Example: with OcrLanguageV8 "POL", Languages
        /// ["ENG","DEU"] and abbyy true, the result is "Polish,ENG,DEU"; with an empty Languages
        /// list it is just "Polish".
        /// </summary>
        public string getLanguages(bool abbyy)
        {
            // No explicit language is passed, so getLanguage maps ocrLanguageV8.
            string languages = getLanguage(abbyy);
            // The extra entries are not mapped, so with abbyy false and ["ENG"] the result is
            // "PL,ENG", which mixes a two-letter code with a three-letter one.
            string langs = string.Join(",", Languages);

            // The test is on the joined text, not on the list count, so a list holding only [""]
            // joins to "" and adds nothing.
            if (!String.IsNullOrEmpty(langs))
                return languages + "," + langs;

            return languages;
        }

        /// <summary>
        /// The language argument, when not null, takes priority over ocrLanguageV8; if both are
        /// null, the Length check throws NullReferenceException. The two tables differ: ESN, ITA
        /// and DZE are listed only in the second branch, and SVK, HUN and CES only in the first. So
        /// getLanguage(true, "ITA") gives "Polish" and getLanguage(false, "CES") gives "PL".
        /// </summary>
        public string getLanguage(bool abbyy, string language = null)
        {
            string right;

            if (abbyy)
            {
                // For the abbyy branch, a value longer than three characters is taken as an
                // already mapped name and returned unchanged. Example: "English" stays "English".
                if ((language ?? ocrLanguageV8).Length > 3)
                    return language ?? ocrLanguageV8;

                // Three-letter codes are mapped to names, case-insensitively. Example: "pol" gives
                // "Polish". Any value not listed falls to the default, "Polish".
                switch ((language ?? ocrLanguageV8).ToUpper())
                {
                    case "POL":
                        right = "Polish";
                        break;
                    case "ENG":
                        right = "English";
                        break;
                    case "FRA":
                        right = "French";
                        break;
                    case "DEU":
                        right = "German";
                        break;
                    case "BET":
                        right = "Bielorussian";
                        break;
                    case "BGR":
                        right = "Bulgarian";
                        break;
                    case "UKR":
                        right = "Ukrainian";
                        break;
                    case "RUS":
                        right = "Russian";
                        break;
                    case "SVK":
                        right = "Slovak";
                        break;
                    case "RON":
                        right = "Romanian";
                        break;
                    case "HUN":
                        right = "Hungarian";
                        break;
                    case "CES":
                        right = "Czech";
                        break;
                    // A one- or two-letter code also reaches this switch and matches no case, so
                    // getLanguage(true, "DE") yields "Polish" rather than "German".
                    default:
                        right = "Polish";
                        break;
                }
            }
            else
            {
                // In this branch the length test is exactly 2. A two-letter value is returned as
                // given, without upper-casing, so "de" stays "de". Longer names are not passed
                // through: "English" matches no case below and becomes "PL".
                if ((language ?? ocrLanguageV8).Length == 2)
                    return language ?? ocrLanguageV8;

                // ToUpper makes the match case-insensitive; for example, getLanguage(false, "eng")
                // gives "EN".
                switch ((language ?? ocrLanguageV8).ToUpper())
                {
                    case "POL":
                        right = "PL";
                        break;
                    case "ENG":
                        right = "EN";
                        break;
                    // DEU and DZE both map to DE.
                    case "DEU":
                    case "DZE":
                        right = "DE";
                        break;
                    case "ESN":
                        right = "ES";
                        break;
                    case "FRA":
                        right = "FR";
                        break;
                    case "ITA":
                        right = "IT";
                        break;
                    case "BET":
                        right = "BY";
                        break;
                    case "BGR":
                        right = "BG";
                        break;
                    case "UKR":
                        right = "UA";
                        break;
                    case "RUS":
                        right = "RU";
                        break;
                    case "RON":
                        right = "RO";
                        break;
                    // Unlisted codes, including SVK, HUN and CES, which the first branch does map,
                    // fall back to "PL".
                    default:
                        right = "PL";
                        break;
                }
            }
            return right;
        }

        /// <summary>
        /// Writes this profile as one OutputProfile element. When the caller supplies a writer, the
        /// element goes into it, filename is ignored, and the writer is left open and unflushed for
        /// the caller to finish. When xml is null, the element is built in memory and then written
        /// to filename, either creating the file or appending to it.
        /// </summary>
        public void DumpAsXML(XmlWriter xml, string filename)
        {
            string[] parts;
            // Created on every call, but written to only when this method makes its own XmlWriter.
            StringWriter stringWriter = new StringWriter();
            bool createdWriter = false;
            if (xml == null)
            {
                // Fragment conformance lets the writer emit a bare element with no XML
                // declaration, so output from repeated calls can be appended as sibling elements
                // in one file.
                XmlWriterSettings xmlWriterSetting = new XmlWriterSettings() {
                    NewLineOnAttributes = false,
                    Indent = true,
                    ConformanceLevel = ConformanceLevel.Fragment
                };
                xml = XmlWriter.Create(stringWriter, xmlWriterSetting);
                createdWriter = true;
            }
            // Most element names match the property names, with these exceptions a reader must
            // follow: format for OutputFormat, UseOcr for OcrEnabled, OcrLanguage for
            // OcrLanguageV8, AutoRotate for AutoRotation, and Signature for DigitalSignature.
            xml.WriteStartElement("OutputProfile");
            xml.WriteAttributeString("id", this.Id.ToString());
            xml.WriteElementString("name", this.Name);
            // Enum values, here and for TextOverImageMode, RemoveNoise and the others below, are
            // written with ToString, which gives member names for defined values; renaming an enum
            // member therefore changes the stored text.
            xml.WriteElementString("format", this.OutputFormat.ToString());
            // Booleans are written as lowercase "true" or "false" literals, whereas bool.ToString
            // would give "True" or "False"; any reader of this XML sees the lowercase form.
            xml.WriteElementString("UseOcr", (this.OcrEnabled ? "true" : "false"));
            xml.WriteElementString("OcrLanguage", this.OcrLanguageV8);
            xml.WriteElementString("AbbyLanguage", this.AbbyLanguage);
            xml.WriteElementString("AutoRotate", (this.AutoRotation ? "true" : "false"));
            xml.WriteElementString("AutoRotationLevel", this.AutoRotationLevel.ToString());
            xml.WriteElementString("Deskew", (this.Deskew ? "true" : "false"));
            xml.WriteElementString("ForceDefaultOCR", (this.ForceDefaultOCR ? "true" : "false"));
            xml.WriteElementString("RemoveEmptyPages", (this.RemoveEmptyPages ? "true" : "false"));
            xml.WriteElementString("PictureJpegQuality", this.PictureJpegQuality.ToString());
            xml.WriteElementString("KeepTextColor", (this.KeepTextColor ? "true" : "false"));
            xml.WriteElementString("WritePictures", (this.WritePictures ? "true" : "false"));
            xml.WriteElementString("ConvertStringsToNumbers", (this.ConvertStringsToNumbers ? "true" : "false"));
            xml.WriteElementString("OnePagePerWorksheet", (this.OnePagePerWorksheet ? "true" : "false"));
            // The PdfA flag is stored under this element name.
            xml.WriteElementString("UseAtalasoft", (this.PdfA ? "true" : "false"));
            xml.WriteElementString("DocumentTitle", this.DocumentTitle);
            xml.WriteElementString("DocumentSubject", this.DocumentSubject);
            xml.WriteElementString("DocumentAuthor", this.DocumentAuthor);
            xml.WriteElementString("DocumentKeywords", this.DocumentKeywords);
            xml.WriteElementString("Split", (this.Split ? "true" : "false"));
            xml.WriteElementString("SplitOnWhitePages", (this.SplitOnWhitePages ? "true" : "false"));
            xml.WriteElementString("SplitPageNumber", this.SplitPageNumber.ToString());
            // Formatted with the invariant culture so that 99.25 is written as "99.25" even where
            // the current culture uses a comma as the decimal separator; the integer fields use
            // plain ToString.
            xml.WriteElementString("RemoveEmptyPagesConfidence", this.RemoveEmptyPagesConfidence.ToString(System.Globalization.CultureInfo.InvariantCulture));
            xml.WriteElementString("OCREngine", this.OCREngine.ToString());
            xml.WriteElementString("Signature", (this.DigitalSignature ? "true" : "false"));
            xml.WriteElementString("CustomCertificate", (this.CustomCertificate ? "true" : "false"));
            xml.WriteElementString("CertificatePath", this.CertificatePath);
            xml.WriteElementString("CertificatePassword", this.CertificatePassword);
            xml.WriteElementString("TextOverImageMode", this.TextOverImageMode.ToString());
            xml.WriteElementString("NativeMode", (this.NativeMode ? "true" : "false"));
            // Joined with commas, so ["ENG","DEU"] becomes "ENG,DEU" and an empty list gives an
            // empty element. An entry that itself contains a comma cannot be told apart from two
            // entries when the text is read back.
            xml.WriteElementString("Languages", string.Join(",", this.Languages));
            xml.WriteElementString("RemoveNoise", this.RemoveNoise.ToString());
            xml.WriteElementString("EnhanceLocalContrast", (this.EnhanceLocalContrast ? "true" : "false"));
            xml.WriteElementString("LayoutRetention", this.LayoutRetention.ToString());
            xml.WriteElementString("PdfAComplianceMode", this.PdfAComplianceMode.ToString());
            xml.WriteElementString("ForceMRC", (this.ForceMRC ? "true" : "false"));
            xml.WriteElementString("Linearized", (this.Linearized ? "true" : "false"));
            xml.WriteElementString("Protected", (this.Protected ? "true" : "false"));
            xml.WriteElementString("CopyEnabled", (this.CopyEnabled ? "true" : "false"));
            xml.WriteElementString("EditEnabled", (this.EditEnabled ? "true" : "false"));
            xml.WriteElementString("AnnotationEnabled", (this.AnnotationEnabled ? "true" : "false"));
            xml.WriteElementString("PrintEnabled", (this.PrintEnabled ? "true" : "false"));
            xml.WriteElementString("OwnerPassword", this.OwnerPassword);
            xml.WriteElementString("UserPassword", this.UserPassword);
            xml.WriteElementString("Bits", this.Bits.ToString());
            xml.WriteElementString("ImageCompression", this.ImageCompression.ToString());
            xml.WriteElementString("PDFVersion", this.PDFVersion.ToString());
            xml.WriteElementString("UseFrames", (this.UseFrames ? "true" : "false"));
            // Holds one Property element for each non-empty CRLF-separated line of PDFProperties.
            xml.WriteStartElement("Custom_PDF_Properties");
            // Only "\r\n" separates lines, and RemoveEmptyEntries drops blank lines. With a lone
            // "\n" separator, "A=1\nB=2" stays a single line; splitting it on "=" gives three
            // parts, so both name and value become the whole line.
            foreach (string line in new List<string>(this.PDFProperties.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)))
            {
                // name and value start as the whole line so that a line splitting into more than
                // two parts keeps this value.
                string name = line;
                string value = line;
                // RemoveEmptyEntries drops empty pieces around "=", so "=x" and "x=" each give one
                // part, "x".
                parts = line.Split(new string[] { "=" }, StringSplitOptions.RemoveEmptyEntries);
                // With one part, the text serves as both name and value; for example, "Draft"
                // gives name="Draft" and value="Draft".
                if (parts.Length == 1)
                {
                    name = parts[0];
                    value = parts[0];
                }
                else if (parts.Length == 2)
                {
                    // With two parts, "Key=Val" gives name "Key" and value "Val".
                    name = parts[0];
                    value = parts[1];
                }
                // WriteAttributeString escapes its text, so quotes or ampersands in a property
                // line appear as entity references in the output.
                xml.WriteStartElement("Property");
                xml.WriteAttributeString("name", name);
                xml.WriteAttributeString("value", value);
                xml.WriteEndElement();
            }
            // Closes Custom_PDF_Properties, and the next call closes OutputProfile; this order
            // keeps the element nesting valid.
            xml.WriteEndElement();
            xml.WriteEndElement();
            // Only an XmlWriter created by this method is flushed, closed and saved to the file.
            if (createdWriter)
            {
                // Flush and Close push the writer's buffered output into stringWriter before its
                // text is read below; reading it first could miss the end of the element.
                xml.Flush();
                xml.Close();
                stringWriter.Flush();
                // A new file gets the fragment as its whole content. An existing file gets a CRLF
                // followed by the fragment, so repeated calls build one file holding several
                // OutputProfile elements.
                if (!System.IO.File.Exists(filename))
                {
                    // Encoding.Unicode writes UTF-16 little-endian text, and the append branch
                    // uses the same encoding, so the text matches throughout as long as the file
                    // was first created here.
                    File.WriteAllText(filename, stringWriter.ToString(), Encoding.Unicode);
                }
                else
                {
                    File.AppendAllText(filename, "\r\n" + stringWriter.ToString(), Encoding.Unicode);
                }
            }
        }

        #endregion
    }
}
