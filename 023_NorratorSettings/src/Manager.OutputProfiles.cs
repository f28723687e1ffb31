/*
 * Reads output-profile rows from the OUTPUT_PROFILES table through the shared engine and copies
 * each column onto an OutputProfileSettings object. GetOutputProfile loads one row by id and
 * rewrites some stored values on the way: an OCR language containing "v8-001", and an empty or
 * "English-German" ABBYY language. When an ABBYY language is rewritten, it saves the profile back
 * through SaveOutputProfile. SearchOutputProfiles matches rows by name or output format, then
 * reloads each hit through GetOutputProfile by id, so every result goes through the same mapping
 * and rewriting. Flag columns are stored as values whose string form is "1" for true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Norrator;
using Norrator.Database;
using Norrator.Language;
using Norrator.Settings;
using Norrator.Settings.Store;

namespace Norrator.Settings
{
    public partial class Manager
    {

        /// <summary>
        /// Gets the output profile.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        public OutputProfileSettings GetOutputProfile(int id)
        {
            Log.General.Detailed(string.Format(Resource.Loading, Resource.OutputProfile.ToLower(), id));
            OutputProfileSettings outputProfileSettings = null;
            // _engine is a static field of Manager, so both methods here query through the same
            // engine instance.
            Engine engine = Manager._engine;
            // The single WHERE entry compares the ID column as an integer, with the id passed in
            // its string form.
            SQLSelectCommand sqlSelectCommand = new SQLSelectCommand()
            {
                Table = Tables.OUTPUT_PROFILES,
                AllObjects = true,
                Where =
                        {
                            new KeyValuePair<string, SQLData>(Columns.ID, new SQLData
                            {
                                DataType = Norrator.Database.DataType.Integer,
                                Value = id.ToString(),
                            })
                        }
            };
            // The using block disposes the reader even when one of the conversions below throws
            // partway through a row.
            using (System.Data.Common.DbDataReader executeReader = engine.ExecuteReader(sqlSelectCommand))
            {
                while (executeReader.Read())
                {
                    // flag records whether an ABBYY language value was rewritten, so that the
                    // profile is saved back once the whole row has been read.
                    bool flag = false;
                    // A new object is built for every row read, so if more than one row matched,
                    // the returned profile would be the last one.
                    outputProfileSettings = new OutputProfileSettings();
                    outputProfileSettings.Id = Convert.ToInt32(executeReader[Columns.ID]);
                    outputProfileSettings.Name = executeReader[Columns.NAME].ToString();
                    // Enum.ToObject does not check that the integer is a defined member, so an
                    // unknown stored value still produces an OutputFormat without an exception.
                    outputProfileSettings.OutputFormat = (OutputFormat)Enum.ToObject(typeof(OutputFormat), Convert.ToInt32(executeReader[Columns.OUTPUTFORMAT]));
                    outputProfileSettings.Bits = Convert.ToInt32(executeReader[Columns.IMAGEBITS]);
                    outputProfileSettings.PdfTitle = executeReader[Columns.TITLE].ToString();
                    outputProfileSettings.PdfAuthor = executeReader[Columns.AUTHOR].ToString();
                    outputProfileSettings.PdfSubject = executeReader[Columns.SUBJECT].ToString();
                    outputProfileSettings.PdfKeywords = executeReader[Columns.KEYWORDS].ToString();
                    // Each flag is true only when the column's string form is exactly "1"; any
                    // other value, including a NULL whose DBNull string form is empty, gives
                    // false.
                    outputProfileSettings.PdfA = executeReader[Columns.PDFA].ToString().Equals("1");
                    outputProfileSettings.OcrEnabled = executeReader[Columns.OCR].ToString().Equals("1");
                    outputProfileSettings.OcrLanguageV8 = executeReader[Columns.OCRLANGUAGE].ToString();
                    // Any stored language containing "v8-001" is replaced by the EN_US_v8
                    // constant. This replacement does not set flag, so on its own it does not
                    // trigger the save below.
                    if (outputProfileSettings.OcrLanguageV8.Contains("v8-001"))
                    {
                        outputProfileSettings.OcrLanguageV8 = Norrator.Language.Languages.EN_US_v8;
                    }
                    outputProfileSettings.AutoRotation = executeReader[Columns.AUTOROTATION].ToString().Equals("1");
                    // Convert.ToInt32 throws on DBNull, so columns read this way without a check
                    // must hold a value in every row.
                    outputProfileSettings.AutoRotationLevel = Convert.ToInt32(executeReader[Columns.AUTOROTATIONLEVEL]);
                    outputProfileSettings.WritePictures = executeReader[Columns.WRITEPICTURES].ToString().Equals("1");
                    outputProfileSettings.KeepTextColor = executeReader[Columns.KEEPTEXTCOLOR].ToString().Equals("1");
                    // Convert.ToUInt16 throws an OverflowException for a stored quality below 0 or
                    // above 65535.
                    outputProfileSettings.PictureJpegQuality = Convert.ToUInt16(executeReader[Columns.JPEG_QUALITY]);
                    outputProfileSettings.ConvertStringsToNumbers = executeReader[Columns.CONVERTSTRINGSTONUMBERS].ToString().Equals("1");
                    outputProfileSettings.OnePagePerWorksheet = executeReader[Columns.ONEPAGEPERWORKSHEET].ToString().Equals("1");
                    outputProfileSettings.DocumentTitle = executeReader[Columns.DOCUMENT_TITLE].ToString();
                    outputProfileSettings.DocumentAuthor = executeReader[Columns.DOCUMENT_AUTHOR].ToString();
                    outputProfileSettings.DocumentSubject = executeReader[Columns.DOCUMENT_SUBJECT].ToString();
                    outputProfileSettings.DocumentKeywords = executeReader[Columns.DOCUMENT_KEYWORDS].ToString();
                    outputProfileSettings.AbbyLanguage = executeReader[Columns.ABBYY_LANGUAGE].ToString();

                    // An empty value and the combined "English-German" value both become
                    // AbbyLanguages.English and set flag. For example, a row holding
                    // "English-German" is returned as English and saved back.
                    if (string.IsNullOrEmpty(outputProfileSettings.AbbyLanguage))
                    {
                        outputProfileSettings.AbbyLanguage = AbbyLanguages.English;
                        flag = true;
                    }
                    else if (outputProfileSettings.AbbyLanguage == "English-German")
                    {
                        flag = true;
                        outputProfileSettings.AbbyLanguage = AbbyLanguages.English;
                    }

                    outputProfileSettings.RemoveEmptyPages = executeReader[Columns.REMOVE_EMPTY_PAGES].ToString().Equals("1");
                    outputProfileSettings.Deskew = executeReader[Columns.DESKEW].ToString().Equals("1");

                    // For a NULL column the reader yields DBNull rather than null, so the first
                    // branch still runs and produces false through the empty string form.
                    if (executeReader[Columns.FORCE_DEFAULT_OCR] != null)
                    {
                        outputProfileSettings.ForceDefaultOCR = executeReader[Columns.FORCE_DEFAULT_OCR].ToString().Equals("1");
                    }
                    else
                    {
                        outputProfileSettings.ForceDefaultOCR = false;
                    }

                    // Split and SplitOnWhitePages are assigned only inside their checks; with no
                    // else branch they otherwise keep whatever value OutputProfileSettings starts
                    // with.
                    if (executeReader[Columns.SPLIT] != null)
                    {
                        outputProfileSettings.Split = executeReader[Columns.SPLIT].ToString().Equals("1");
                    }
                    if (executeReader[Columns.SPLIT_ON_WHITE_PAGES] != null)
                    {
                        outputProfileSettings.SplitOnWhitePages = executeReader[Columns.SPLIT_ON_WHITE_PAGES].ToString().Equals("1");
                    }
                    // These optional numeric columns also test for DBNull, because Convert.ToInt32
                    // and Double.Parse fail on NULL. When the column is NULL, the property keeps
                    // its initial value.
                    if (executeReader[Columns.SPLIT_PAGENUMBER] != null && executeReader[Columns.SPLIT_PAGENUMBER] != DBNull.Value)
                    {
                        outputProfileSettings.SplitPageNumber = Convert.ToInt32(executeReader[Columns.SPLIT_PAGENUMBER]);
                    }
                    if (executeReader[Columns.REMOVE_EMPTY_PAGES_CONFIDENCE] != null && executeReader[Columns.REMOVE_EMPTY_PAGES_CONFIDENCE] != DBNull.Value)
                    {
                        // The invariant culture makes a stored "0.85" parse as 0.85 even on
                        // systems whose decimal separator is a comma.
                        outputProfileSettings.RemoveEmptyPagesConfidence = Double.Parse(executeReader[Columns.REMOVE_EMPTY_PAGES_CONFIDENCE].ToString(), System.Globalization.CultureInfo.InvariantCulture);
                    }
                    if (executeReader[Columns.OCR_ENGINE] != null && executeReader[Columns.OCR_ENGINE] != DBNull.Value)
                    {
                        outputProfileSettings.OCREngine = Convert.ToInt32(executeReader[Columns.OCR_ENGINE]);
                    }

                    if (executeReader[Columns.DIGITALSIGNATURE] != null)
                    {
                        outputProfileSettings.DigitalSignature = executeReader[Columns.DIGITALSIGNATURE].ToString().Equals("1");
                    }

                    if (executeReader[Columns.CUSTOMCERTIFICATE] != null)
                    {
                        outputProfileSettings.CustomCertificate = executeReader[Columns.CUSTOMCERTIFICATE].ToString().Equals("1");
                    }

                    if (executeReader[Columns.CERTIFICATEPATH] != null)
                    {
                        outputProfileSettings.CertificatePath = executeReader[Columns.CERTIFICATEPATH].ToString();
                    }

                    if (executeReader[Columns.CERTIFICATEPASSWORD] != null)
                    {
                        outputProfileSettings.CertificatePassword = executeReader[Columns.CERTIFICATEPASSWORD].ToString();
                    }

                    outputProfileSettings.NativeMode = executeReader[Columns.NATIVEMODE].ToString().Equals("1");

                    // TextOverImageMode, and the enums read after it, follow the same unchecked
                    // Enum.ToObject pattern as OutputFormat.
                    outputProfileSettings.TextOverImageMode = (TextOverImageMode)Enum.ToObject(typeof(TextOverImageMode), Convert.ToInt32(executeReader[Columns.TEXTOVERIMAGEMODE]));

                    if (executeReader[Columns.OCR_LANGUAGES] != null)
                    {
                        // A NULL column gives an empty string here, not null, so the inner check
                        // passes and the split still runs.
                        var string_list = executeReader[Columns.OCR_LANGUAGES].ToString();

                        if (string_list != null)
                        {
                            // A stored "de,fr" becomes a two-item list ["de", "fr"]. An empty
                            // string becomes a list holding one empty entry, and no whitespace is
                            // trimmed around the items.
                            outputProfileSettings.Languages = string_list.Split(',').ToList();
                        }
                    }

                    outputProfileSettings.EnhanceLocalContrast = executeReader[Columns.ENHANCELOCALCONTRAST].ToString().Equals("1");
                    outputProfileSettings.RemoveNoise = (RemoveNoise)Enum.ToObject(typeof(RemoveNoise), Convert.ToInt32(executeReader[Columns.REMOVENOISE]));
                    outputProfileSettings.LayoutRetention = (LayoutRetention)Enum.ToObject(typeof(LayoutRetention), Convert.ToInt32(executeReader[Columns.LAYOUTRETENTION]));
                    outputProfileSettings.PdfAComplianceMode = (ComplianceMode)Enum.ToObject(typeof(ComplianceMode), Convert.ToInt32(executeReader[Columns.PDFACOMPLIANCEMODE]));
                    outputProfileSettings.ForceMRC = executeReader[Columns.FORCEMRC].ToString().Equals("1");
                    outputProfileSettings.Linearized = executeReader[Columns.LINEARIZED].ToString().Equals("1");
                    outputProfileSettings.Protected = executeReader[Columns.PROTECTED].ToString().Equals("1");

                    if (executeReader[Columns.OWNERPASSWORD] != null)
                    {
                        outputProfileSettings.OwnerPassword = executeReader[Columns.OWNERPASSWORD].ToString();
                    }
                    if (executeReader[Columns.USERPASSWORD] != null)
                    {
                        outputProfileSettings.UserPassword = executeReader[Columns.USERPASSWORD].ToString();
                    }
                    outputProfileSettings.CopyEnabled = executeReader[Columns.COPYENABLED].ToString().Equals("1");
                    outputProfileSettings.EditEnabled = executeReader[Columns.EDITENABLED].ToString().Equals("1");
                    outputProfileSettings.AnnotationEnabled = executeReader[Columns.ANNOTATIONENABLED].ToString().Equals("1");
                    outputProfileSettings.PrintEnabled = executeReader[Columns.PRINTENABLED].ToString().Equals("1");
                    outputProfileSettings.ImageCompression = (ImageCompression)Enum.ToObject(typeof(ImageCompression), Convert.ToInt32(executeReader[Columns.IMAGECOMPRESSION]));


                    // The PDF version is stored as an integer and mapped onto the PDFVersion enum
                    // without a range check.
                    outputProfileSettings.PDFVersion = (PDFVersion)Enum.ToObject(typeof(PDFVersion), Convert.ToInt32(executeReader[Columns.PDFVERSION]));
                    outputProfileSettings.PDFProperties = executeReader[Columns.PDFPROPERTIES].ToString();

                    outputProfileSettings.UseFrames = executeReader[Columns.USEFRAMES].ToString().Equals("1");

                    // SaveOutputProfile takes the object by ref, so the value returned afterwards
                    // is whatever that call leaves in the variable.
                    if (flag)
                    {
                        Log.General.Debug(string.Format("Detected custom OutputProfile {0} - Modifing.", outputProfileSettings.Name));
                        // This save runs after all fields have been read from the row.
                        this.SaveOutputProfile(ref outputProfileSettings, false);
                    }
                }
            }
            // Returns null when no row has the given id.
            return outputProfileSettings;
        }

        /// <summary>
        /// Searches the output profiles.
        /// </summary>
        /// <param name="keyword">The keyword.</param>
        /// <returns></returns>
        public List<OutputProfileSettings> SearchOutputProfiles(string keyword)
        {
            Log.General.Detailed(string.Format(Resource.Searching, Resource.OutputProfiles, keyword));
            var outputProfiles = new List<OutputProfileSettings>();
            Engine engine = Manager._engine;
            // Both conditions use the same keyword with Like and OR set, so a row is returned when
            // either its NAME or its OUTPUTFORMAT matches. OUTPUTFORMAT is matched as text here,
            // even though it is read back as an integer.
            SQLSelectCommand sqlSelectCommand = new SQLSelectCommand()
            {
                Table = Tables.OUTPUT_PROFILES,
                AllObjects = true,
                Where =
                        {
                            new KeyValuePair<string, SQLData>
                            (
                            Columns.NAME,
                            new SQLData
                                    {
                                        DataType = Norrator.Database.DataType.Text,
                                        Value = keyword,
                                        Like = true,
                                        OR = true
                                    }
                            ),
                             new KeyValuePair<string, SQLData>(Columns.OUTPUTFORMAT, new SQLData
                            {
                                DataType = Norrator.Database.DataType.Text,
                                Value = keyword,
                                  Like = true,
                                    OR = true
                            })
                        }
            };

            // While this reader is still open, each GetOutputProfile call below opens a second
            // reader on the same engine for the full row.
            using (var reader = engine.ExecuteReader(sqlSelectCommand))
            {
                while (reader.Read())
                {
                    // Only the id is taken from the search row; the object built here is replaced
                    // by the complete load on the next line.
                    var temp = new OutputProfileSettings();
                    temp.Id = Convert.ToInt32(reader[Columns.ID]);

                    // Reloading by id applies the same language rewriting and possible save-back
                    // to every search result. If the row no longer exists at that moment, null is
                    // added to the list.
                    temp = this.GetOutputProfile(temp.Id);
                    outputProfiles.Add(temp);

                }

            }
            // Returns an empty list when nothing matches the keyword.
            return outputProfiles;
        }

    }
}
