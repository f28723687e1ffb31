/*
 * Writes one output profile to a database table, either as a new row or as an update of an
 * existing row. The single method chooses the path from the profile's Id and the newKeepId flag,
 * builds an ordered list of column/value pairs from every profile setting, and sends it as an
 * insert or an update through databaseEngine. On the insert path the generated Id is read back
 * into the caller's profile through the ref parameter. The outcome is returned as a message
 * string, not as an exception.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Norrator.Settings.Store;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Globalization;
using static StringDecoder;

namespace Norrator.Settings
{
	public partial class Manager
	{
		/// <summary>
		/// Returns string.Empty when the row was written, or a failure text when the row count is
		/// not 1 or any exception is thrown. Because outputprofile is passed by ref, the Id
		/// assigned on the insert path reaches the caller's variable. With newKeepId true the
		/// method always inserts and keeps the caller's Id. With newKeepId false, a positive Id
		/// selects the update path and zero or a negative Id selects the insert path.
		/// </summary>
		public string SaveOutputProfile(ref OutputProfileSettings outputprofile, bool newKeepId = false)
		{
			// Only the insert path allocates this list. The update path builds its column list
			// inline, so the variable stays null there.
			List<KeyValuePair<string, Database.SQLData>> modifyData = null;
			// The empty default is the success result. Every failure path overwrites it, and the
			// caller tells success from failure by this value alone.
			string message = string.Empty;
			// When true, the row is inserted. It is set only in the else branch below, for a new
			// profile or for a forced insert with newKeepId.
			bool update = false;

			// Every exception raised while building values or running the SQL is caught below, so
			// none of them reaches the caller.
			try
			{
				// Both conditions must hold to take the update path. For example, Id 5 with
				// newKeepId false leads to an update. Id 5 with newKeepId true, or Id 0 with
				// either flag value, leads to an insert.
				if (outputprofile.Id > 0 && !newKeepId)
				{
					// Both log lines use the same decoded format string with two arguments: the
					// verb resource and the lowercased profile resource. Only the verb differs
					// between the branches.
					Log.General.Detailed(String.Format(Decode(-693177197), Language.Resource.Saving, Language.Resource.OutputProfile.ToLower()));
				}
				else
				{
					// Besides logging, this branch sets the flag that routes execution to the
					// insert below.
					Log.General.Detailed(String.Format(Decode(-693177197), Language.Resource.Updating, Language.Resource.OutputProfile.ToLower()));
					update = true;
				}
				if (update)
				{
					// The order of the pairs here is the order of the columns passed to the insert
					// command. The same keys appear again, in the same order, in the update list
					// further down. A new setting must be added to both lists, or inserted and
					// updated rows will differ.
					modifyData = new List<KeyValuePair<string, Database.SQLData>>();
					// Only a forced insert writes the Id column. A normal insert leaves it out,
					// and the Id is read back after the statement succeeds.
					if (newKeepId)
					{
						// The caller's Id is used as the value, with the primary-key and
						// auto-increment flags set on the column. The update path uses this same
						// key in its Where clause to match the row.
						modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693176790), new Database.SQLData()
						{
							DataType = Database.DataType.Integer,
							Value = outputprofile.Id.ToString(),
							PrimaryKey = true,
							AutoIncrement = true,
						}));
					}
					// Text columns are marked Parameterized. Integer columns are not; their values
					// are built here from numbers, int casts of enums, or one of the two flag
					// strings.
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693190166), new Database.SQLData() { DataType = Database.DataType.Text, Value = outputprofile.Name, Parameterized = true }));
					// Enums are stored as their int value, not their name. Reordering or
					// renumbering enum members would change how existing rows are read back.
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693178525), new Database.SQLData() { DataType = Database.DataType.Integer, Value = ((int)outputprofile.OutputFormat).ToString() }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693178482), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.Bits.ToString() }));
					// Each bool setting is stored in an Integer column as one of two decoded
					// strings, the first for true and the second for false. The same pair of
					// strings is used for every bool column in both lists.
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693179367), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.OcrEnabled ? Decode(-693177968) : Decode(-693177960) }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693179340), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.PdfA ? Decode(-693177968) : Decode(-693177960) }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693178454), new Database.SQLData() { DataType = Database.DataType.Text, Value = outputprofile.PdfAuthor, Parameterized = true }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693178421), new Database.SQLData() { DataType = Database.DataType.Text, Value = outputprofile.PdfKeywords, Parameterized = true }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693178406), new Database.SQLData() { DataType = Database.DataType.Text, Value = outputprofile.PdfSubject, Parameterized = true }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693178491), new Database.SQLData() { DataType = Database.DataType.Text, Value = outputprofile.PdfTitle, Parameterized = true }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693179349), new Database.SQLData() { DataType = Database.DataType.Text, Value = outputprofile.OcrLanguageV8, Parameterized = true }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693179315), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.AutoRotation ? Decode(-693177968) : Decode(-693177960) }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693179272), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.AutoRotationLevel.ToString() }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693179296), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.WritePictures ? Decode(-693177968) : Decode(-693177960) }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693179252), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.KeepTextColor ? Decode(-693177968) : Decode(-693177960) }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693179231), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.ConvertStringsToNumbers ? Decode(-693177968) : Decode(-693177960) }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693179197), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.OnePagePerWorksheet ? Decode(-693177968) : Decode(-693177960) }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693179208), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.PictureJpegQuality.ToString() }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693179159), new Database.SQLData() { DataType = Database.DataType.Text, Value = outputprofile.DocumentAuthor, Parameterized = true }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693179096), new Database.SQLData() { DataType = Database.DataType.Text, Value = outputprofile.DocumentKeywords, Parameterized = true }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693179074), new Database.SQLData() { DataType = Database.DataType.Text, Value = outputprofile.DocumentSubject, Parameterized = true }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693179118), new Database.SQLData() { DataType = Database.DataType.Text, Value = outputprofile.DocumentTitle, Parameterized = true }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693179053), new Database.SQLData() { DataType = Database.DataType.Text, Value = outputprofile.AbbyLanguage, Parameterized = true }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693179010), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.RemoveEmptyPages ? Decode(-693177968) : Decode(-693177960) }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693179031), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.Deskew ? Decode(-693177968) : Decode(-693177960) }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693178982), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.ForceDefaultOCR ? Decode(-693177968) : Decode(-693177960) }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693179004), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.Split ? Decode(-693177968) : Decode(-693177960) }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693178952), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.SplitOnWhitePages ? Decode(-693177968) : Decode(-693177960) }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693178976), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.SplitPageNumber.ToString() }));
					// This is the one numeric setting stored in a Text column. InvariantCulture
					// makes the decimal separator a period in every culture, so 0.75 is written as
					// "0.75" and not as "0,75" under a comma-decimal culture.
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693178934), new Database.SQLData() { DataType = Database.DataType.Text, Value = outputprofile.RemoveEmptyPagesConfidence.ToString(CultureInfo.InvariantCulture) }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693178901), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.OCREngine.ToString() }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693202729), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.DigitalSignature ? Decode(-693177968) : Decode(-693177960) }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693202690), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.CustomCertificate ? Decode(-693177968) : Decode(-693177960) }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693202714), new Database.SQLData() { DataType = Database.DataType.Text, Value = outputprofile.CertificatePath, Parameterized = true }));
					// Like the other text settings, the certificate password goes into its column
					// as the value taken from the profile. The code applies no transformation
					// before storing it.
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693202672), new Database.SQLData() { DataType = Database.DataType.Text, Value = outputprofile.CertificatePassword, Parameterized = true }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693201256), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.NativeMode ? Decode(-693177968) : Decode(-693177960) }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693201296), new Database.SQLData() { DataType = Database.DataType.Integer, Value = ((int)outputprofile.TextOverImageMode).ToString() }));
					// The language list is stored as a single text value, joined with a decoded
					// separator. For three entries the result is the entries separated by that
					// string, with no separator at either end. A null Languages makes string.Join
					// throw, and the catch below turns that into the returned message.
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693201218), new Database.SQLData() { DataType = Database.DataType.Text, Value = string.Join(Decode(-693176381), outputprofile.Languages), Parameterized = true }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693201246), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.EnhanceLocalContrast ? Decode(-693177968) : Decode(-693177960) }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693201207), new Database.SQLData() { DataType = Database.DataType.Integer, Value = ((int)outputprofile.RemoveNoise).ToString() }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693200933), new Database.SQLData() { DataType = Database.DataType.Integer, Value = ((int)outputprofile.LayoutRetention).ToString() }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693200955), new Database.SQLData() { DataType = Database.DataType.Integer, Value = ((int)outputprofile.PdfAComplianceMode).ToString() }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693201791), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.ForceMRC ? Decode(-693177968) : Decode(-693177960) }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693200914), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.Linearized ? Decode(-693177968) : Decode(-693177960) }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693201894), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.Protected ? Decode(-693177968) : Decode(-693177960) }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693201911), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.CopyEnabled ? Decode(-693177968) : Decode(-693177960) }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693201870), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.EditEnabled ? Decode(-693177968) : Decode(-693177960) }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693201825), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.AnnotationEnabled ? Decode(-693177968) : Decode(-693177960) }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693201854), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.PrintEnabled ? Decode(-693177968) : Decode(-693177960) }));
					// The owner and user passwords are stored as they are held on the profile, in
					// Text columns like the other string settings.
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693201812), new Database.SQLData() { DataType = Database.DataType.Text, Value = outputprofile.OwnerPassword, Parameterized = true }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693201769), new Database.SQLData() { DataType = Database.DataType.Text, Value = outputprofile.UserPassword, Parameterized = true }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693201744), new Database.SQLData() { DataType = Database.DataType.Integer, Value = ((int)outputprofile.ImageCompression).ToString() }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693201701), new Database.SQLData() { DataType = Database.DataType.Integer, Value = ((int)outputprofile.PDFVersion).ToString() }));
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693201473), new Database.SQLData() { DataType = Database.DataType.Text, Value = outputprofile.PDFProperties, Parameterized = true }));
					// This is the last column of the insert list. The update list ends with the
					// same key.
					modifyData.Add(new KeyValuePair<string, Database.SQLData>(Decode(-693201439), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.UseFrames ? Decode(-693177968) : Decode(-693177960) }));

					// A single-command batch inserts the row. Any return value other than 1 is
					// treated as failure, and no Id is read back in that case.
					if (databaseEngine.ExecuteNonQuery(new List<Manager.SQLCommand>() { new Manager.SQLInsertCommand() { Table = Decode(-693178506), Columns = modifyData } }) != 1)
					{
						// The profile's Id is left unchanged here, so a caller that retries gets
						// another insert attempt.
						message = Language.Resource.SQL_InsertNotSuccessfully;
					}
					else
					{
						// With newKeepId the row already carries the caller's Id, so there is
						// nothing to read back.
						if (!newKeepId)
						{
							// The new row's Id is read back with a select flagged LastInsertedId
							// on the same table. It is written into the ref parameter, so the
							// caller now holds a positive Id and a later call takes the update
							// path.
							outputprofile.Id = databaseEngine.ExecuteScalarReturnInt(new Manager.SQLSelectCommand() { Table = Decode(-693178506), LastInsertedId = true });
						}
					}

				}
				else
				{
					// The update sets every column except the Id, and the Where clause matches on
					// the Id. Each value is built exactly as in the insert list above.
					if (databaseEngine.ExecuteNonQuery(new List<Manager.SQLCommand>() {
										 new Manager.SQLUpdateCommand()
										 {
											 // Both the insert and the update use the table name
											 // decoded from the same value, so the two paths
											 // always address the same table.
											 Table = Decode(-693178506),
											 Columns = new List<KeyValuePair<string, Database.SQLData>>()
											{
												new KeyValuePair<string, Database.SQLData>(Decode(-693190166), new Database.SQLData() { DataType = Database.DataType.Text, Value = outputprofile.Name, Parameterized = true }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693178525), new Database.SQLData() { DataType = Database.DataType.Integer, Value = ((int)outputprofile.OutputFormat).ToString() }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693178482), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.Bits.ToString() }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693179367), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.OcrEnabled ? Decode(-693177968) : Decode(-693177960) }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693179340), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.PdfA ? Decode(-693177968) : Decode(-693177960) }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693178454), new Database.SQLData() { DataType = Database.DataType.Text, Value = outputprofile.PdfAuthor, Parameterized = true }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693178421), new Database.SQLData() { DataType = Database.DataType.Text, Value = outputprofile.PdfKeywords, Parameterized = true }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693178406), new Database.SQLData() { DataType = Database.DataType.Text, Value = outputprofile.PdfSubject, Parameterized = true }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693178491), new Database.SQLData() { DataType = Database.DataType.Text, Value = outputprofile.PdfTitle, Parameterized = true }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693179349), new Database.SQLData() { DataType = Database.DataType.Text, Value = outputprofile.OcrLanguageV8, Parameterized = true }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693179315), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.AutoRotation ? Decode(-693177968) : Decode(-693177960) }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693179272), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.AutoRotationLevel.ToString() }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693179296), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.WritePictures ? Decode(-693177968) : Decode(-693177960) }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693179252), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.KeepTextColor ? Decode(-693177968) : Decode(-693177960) }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693179231), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.ConvertStringsToNumbers ? Decode(-693177968) : Decode(-693177960) }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693179197), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.OnePagePerWorksheet ? Decode(-693177968) : Decode(-693177960) }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693179208), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.PictureJpegQuality.ToString() }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693179159), new Database.SQLData() { DataType = Database.DataType.Text, Value = outputprofile.DocumentAuthor, Parameterized = true }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693179096), new Database.SQLData() { DataType = Database.DataType.Text, Value = outputprofile.DocumentKeywords, Parameterized = true }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693179074), new Database.SQLData() { DataType = Database.DataType.Text, Value = outputprofile.DocumentSubject, Parameterized = true }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693179118), new Database.SQLData() { DataType = Database.DataType.Text, Value = outputprofile.DocumentTitle, Parameterized = true }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693179053), new Database.SQLData() { DataType = Database.DataType.Text, Value = outputprofile.AbbyLanguage, Parameterized = true }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693179010), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.RemoveEmptyPages ? Decode(-693177968) : Decode(-693177960) }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693179031), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.Deskew ? Decode(-693177968) : Decode(-693177960) }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693178982), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.ForceDefaultOCR ? Decode(-693177968) : Decode(-693177960) }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693179004), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.Split ? Decode(-693177968) : Decode(-693177960) }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693178952), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.SplitOnWhitePages ? Decode(-693177968) : Decode(-693177960) }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693178976), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.SplitPageNumber.ToString() }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693178934), new Database.SQLData() { DataType = Database.DataType.Text, Value = outputprofile.RemoveEmptyPagesConfidence.ToString(CultureInfo.InvariantCulture) }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693178901), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.OCREngine.ToString() }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693202729), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.DigitalSignature ? Decode(-693177968) : Decode(-693177960) }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693202690), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.CustomCertificate ? Decode(-693177968) : Decode(-693177960) }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693202714), new Database.SQLData() { DataType = Database.DataType.Text, Value = outputprofile.CertificatePath, Parameterized = true }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693202672), new Database.SQLData() { DataType = Database.DataType.Text, Value = outputprofile.CertificatePassword, Parameterized = true }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693201256), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.NativeMode ? Decode(-693177968) : Decode(-693177960) }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693201296), new Database.SQLData() { DataType = Database.DataType.Integer, Value = ((int)outputprofile.TextOverImageMode).ToString() }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693201218), new Database.SQLData() { DataType = Database.DataType.Text, Value = string.Join(Decode(-693176381), outputprofile.Languages), Parameterized = true }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693201246), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.EnhanceLocalContrast ? Decode(-693177968) : Decode(-693177960) }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693201207), new Database.SQLData() { DataType = Database.DataType.Integer, Value = ((int)outputprofile.RemoveNoise).ToString() }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693200933), new Database.SQLData() { DataType = Database.DataType.Integer, Value = ((int)outputprofile.LayoutRetention).ToString() }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693200955), new Database.SQLData() { DataType = Database.DataType.Integer, Value = ((int)outputprofile.PdfAComplianceMode).ToString() }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693201791), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.ForceMRC ? Decode(-693177968) : Decode(-693177960) }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693200914), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.Linearized ? Decode(-693177968) : Decode(-693177960) }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693201894), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.Protected ? Decode(-693177968) : Decode(-693177960) }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693201911), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.CopyEnabled ? Decode(-693177968) : Decode(-693177960) }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693201870), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.EditEnabled ? Decode(-693177968) : Decode(-693177960) }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693201825), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.AnnotationEnabled ? Decode(-693177968) : Decode(-693177960) }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693201854), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.PrintEnabled ? Decode(-693177968) : Decode(-693177960) }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693201812), new Database.SQLData() { DataType = Database.DataType.Text, Value = outputprofile.OwnerPassword, Parameterized = true }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693201769), new Database.SQLData() { DataType = Database.DataType.Text, Value = outputprofile.UserPassword, Parameterized = true }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693201744), new Database.SQLData() { DataType = Database.DataType.Integer, Value = ((int)outputprofile.ImageCompression).ToString() }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693201701), new Database.SQLData() { DataType = Database.DataType.Integer, Value = ((int)outputprofile.PDFVersion).ToString() }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693201473), new Database.SQLData() { DataType = Database.DataType.Text, Value = outputprofile.PDFProperties, Parameterized = true }),
												new KeyValuePair<string, Database.SQLData>(Decode(-693201439), new Database.SQLData() { DataType = Database.DataType.Integer, Value = outputprofile.UseFrames ? Decode(-693177968) : Decode(-693177960) })
											},
											Where = new List<KeyValuePair<string, Database.SQLData>>()
											{
												new KeyValuePair<string, Database.SQLData>(Decode(-693176790), new Database.SQLData() {DataType = Database.DataType.Integer, Value = outputprofile.Id.ToString() })
											}
										 }
									}) != 1)
					{
						// A count other than 1 ends up here. For example, 0 when no row has the
						// given Id. The profile itself is not changed on this path.
						message = Language.Resource.SQL_UpdateNotSuccessfully;
					}
				}
			}
			catch (Exception e)
			{
				// Only the exception's message is logged and returned. The stack trace and the
				// exception type are dropped.
				Log.General.Error(e.Message);
				message = e.Message;
			}

			// Either the initial empty string or the last failure text assigned above.
			return message;
		}
	}
}
