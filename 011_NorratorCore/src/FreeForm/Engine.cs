/*
 * Identifies which stored master a scanned file matches and manages those masters on disk. It uses
 * three back ends: LEADTOOLS auto forms matching for free-form masters, GdPicture ADR templates
 * for documents, and ABBYY FineReader classification. Initialize builds the codecs, the optional
 * OCR and barcode engines, the form recognition engine, GdPicture and a pooled ABBYY engine, then
 * LoadMasterForms reads the master repository, the ADR template config and the classification
 * trainer. DoRecognition tries Form, Document and Classification in that order and stores the
 * winning kind in the static EngineType. The result properties and the Add, Delete, Copy, Rename
 * and Export methods read EngineType to pick the back end they act on. Most failures are caught,
 * logged and kept in LastError, and the method returns false.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using FREngine;
using Leadtools;
using Leadtools.Barcode;
using Leadtools.Codecs;
using Leadtools.Forms;
using Leadtools.Forms.Auto;
using Leadtools.Forms.Ocr;
using Leadtools.Forms.Processing;
using Leadtools.Forms.Recognition;
using Leadtools.Forms.Recognition.Barcode;
using Leadtools.Forms.Recognition.Ocr;
using Leadtools.ImageProcessing;
using Leadtools.ImageProcessing.Core;
using Norrator.Core.ABBYY;
using Norrator.Language;
using Norrator.License;
using Norrator.Log;
using Norrator.Naming;
using Norrator.Settings;
using Norrator.Settings.FreeForm;
using static Norrator.Settings.ServerSettings;
using GdPicture12;
using Path = Norrator.Naming.Path;

namespace Norrator.Core.FreeForm
{
	public partial class Engine
	{
		/// <summary>
		/// GdPicture object holding the ADR template set in memory. LoadMasterForms and
		/// FindAdrTemplateId reload it from FormsADRSettingsFile, and the add, delete and rename
		/// paths save it back there.
		/// </summary>
		private GdPictureImaging gdPictureImaging;
		/// <summary>
		/// Format of the last file examined for ADR. PDF input is rasterized to a temporary TIFF
		/// before any ADR call uses it.
		/// </summary>
		private GdPicture12.DocumentFormat documentFormat;
		/// <summary>
		/// ADR template matched by the last document recognition; -1 means none. While it is -1,
		/// Recognition_Form returns empty and Recognition_Confidence returns -1.
		/// </summary>
		private int adrTemplateId = -1;
		/// <summary>
		/// Codecs shared by image loading and saving, the OCR engine and the disk repository. Its
		/// WMF and rasterize-document load resolutions are set to RasterResolution before loads
		/// that may meet PDF or vector pages.
		/// </summary>
		private RasterCodecs codecs;
		private CodecsImageInfo imageInfo;
		private DiskMasterFormsRepository repository;
		/// <summary>
		/// Per-back-end master counts returned by MasterCount. LoadMasterForms refreshes the
		/// free-form and ADR counts, FindAdrTemplateId also refreshes adrCount, and
		/// InitializeClassificationTrainer sets classificationCount.
		/// </summary>
		private int freeFormCount;
		private int adrCount;
		private int classificationCount;
		private IOcrEngine ocrEngine;
		private BarcodeEngine barcodeEngine;
		private FormRecognitionEngine recognitionEngine;
		private AutoFormsEngine autoFormsEngine;
		/// <summary>
		/// Outcome of the last auto forms run. Recognition_Form and Recognition_Confidence read it
		/// when EngineType is Form.
		/// </summary>
		private AutoFormsRunResult runResult;
		/// <summary>
		/// Times DoRecognition. OnPageRequest pauses it while extra pages are loaded, so page
		/// loading is not counted.
		/// </summary>
		private Stopwatch stopwatch = new Stopwatch();
		private string lastError;
		/// <summary>
		/// Single instance created lazily by Instance.
		/// </summary>
		private static Engine instance = null;
		/// <summary>
		/// Set to true only after a license is made current on the ABBYY engine, or when an engine
		/// is already held. Every classification path checks it before using abbyyEngine.
		/// </summary>
		private bool abbyyLicensed;
		/// <summary>
		/// Static pool shared by every Engine. Initialize takes the ABBYY engine from it, and
		/// Unload or a licensing failure returns the engine to it.
		/// </summary>
		private static ABBYYEnginesPool abbyyEnginesPool = new ABBYYEnginesPool(1, null, 60000);
		private IEngine abbyyEngine;
		private FRDocument abbyyDocument;
		private ClassificationTrainer classificationTrainer;
		private ClassificationEtalon classificationEtalon;
		/// <summary>
		/// Result of the last classification run. -1 and an empty name mean no class was decided.
		/// </summary>
		private int classificationConfidence = -1;
		private string classificationName = string.Empty;
		/// <summary>
		/// Serial of a suitable license found among the available ABBYY licenses. When it is null,
		/// Initialize falls back to the serial stored in the application license.
		/// </summary>
		private string abbyySerial;
		/// <summary>
		/// Last progress value logged by OnClassificationProgress. It is static and is reset to 0
		/// at the start of each classification.
		/// </summary>
		private static int lastProgress = 0;
		/// <summary>
		/// Back end that the properties and the master management methods act on. DoRecognition
		/// overwrites it with the kind that matched, so callers must set it before calling Add,
		/// Delete, Copy, Rename or Export.
		/// </summary>
		public static ProfileType EngineType = ProfileType.Form;
		/// <summary>
		/// Dots per inch used when PDF and vector pages are rasterized, both for recognition and
		/// for building masters.
		/// </summary>
		public static int RasterResolution = 200;

		/// <summary>
		/// The result of Initialize is not passed on. A failed start shows only in LastError and in
		/// the log.
		/// </summary>
		public Engine()
		{
			this.Initialize();
		}

		/// <summary>
		/// Count of masters for the back end selected by EngineType. Any other profile type gives
		/// 0.
		/// </summary>
		public int MasterCount
		{
			get
			{
				switch (Engine.EngineType)
				{
					case ProfileType.Form:
						return this.freeFormCount;
					case ProfileType.Document:
						return this.adrCount;
					case ProfileType.Classification:
						return this.classificationCount;
				}
				return 0;
			}
		}

		public string LastError
		{
			get
			{
				return this.lastError;
			}
		}

		/// <summary>
		/// PrivateMemorySize64 is divided by 1024 twice in long arithmetic before conversion, so
		/// the value is in whole megabytes. For example, 157,286,400 bytes gives 150.
		/// </summary>
		private double GetPrivateMemorySize()
		{
			return Math.Round(Convert.ToDouble(System.Diagnostics.Process.GetCurrentProcess().PrivateMemorySize64 / 1024L / 1024L), 2);
		}

		/// <summary>
		/// The first access creates the Engine, which runs Initialize. Later accesses return that
		/// same object.
		/// </summary>
		public static Engine Instance
		{
			get
			{
				if (Engine.instance == null)
				{
					Engine.instance = new Engine();
				}
				return Engine.instance;
			}
		}

		/// <summary>
		/// Milliseconds measured during the last DoRecognition. Time spent loading pages in
		/// OnPageRequest is left out.
		/// </summary>
		public long Recognition_TimeElapsed
		{
			get
			{
				if (this.stopwatch == null)
				{
					return 0L;
				}
				return this.stopwatch.ElapsedMilliseconds;
			}
		}

		/// <summary>
		/// Name of the matched master for the current EngineType: the master form name, the ADR
		/// template tag or the class name. The result is empty when nothing is held.
		/// </summary>
		public string Recognition_Form
		{
			get
			{
				switch (Engine.EngineType)
				{
					case ProfileType.Form:
						// A run that matched no master leaves Result null, so the name is empty
						// rather than read from MasterForm.
						if (this.runResult == null || this.runResult.RecognitionResult == null || this.runResult.RecognitionResult.Result == null)
						{
							return string.Empty;
						}
						return this.runResult.RecognitionResult.MasterForm.Name;
					case ProfileType.Document:
						if (this.adrTemplateId == -1 || this.gdPictureImaging == null)
						{
							return string.Empty;
						}
						return this.gdPictureImaging.ADRGetTemplateTag(this.adrTemplateId);
					case ProfileType.Classification:
						return this.classificationName;
				}
				return string.Empty;
			}
		}

		/// <summary>
		/// Match confidence for the current EngineType, or -1 when no match is held. The ADR value
		/// is GdPicture's last confidence cast to int, so any fraction is dropped.
		/// </summary>
		public int Recognition_Confidence
		{
			get
			{
				switch (Engine.EngineType)
				{
					case ProfileType.Form:
						if (this.runResult == null || this.runResult.RecognitionResult == null || this.runResult.RecognitionResult.Result == null)
						{
							return -1;
						}
						return this.runResult.RecognitionResult.Result.Confidence;
					case ProfileType.Document:
						if (this.adrTemplateId == -1 || this.gdPictureImaging == null)
						{
							return -1;
						}
						return (int)this.gdPictureImaging.ADRGetLastConfidence();
					case ProfileType.Classification:
						return this.classificationConfidence;
				}
				return -1;
			}
		}

		/// <summary>
		/// Releases the engines and images built by Initialize and returns the ABBYY engine to the
		/// shared pool. Exceptions are logged and not rethrown.
		/// </summary>
		public void Unload()
		{
			try
			{
				Norrator.Log.Process.Information(Norrator.Language.Resource.Process_FormsUnload);
				if (this.barcodeEngine != null)
				{
					this.barcodeEngine = null;
				}
				if (this.ocrEngine != null)
				{
					// The OCR engine is shut down before it is disposed.
					this.ocrEngine.Shutdown();
					this.ocrEngine.Dispose();
				}
				if (this.imageInfo != null)
				{
					this.imageInfo.Dispose();
				}
				if (this.codecs != null)
				{
					this.codecs.Dispose();
				}
				if (this.autoFormsEngine != null)
				{
					this.autoFormsEngine.Dispose();
				}
				if (this.gdPictureImaging != null)
				{
					this.gdPictureImaging.Dispose();
					this.gdPictureImaging = null;
				}
				// An ABBYY document left open by classification is closed before its engine goes
				// back to the pool.
				if (this.abbyyDocument != null)
				{
					this.abbyyDocument.Close();
					this.abbyyDocument = null;
				}
				if (this.abbyyEngine != null)
				{
					Engine.abbyyEnginesPool.ReleaseEngine(this.abbyyEngine, true, true);
				}
				// A full collection is forced after the native-backed objects have been released.
				GC.Collect();
			}
			catch (Exception ex)
			{
				Norrator.Log.Process.Error(ex.Message);
			}
		}

		/// <summary>
		/// Tries each back end in the order Form, Document, Classification, using only profiles
		/// with an Id above 0. Each back end is tried only if its module is licensed. At the first
		/// match the method sets EngineType and returns true. It returns false when nothing
		/// matched, or on error with the message kept in LastError.
		/// </summary>
		public bool DoRecognition(List<Profile> profiles, string filename, int pageCount)
		{
			bool result;
			try
			{
				Norrator.Log.Process.Information(Norrator.Language.Resource.Process_FormsStart);
				Norrator.Log.Process.Debug(string.Format(Norrator.Language.Resource.Process_LocalMemoryUsed, this.GetPrivateMemorySize()));
				// The stopwatch restarts on each call, so Recognition_TimeElapsed covers only this
				// run.
				this.stopwatch.Reset();
				this.stopwatch.Start();
				List<Profile> formProfiles = profiles.FindAll((Profile value) => value.Id > 0 && value.Type == ProfileType.Form);
				List<string> formNames = (from value in formProfiles
				select value.Name).ToList<string>();
				// Reloads the repository, the ADR templates and the classification trainer from
				// disk, so masters changed since the last call are seen.
				this.LoadMasterForms();
				if (formNames.Count > 0 && Norrator.Core.Checks.License_Contains_FreeForm)
				{
					// Default recognition is included on every run. Barcode and OCR managers are
					// added when the server settings enable them.
					AutoFormsRecognitionManager recognitionManagerOptions = AutoFormsRecognitionManager.None;
					recognitionManagerOptions |= AutoFormsRecognitionManager.Default;
					if (Norrator.Settings.MyData.ServerSettings.FreeForm_UseBarcode)
					{
						recognitionManagerOptions |= AutoFormsRecognitionManager.Barcode;
					}
					if (Norrator.Settings.MyData.ServerSettings.FreeForm_UseOcr)
					{
						recognitionManagerOptions |= AutoFormsRecognitionManager.Ocr;
					}
					// If the engine cannot be built from the stored masters, UpdateMasterForms
					// rebuilds their recognition attributes and the repository is reloaded before
					// one more attempt. A second failure reaches the outer catch.
					try
					{
						this.autoFormsEngine = new AutoFormsEngine(this.repository, this.ocrEngine, this.barcodeEngine, recognitionManagerOptions, Norrator.Settings.MyData.ServerSettings.FreeForm_MinConfidenceKnownForm, Norrator.Settings.MyData.ServerSettings.FreeForm_MinConfidenceRecognize, Norrator.Settings.MyData.ServerSettings.FreeForm_FirstPageRecognition);
					}
					catch
					{
						this.UpdateMasterForms(this.repository.RootCategory);
						this.LoadMasterForms();
						this.autoFormsEngine = new AutoFormsEngine(this.repository, this.ocrEngine, this.barcodeEngine, recognitionManagerOptions, Norrator.Settings.MyData.ServerSettings.FreeForm_MinConfidenceKnownForm, Norrator.Settings.MyData.ServerSettings.FreeForm_MinConfidenceRecognize, Norrator.Settings.MyData.ServerSettings.FreeForm_FirstPageRecognition);
					}
					// Maps the speed and accuracy setting onto the LEADTOOLS tradeoff mode. Any
					// other setting keeps the engine default.
					switch (Norrator.Settings.MyData.ServerSettings.FreeForm_Tradeoff)
					{
						case FreeFormTradeoff.Fast:
							this.autoFormsEngine.TradeoffMode = FormsTradeoffMode.TradeoffSpeed;
							break;
						case FreeFormTradeoff.Balanced:
							this.autoFormsEngine.TradeoffMode = FormsTradeoffMode.TradeoffBalance;
							break;
						case FreeFormTradeoff.Accurate:
							this.autoFormsEngine.TradeoffMode = FormsTradeoffMode.TradeoffAccuracy;
							break;
					}
					this.autoFormsEngine.Progress += new EventHandler<AutoFormsProgressEventArgs>(this.OnAutoFormsProgress);
					// First-page mode loads only page 1 and lets OnPageRequest load later pages as
					// the engine asks for them. Otherwise the engine reads the whole file by name.
					if (Norrator.Settings.MyData.ServerSettings.FreeForm_FirstPageRecognition)
					{
						FilledForm filledForm = new FilledForm();
						filledForm.Name = System.IO.Path.GetFileName(filename);
						filledForm.FileName = filename;
						RasterImage image = this.LoadImage(filename, 1, 1);
						filledForm.Image = image;
						try
						{
							// The page's view perspective is set to top-left before cleanup and
							// recognition work on it.
							filledForm.Image.ChangeViewPerspective(RasterViewPerspective.TopLeft);
							if (Norrator.Settings.MyData.ServerSettings.FreeForm_AutoCleanup)
							{
								this.CleanupImage(filledForm.Image, filledForm.FileName, 1, filledForm.Image.PageCount);
							}
							// Only categories holding a master named by a Form profile are
							// searched.
							List<IMasterFormsCategory> categories = new List<IMasterFormsCategory>();
							this.CollectCategories(formNames, this.repository.RootCategory, ref categories);
							// filledForm is passed as user data so OnPageRequest can find the file
							// name and append the pages it loads to filledForm.Image.
							this.runResult = this.autoFormsEngine.Run(filledForm.Image, new PageRequestCallback(this.OnPageRequest), filledForm, categories);
							Norrator.Log.Process.Information(Norrator.Language.Resource.Process_FormsEnd);
							Norrator.Log.Process.Debug(string.Format(Norrator.Language.Resource.Process_LocalMemoryUsed, this.GetPrivateMemorySize()));
							if (this.runResult != null)
							{
								// If the matched master has more pages than were loaded during the
								// run, the rest are loaded now. For example, with a 3-page master
								// and 1 page loaded, pages 2 through 3 are loaded, because
								// LoadImage takes the last page as its third argument.
								if (this.runResult.RecognitionResult.Properties.Pages - filledForm.Image.PageCount > 0)
								{
									Norrator.Log.Process.Debug(string.Format(Norrator.Language.Resource.Process_FormsPagesNotMatching, this.runResult.RecognitionResult.Properties.Pages, filledForm.Image.PageCount));
									RasterImage rasterImage = this.LoadImage(filledForm.FileName, filledForm.Image.PageCount + 1, this.runResult.RecognitionResult.Properties.Pages);
									if (Norrator.Settings.MyData.ServerSettings.FreeForm_AutoCleanup)
									{
										this.CleanupImage(rasterImage, filledForm.FileName, 1, rasterImage.PageCount);
									}
									filledForm.Image.AddPages(rasterImage, 1, -1);
								}
								// Copies the alignment, master properties, result and field pages
								// into filledForm. The properties read later use runResult, not
								// filledForm.
								filledForm.Alignment = this.runResult.RecognitionResult.Alignments;
								filledForm.Master = new MasterForm
								{
									Properties = this.runResult.RecognitionResult.Properties
								};
								filledForm.Result = this.runResult.RecognitionResult.Result;
								if (this.runResult.FormFields != null)
								{
									filledForm.ProcessingPages = this.runResult.FormFields;
								}
								// A non-null runResult counts as a match. A null run falls through
								// to the ADR and classification attempts.
								Engine.EngineType = ProfileType.Form;
								result = true;
								return result;
							}
						}
						finally
						{
							// The image loaded for page 1 is disposed on every exit from this
							// block, including the success return.
							if (image != null)
							{
								image.Dispose();
							}
						}
					}
					else
					{
						List<IMasterFormsCategory> categories = new List<IMasterFormsCategory>();
						this.CollectCategories(formNames, this.repository.RootCategory, ref categories);
						this.runResult = this.autoFormsEngine.Run(filename, categories);
						Norrator.Log.Process.Information(Norrator.Language.Resource.Process_FormsEnd);
						Norrator.Log.Process.Debug(string.Format(Norrator.Language.Resource.Process_LocalMemoryUsed, this.GetPrivateMemorySize()));
						if (this.runResult != null)
						{
							Engine.EngineType = ProfileType.Form;
							result = true;
							return result;
						}
					}
				}
				// ADR matching runs when a Document profile exists and the ADR module is licensed.
				if (profiles.FindAll((Profile value) => value.Id > 0 && value.Type == ProfileType.Document).Count > 0 && Norrator.Core.Checks.License_Contains_ADR)
				{
					this.documentFormat = GdPictureDocumentUtilities.GetDocumentFormat(filename);
					// PDF pages are rasterized at RasterResolution and appended one at a time to a
					// temporary LZW TIFF. That TIFF is matched in place of the PDF and then
					// deleted; a 3-page PDF gives a 3-page TIFF in the same order.
					if (this.documentFormat == GdPicture12.DocumentFormat.DocumentFormatPDF)
					{
						this.codecs.Options.Wmf.Load.XResolution = Engine.RasterResolution;
						this.codecs.Options.Wmf.Load.YResolution = Engine.RasterResolution;
						this.codecs.Options.RasterizeDocument.Load.XResolution = Engine.RasterResolution;
						this.codecs.Options.RasterizeDocument.Load.YResolution = Engine.RasterResolution;
						string tempFileName = System.IO.Path.GetTempFileName();
						CodecsImageInfo information = this.codecs.GetInformation(filename, true);
						for (int i = 1; i <= information.TotalPages; i++)
						{
							RasterImage pageImage = this.codecs.Load(filename, i);
							try
							{
								this.codecs.Save(pageImage, tempFileName, RasterImageFormat.TifLzw, 0, 1, -1, -1, CodecsSavePageMode.Append);
							}
							finally
							{
								if (pageImage != null)
								{
									// Each page is disposed right after it is appended, so only
									// one page image is held at a time.
									pageImage.Dispose();
								}
							}
						}
						this.adrTemplateId = this.gdPictureImaging.ADRGetCloserTemplateForFile(tempFileName);
						if (File.Exists(tempFileName))
						{
							File.Delete(tempFileName);
						}
					}
					else
					{
						this.adrTemplateId = this.gdPictureImaging.ADRGetCloserTemplateForFile(filename);
					}
					Norrator.Log.Process.Information(Norrator.Language.Resource.Process_FormsEnd);
					Norrator.Log.Process.Debug(string.Format(Norrator.Language.Resource.Process_LocalMemoryUsed, this.GetPrivateMemorySize()));
					// A template id above 0 counts as a match. Otherwise processing goes on to
					// classification.
					if (this.adrTemplateId > 0)
					{
						Engine.EngineType = ProfileType.Document;
						result = true;
						return result;
					}
				}
				// Classification also needs abbyyLicensed, which means abbyyEngine exists and has
				// a current license.
				if (profiles.FindAll((Profile value) => value.Id > 0 && value.Type == ProfileType.Classification).Count > 0 && Norrator.Core.Checks.License_Contains_Classification && this.abbyyLicensed)
				{
					// The trainer is reopened so the language and mode settings are current. The
					// previous class result is then cleared, so a run with no decision leaves an
					// empty name and -1.
					this.InitializeClassificationTrainer();
					Engine.lastProgress = 0;
					this.classificationConfidence = -1;
					this.classificationName = string.Empty;
					// Reads the etalon that AddMasterForm and DeleteMasterForm rebuild with
					// CreateEtalon.
					this.classificationEtalon = this.abbyyEngine.OpenClassificationEtalon(Path.FormsABBYYSettingsFile);
					this.LoadClassificationDocument(filename);
					this.abbyyEngine.CreateStringsCollection();
					ClassificationClasses classificationClasses = null;
					// In ABBYY first-page mode only page 0 is classified, and its classes are
					// ranked further below. Otherwise every page of abbyyDocument is classified.
					if (Norrator.Settings.MyData.ServerSettings.FreeForm_AbbyyFirstPageRecognition)
					{
						classificationClasses = this.abbyyDocument.Pages.get_Element(0).Classify(this.classificationEtalon);
					}
					else
					{
						foreach (FRPage page in this.abbyyDocument.Pages)
						{
							// Picks the class with the highest confidence on this page. On a tie
							// the earlier class is kept.
							ClassificationClasses pageClasses = page.Classify(this.classificationEtalon);
							ClassificationClass classificationClass = null;
							foreach (ClassificationClass pageClass in pageClasses)
							{
								if (classificationClass == null)
								{
									classificationClass = pageClass;
								}
								else if (pageClass.Confidence > classificationClass.Confidence)
								{
									classificationClass = pageClass;
								}
							}

							// All pages must agree on their top class. Pages topped by A at 80 and
							// then A at 70 give A with 70, the last page's confidence. A followed
							// by B clears the result to an empty name and -1 and stops the loop.
							if (string.IsNullOrEmpty(this.classificationName))
							{
								this.classificationName = classificationClass.ClassName;
								this.classificationConfidence = classificationClass.Confidence;
							}
							else
							{
								if (this.classificationName != classificationClass.ClassName)
								{
									this.classificationName = string.Empty;
									this.classificationConfidence = -1;
									break;
								}
								this.classificationName = classificationClass.ClassName;
								this.classificationConfidence = classificationClass.Confidence;
							}
						}
					}
					// This is set only in first-page mode. The class with the highest confidence
					// wins; the first class fills the result because the name starts empty.
					if (classificationClasses != null)
					{
						foreach (ClassificationClass pageClass in classificationClasses)
						{
							if (string.IsNullOrEmpty(this.classificationName))
							{
								this.classificationName = pageClass.ClassName;
								this.classificationConfidence = pageClass.Confidence;
							}
							else if (pageClass.Confidence > this.classificationConfidence)
							{
								this.classificationName = pageClass.ClassName;
								this.classificationConfidence = pageClass.Confidence;
							}
						}
					}
					Norrator.Log.Process.Information(Norrator.Language.Resource.Process_FormsEnd);
					Norrator.Log.Process.Debug(string.Format(Norrator.Language.Resource.Process_LocalMemoryUsed, this.GetPrivateMemorySize()));
					// The ABBYY document is closed here on the classification path.
					if (this.abbyyDocument != null)
					{
						this.abbyyDocument.Close();
						this.abbyyDocument = null;
					}
					// A non-empty class name means a match.
					if (!string.IsNullOrEmpty(this.classificationName))
					{
						Engine.EngineType = ProfileType.Classification;
						result = true;
						return result;
					}
				}
				result = false;
				return result;
			}
			catch (Exception ex)
			{
				this.lastError = ex.Message;
				Norrator.Log.Process.Error(ex.Message);
				result = false;
				return result;
			}
			finally
			{
				// On every path the stopwatch stops and the auto forms engine is disposed, so the
				// next call builds a new one.
				this.stopwatch.Stop();
				if (this.autoFormsEngine != null)
				{
					this.autoFormsEngine.Dispose();
					this.autoFormsEngine = null;
				}
				GC.Collect();
			}
		}

		/// <summary>
		/// Writes the reference image of the master to path + name + ".jpg". path is joined
		/// directly, so it must end with a separator. Returns false when the module is unlicensed,
		/// when a form master is missing, or on error. A missing ADR or classification image still
		/// returns true.
		/// </summary>
		public bool ExportMasterForm(string name, string path)
		{
			bool result;
			try
			{
				if (!this.CheckModuleLicense())
				{
					result = false;
					return result;
				}
				if (this.repository == null)
				{
					this.LoadMasterForms();
				}
				Norrator.Log.Process.Debug(string.Format(Norrator.Language.Resource.Process_FormsExport, name));
				switch (Engine.EngineType)
				{
					case ProfileType.Form:
					{
						// Searches the whole category tree for a master form with this name.
						IMasterForm masterForm = this.FindMasterForm(name, this.repository.RootCategory);
						if (masterForm == null)
						{
							result = false;
							return result;
						}
						RasterImage rasterImage = masterForm.ReadForm();
						// The file name ends in .jpg, but the image data is written with the LZW
						// TIFF format.
						this.codecs.Save(rasterImage, path + name + ".jpg", RasterImageFormat.TifLzw, 0);
						break;
					}
					case ProfileType.Document:
						// Reloads the ADR config from disk, which refreshes adrCount, before the
						// stored image is copied.
						this.FindAdrTemplateId(name);
						if (File.Exists(Path.ProgramDataFormsADRDirectory + string.Format("{0}.jpg", name)))
						{
							File.Copy(Path.ProgramDataFormsADRDirectory + string.Format("{0}.jpg", name), path + name + ".jpg", true);
						}
						break;
					case ProfileType.Classification:
						if (this.abbyyLicensed && Norrator.Core.Checks.License_Contains_Classification)
						{
							// Reopens the trainer and looks up the class's page ids before copying
							// the saved sample image.
							this.InitializeClassificationTrainer();
							this.classificationTrainer.GetClassificationPageIdsForClass(name);
							if (File.Exists(Path.ProgramDataFormsABBYYDirectory + string.Format("{0}.jpg", name)))
							{
								File.Copy(Path.ProgramDataFormsABBYYDirectory + string.Format("{0}.jpg", name), path + name + ".jpg", true);
							}
						}
						break;
				}
				result = true;
			}
			catch (Exception ex)
			{
				this.lastError = ex.Message;
				Norrator.Log.Process.Error(ex.Message);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Stores a new master called name built from filename, for the current EngineType. Any
		/// master with that name is removed first. The delete result is ignored, so a missing old
		/// master does not stop the add. Returns false on an unlicensed module or any error.
		/// </summary>
		public bool AddMasterForm(string name, string filename)
		{
			bool result;
			try
			{
				if (!this.CheckModuleLicense())
				{
					result = false;
					return result;
				}
				Norrator.Log.Process.Debug(string.Format(Norrator.Language.Resource.Process_FormsAddMaster, name, filename));
				this.DeleteMasterForm(name);
				switch (Engine.EngineType)
				{
					case ProfileType.Form:
						// PDF and vector input is rasterized at RasterResolution.
						this.codecs.Options.Wmf.Load.XResolution = Engine.RasterResolution;
						this.codecs.Options.Wmf.Load.YResolution = Engine.RasterResolution;
						this.codecs.Options.RasterizeDocument.Load.XResolution = Engine.RasterResolution;
						this.codecs.Options.RasterizeDocument.Load.YResolution = Engine.RasterResolution;
						// In first-page mode the file is loaded with one call. Otherwise each page
						// is loaded, added and disposed in turn, and the master is written once at
						// the end.
						if (Norrator.Settings.MyData.ServerSettings.FreeForm_FirstPageRecognition)
						{
							RasterImage rasterImage = this.codecs.Load(filename);
							try
							{
								// Each form master sits in its own child category named after it,
								// and that category is what DeleteMasterForm removes.
								DiskMasterForm diskMasterForm = this.repository.RootCategory.AddChildCategory(name).AddMasterForm(this.CreateMasterFormAttributes(name), null, null) as DiskMasterForm;
								FormRecognitionAttributes formRecognitionAttributes = diskMasterForm.ReadAttributes();
								FormPages formPages = diskMasterForm.ReadFields();
								RasterImage formImage = diskMasterForm.ReadForm();
								// Clone passes the active page to the recognition data, while
								// CloneAll keeps every loaded page in the stored form image.
								this.AddPageToMasterForm(rasterImage.Clone(), formRecognitionAttributes, -1, null);
								if (formImage != null)
								{
									formImage.AddPages(rasterImage.CloneAll(), 1, rasterImage.PageCount);
								}
								else
								{
									formImage = rasterImage.CloneAll();
								}
								// Existing field pages get one new page per loaded page, numbered
								// after the last one; two existing pages plus one loaded page add
								// page 3. With no fields, a new page list sized to the attribute
								// page count is built.
								if (formPages != null)
								{
									for (int j = 0; j < rasterImage.PageCount; j++)
									{
										formPages.Add(new FormPage(formPages.Count + 1, rasterImage.XResolution, rasterImage.YResolution));
									}
								}
								else
								{
									FormProcessingEngine formProcessingEngine = new FormProcessingEngine();
									if (Norrator.Settings.MyData.ServerSettings.FreeForm_UseOcr)
									{
										formProcessingEngine.OcrEngine = this.ocrEngine;
									}
									if (Norrator.Settings.MyData.ServerSettings.FreeForm_UseBarcode)
									{
										formProcessingEngine.BarcodeEngine = this.barcodeEngine;
									}
									for (int k = 0; k < this.recognitionEngine.GetFormProperties(formRecognitionAttributes).Pages; k++)
									{
										formProcessingEngine.Pages.Add(new FormPage(k + 1, rasterImage.XResolution, rasterImage.YResolution));
									}
									formPages = formProcessingEngine.Pages;
								}
								// Attributes, fields and image are written together after all
								// pages are added.
								diskMasterForm.WriteAttributes(formRecognitionAttributes);
								diskMasterForm.WriteFields(formPages);
								diskMasterForm.WriteForm(formImage);
							}
							finally
							{
								if (rasterImage != null)
								{
									rasterImage.Dispose();
								}
							}
						}
						else
						{
							CodecsImageInfo information = this.codecs.GetInformation(filename, true);
							DiskMasterForm diskMasterForm = this.repository.RootCategory.AddChildCategory(name).AddMasterForm(this.CreateMasterFormAttributes(name), null, null) as DiskMasterForm;
							FormRecognitionAttributes formRecognitionAttributes = diskMasterForm.ReadAttributes();
							FormPages formPages = diskMasterForm.ReadFields();
							RasterImage formImage = diskMasterForm.ReadForm();
							// Pages are numbered from 1 up to TotalPages, inclusive.
							for (int x = 1; x <= information.TotalPages; x++)
							{
								RasterImage rasterImage = this.codecs.Load(filename, x);
								try
								{
									this.AddPageToMasterForm(rasterImage.Clone(), formRecognitionAttributes, -1, null);
									if (formImage != null)
									{
										formImage.AddPages(rasterImage.CloneAll(), 1, rasterImage.PageCount);
									}
									else
									{
										formImage = rasterImage.CloneAll();
									}
									if (formPages != null)
									{
										for (int n = 0; n < rasterImage.PageCount; n++)
										{
											formPages.Add(new FormPage(formPages.Count + 1, rasterImage.XResolution, rasterImage.YResolution));
										}
									}
									else
									{
										FormProcessingEngine formProcessingEngine = new FormProcessingEngine();
										if (Norrator.Settings.MyData.ServerSettings.FreeForm_UseOcr)
										{
											formProcessingEngine.OcrEngine = this.ocrEngine;
										}
										if (Norrator.Settings.MyData.ServerSettings.FreeForm_UseBarcode)
										{
											formProcessingEngine.BarcodeEngine = this.barcodeEngine;
										}
										for (int k = 0; k < this.recognitionEngine.GetFormProperties(formRecognitionAttributes).Pages; k++)
										{
											formProcessingEngine.Pages.Add(new FormPage(k + 1, rasterImage.XResolution, rasterImage.YResolution));
										}
										formPages = formProcessingEngine.Pages;
									}
								}
								finally
								{
									if (rasterImage != null)
									{
										rasterImage.Dispose();
									}
								}
							}
							diskMasterForm.WriteAttributes(formRecognitionAttributes);
							diskMasterForm.WriteFields(formPages);
							diskMasterForm.WriteForm(formImage);
						}
						break;
					case ProfileType.Document:
					{
						// templateFile starts as the input file and switches to the temporary TIFF
						// for PDF input.
						string templateFile = filename;
						bool isTempFile = false;
						this.documentFormat = GdPictureDocumentUtilities.GetDocumentFormat(filename);
						if (this.documentFormat == GdPicture12.DocumentFormat.DocumentFormatPDF)
						{
							this.codecs.Options.Wmf.Load.XResolution = Engine.RasterResolution;
							this.codecs.Options.Wmf.Load.YResolution = Engine.RasterResolution;
							this.codecs.Options.RasterizeDocument.Load.XResolution = Engine.RasterResolution;
							this.codecs.Options.RasterizeDocument.Load.YResolution = Engine.RasterResolution;
							string tempFileName = System.IO.Path.GetTempFileName();
							CodecsImageInfo information = this.codecs.GetInformation(filename, true);
							for (int page = 1; page <= information.TotalPages; page++)
							{
								RasterImage pageImage = this.codecs.Load(filename, page);
								try
								{
									this.codecs.Save(pageImage, tempFileName, RasterImageFormat.TifLzw, 0, 1, -1, -1, CodecsSavePageMode.Append);
								}
								finally
								{
									if (pageImage != null)
									{
										pageImage.Dispose();
									}
								}
							}
							templateFile = tempFileName;
							isTempFile = true;
						}
						// A template id below 1 is treated as failure and reported with the
						// GdPicture status.
						int templateId = this.gdPictureImaging.ADRCreateTemplateFromFile(templateFile);
						if (templateId < 1)
						{
							throw new Exception(string.Format(Norrator.Language.Resource.Process_IncorrectEngineState, this.gdPictureImaging.GetStat()));
						}
						bool succeeded = this.gdPictureImaging.ADRSetTemplateTag(templateId, name);
						if (!succeeded)
						{
							throw new Exception(string.Format(Norrator.Language.Resource.Process_IncorrectEngineState, this.gdPictureImaging.GetStat()));
						}
						// The current config is copied to .bak and deleted before saving. If the
						// save fails, no current config remains, but the backup does.
						if (File.Exists(Path.FormsADRSettingsFile))
						{
							File.Copy(Path.FormsADRSettingsFile, Path.FormsADRSettingsFile + ".bak", true);
							File.Delete(Path.FormsADRSettingsFile);
						}
						// When no templates are left nothing is saved, so the config stays absent,
						// and LoadMasterForms reads that as zero templates.
						if (this.gdPictureImaging.ADRGetTemplateCount() > 0)
						{
							succeeded = this.gdPictureImaging.ADRSaveTemplateConfig(Path.FormsADRSettingsFile);
						}
						else
						{
							succeeded = true;
						}
						if (!succeeded)
						{
							throw new Exception(string.Format(Norrator.Language.Resource.Process_IncorrectEngineState, this.gdPictureImaging.GetStat()));
						}
						// Keeps the template source, which is the temporary TIFF for PDF input, as
						// name.jpg for Export and Copy. The temporary file is deleted afterwards.
						File.Copy(templateFile, Path.ProgramDataFormsADRDirectory + string.Format("{0}.jpg", name), true);
						if (isTempFile && File.Exists(templateFile))
						{
							File.Delete(templateFile);
						}
						break;
					}
					case ProfileType.Classification:
						if (this.abbyyLicensed && Norrator.Core.Checks.License_Contains_Classification)
						{
							this.InitializeClassificationTrainer();
							// Backs up the etalon settings and the trainer's Classification.xml
							// before the trainer changes.
							if (File.Exists(Path.FormsABBYYSettingsFile))
							{
								File.Copy(Path.FormsABBYYSettingsFile, Path.FormsABBYYSettingsFile + ".bak", true);
							}
							if (File.Exists(Path.ProgramDataFormsABBYYDirectory + "Classification.xml"))
							{
								File.Copy(Path.ProgramDataFormsABBYYDirectory + "Classification.xml", Path.ProgramDataFormsABBYYDirectory + "Classification.bak", true);
							}
							string pageId = name;
							// pageId is passed by reference, so the trainer may change it.
							this.classificationTrainer.AddImageFile(name, filename, ref pageId);
							// When this class is the only one after the add, two more classes,
							// skewedA and mergedA, are trained from the same background image, so
							// the etalon is built with three classes instead of one.
							if (this.classificationTrainer.ClassNames.Count == 1)
							{
								string placeholderPageId = "skewedA";
								this.classificationTrainer.AddImageFile("skewedA", Path.ProgramFilesWebRoot + "Content/Images/Logo_background.png", ref placeholderPageId);
								placeholderPageId = "mergedA";
								this.classificationTrainer.AddImageFile("mergedA", Path.ProgramFilesWebRoot + "Content/Images/Logo_background.png", ref placeholderPageId);
							}
							// Rebuilds the etalon that DoRecognition reads, then keeps the sample
							// as name.jpg.
							this.classificationTrainer.CreateEtalon(Path.FormsABBYYSettingsFile);
							File.Copy(filename, Path.ProgramDataFormsABBYYDirectory + string.Format("{0}.jpg", name), true);
						}
						break;
				}
				result = true;
			}
			catch (Exception ex)
			{
				this.lastError = ex.Message;
				Norrator.Log.Process.Error(ex.Message);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Removes the master called name for the current EngineType. A form category that is not
		/// found still returns true. Returns false on an unlicensed module or on any error,
		/// including a missing ADR template.
		/// </summary>
		public bool DeleteMasterForm(string name)
		{
			bool result;
			try
			{
				if (!this.CheckModuleLicense())
				{
					result = false;
					return result;
				}
				if (this.repository == null)
				{
					this.LoadMasterForms();
				}
				Norrator.Log.Process.Debug(string.Format(Norrator.Language.Resource.Process_FormsDeleteMaster, name));
				switch (Engine.EngineType)
				{
					case ProfileType.Form:
					{
						// The first category with this name found anywhere in the tree is deleted,
						// together with its master forms.
						IMasterFormsCategory masterFormsCategory = this.FindCategory(name, this.repository.RootCategory);
						if (masterFormsCategory != null)
						{
							this.repository.RootCategory.DeleteChildCategory(masterFormsCategory);
						}
						break;
					}
					case ProfileType.Document:
					{
						// A template that is not found is reported as an error, so the call
						// returns false.
						int templateId = this.FindAdrTemplateId(name);
						if (templateId < 1)
						{
							throw new Exception(string.Format(Norrator.Language.Resource.Process_IncorrectEngineState, this.gdPictureImaging.GetStat()));
						}
						bool succeeded = this.gdPictureImaging.ADRDeleteTemplate(templateId);
						if (!succeeded)
						{
							throw new Exception(string.Format(Norrator.Language.Resource.Process_IncorrectEngineState, this.gdPictureImaging.GetStat()));
						}
						// Uses the same backup, delete and save steps as AddMasterForm, so
						// removing the last template leaves no config file.
						if (File.Exists(Path.FormsADRSettingsFile))
						{
							File.Copy(Path.FormsADRSettingsFile, Path.FormsADRSettingsFile + ".bak", true);
							File.Delete(Path.FormsADRSettingsFile);
						}
						if (this.gdPictureImaging.ADRGetTemplateCount() > 0)
						{
							succeeded = this.gdPictureImaging.ADRSaveTemplateConfig(Path.FormsADRSettingsFile);
						}
						else
						{
							succeeded = true;
						}
						if (!succeeded)
						{
							throw new Exception(string.Format(Norrator.Language.Resource.Process_IncorrectEngineState, this.gdPictureImaging.GetStat()));
						}
						if (File.Exists(Path.ProgramDataFormsADRDirectory + string.Format("{0}.jpg", name)))
						{
							File.Delete(Path.ProgramDataFormsADRDirectory + string.Format("{0}.jpg", name));
						}
						break;
					}
					case ProfileType.Classification:
						if (this.abbyyLicensed && Norrator.Core.Checks.License_Contains_Classification)
						{
							this.InitializeClassificationTrainer();
							if (File.Exists(Path.FormsABBYYSettingsFile))
							{
								File.Copy(Path.FormsABBYYSettingsFile, Path.FormsABBYYSettingsFile + ".bak", true);
							}
							if (File.Exists(Path.ProgramDataFormsABBYYDirectory + "Classification.xml"))
							{
								File.Copy(Path.ProgramDataFormsABBYYDirectory + "Classification.xml", Path.ProgramDataFormsABBYYDirectory + "Classification.bak", true);
							}
							// The class is removed, its sample image deleted, and the etalon
							// rebuilt from the remaining classes.
							this.classificationTrainer.DeleteClass(name);
							if (File.Exists(Path.ProgramDataFormsABBYYDirectory + string.Format("{0}.jpg", name)))
							{
								File.Delete(Path.ProgramDataFormsABBYYDirectory + string.Format("{0}.jpg", name));
							}
							this.classificationTrainer.CreateEtalon(Path.FormsABBYYSettingsFile);
						}
						break;
				}
				result = true;
			}
			catch (Exception ex)
			{
				this.lastError = ex.Message;
				Norrator.Log.Process.Error(ex.Message);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Copies master oldName to newName for the current EngineType. If an error occurs, a form
		/// category created here is removed again.
		/// </summary>
		public bool CopyMasterForms(string oldName, string newName)
		{
			bool result;
			IMasterFormsCategory masterFormsCategory = null;
			try
			{
				if (!this.CheckModuleLicense())
				{
					result = false;
					return result;
				}
				if (this.repository == null)
				{
					this.LoadMasterForms();
				}
				Norrator.Log.Process.Debug(string.Format(Norrator.Language.Resource.Process_FormsCopyMaster, oldName));
				switch (Engine.EngineType)
				{
					case ProfileType.Form:
					{
						// If the old master is missing, the later read throws. The catch below
						// then removes the newly created category.
						IMasterForm masterForm = this.FindMasterForm(oldName, this.repository.RootCategory);
						masterFormsCategory = this.repository.RootCategory.AddChildCategory(newName);
						DiskMasterForm diskMasterForm = masterFormsCategory.AddMasterForm(this.CreateMasterFormAttributes(newName), null, null) as DiskMasterForm;
						FormRecognitionAttributes formRecognitionAttributes = diskMasterForm.ReadAttributes();
						FormPages formPages = masterForm.ReadFields();
						// The new master keeps the old fields and image unchanged. Only the
						// recognition attributes are rebuilt, from the image pages.
						RasterImage rasterImage = masterForm.ReadForm();
						// One recognition page for each page the old form's attributes hold.
						int pageCount = this.recognitionEngine.GetFormProperties(masterForm.ReadAttributes()).Pages;
						for (int j = 0; j < pageCount; j++)
						{
							// The page is selected before Clone so each pass inserts one page; for
							// a 2-page form, pages 1 and 2 are added in order.
							rasterImage.Page = j + 1;
							this.AddPageToMasterForm(rasterImage.Clone(), formRecognitionAttributes, -1, null);
						}
						diskMasterForm.WriteAttributes(formRecognitionAttributes);
						diskMasterForm.WriteFields(formPages);
						diskMasterForm.WriteForm(rasterImage);
						break;
					}
					case ProfileType.Document:
						// The old template must exist in the saved config. Its stored reference
						// image then becomes the source for the new template.
						if (this.FindAdrTemplateId(oldName) < 1)
						{
							throw new Exception(string.Format(Norrator.Language.Resource.Process_IncorrectEngineState, this.gdPictureImaging.GetStat()));
						}
						if (File.Exists(Path.ProgramDataFormsADRDirectory + string.Format("{0}.jpg", oldName)))
						{
							// ADR and classification copies go through AddMasterForm, using the
							// reference image saved earlier; that call deletes any existing
							// newName first. A failed add makes the copy report the failure.
							if (!this.AddMasterForm(newName, Path.ProgramDataFormsADRDirectory + string.Format("{0}.jpg", oldName)))
							{
								result = false;
								return result;
							}
						}
						break;
					case ProfileType.Classification:
						if (this.abbyyLicensed && Norrator.Core.Checks.License_Contains_Classification)
						{
							// These backups are made again inside AddMasterForm.
							if (File.Exists(Path.FormsABBYYSettingsFile))
							{
								File.Copy(Path.FormsABBYYSettingsFile, Path.FormsABBYYSettingsFile + ".bak", true);
							}
							if (File.Exists(Path.ProgramDataFormsABBYYDirectory + "Classification.xml"))
							{
								File.Copy(Path.ProgramDataFormsABBYYDirectory + "Classification.xml", Path.ProgramDataFormsABBYYDirectory + "Classification.bak", true);
							}
							if (File.Exists(Path.ProgramDataFormsABBYYDirectory + string.Format("{0}.jpg", oldName)))
							{
								if (!this.AddMasterForm(newName, Path.ProgramDataFormsABBYYDirectory + string.Format("{0}.jpg", oldName)))
								{
									result = false;
									return result;
								}
							}
						}
						break;
				}
				result = true;
			}
			catch (Exception ex)
			{
				this.lastError = ex.Message;
				Norrator.Log.Process.Error(ex.Message);
				if (masterFormsCategory != null)
				{
					this.repository.RootCategory.DeleteChildCategory(masterFormsCategory);
				}
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Renames a master. Forms and classes are copied under the new name and the old one is
		/// then deleted. ADR templates are retagged in place. On error, a form category created
		/// here is removed.
		/// </summary>
		public bool RenameMasterForms(string oldName, string newName)
		{
			bool result;
			IMasterFormsCategory masterFormsCategory = null;
			try
			{
				if (!this.CheckModuleLicense())
				{
					result = false;
					return result;
				}
				if (this.repository == null)
				{
					this.LoadMasterForms();
				}
				// Logs the same message as CopyMasterForms.
				Norrator.Log.Process.Debug(string.Format(Norrator.Language.Resource.Process_FormsCopyMaster, oldName));
				switch (Engine.EngineType)
				{
					case ProfileType.Form:
					{
						IMasterForm masterForm = this.FindMasterForm(oldName, this.repository.RootCategory);
						masterFormsCategory = this.repository.RootCategory.AddChildCategory(newName);
						DiskMasterForm diskMasterForm = masterFormsCategory.AddMasterForm(this.CreateMasterFormAttributes(newName), null, null) as DiskMasterForm;
						FormRecognitionAttributes formRecognitionAttributes = diskMasterForm.ReadAttributes();
						FormPages formPages = masterForm.ReadFields();
						RasterImage rasterImage = masterForm.ReadForm();
						// One recognition page for each page the old form's attributes hold.
						int pageCount = this.recognitionEngine.GetFormProperties(masterForm.ReadAttributes()).Pages;
						for (int j = 0; j < pageCount; j++)
						{
							rasterImage.Page = j + 1;
							this.AddPageToMasterForm(rasterImage.Clone(), formRecognitionAttributes, -1, null);
						}
						diskMasterForm.WriteAttributes(formRecognitionAttributes);
						diskMasterForm.WriteFields(formPages);
						diskMasterForm.WriteForm(rasterImage);
						// The old master is deleted only after the new one is fully written. Its
						// result does not affect the return value.
						this.DeleteMasterForm(oldName);
						break;
					}
					case ProfileType.Document:
					{
						int templateId = this.FindAdrTemplateId(oldName);
						if (templateId < 1)
						{
							throw new Exception(string.Format(Norrator.Language.Resource.Process_IncorrectEngineState, this.gdPictureImaging.GetStat()));
						}
						// Retagging keeps the template id and changes only its name, and the
						// config is then rewritten.
						bool succeeded = this.gdPictureImaging.ADRSetTemplateTag(templateId, newName);
						if (!succeeded)
						{
							throw new Exception(string.Format(Norrator.Language.Resource.Process_IncorrectEngineState, this.gdPictureImaging.GetStat()));
						}
						if (File.Exists(Path.FormsADRSettingsFile))
						{
							File.Copy(Path.FormsADRSettingsFile, Path.FormsADRSettingsFile + ".bak", true);
							File.Delete(Path.FormsADRSettingsFile);
						}
						if (this.gdPictureImaging.ADRGetTemplateCount() > 0)
						{
							succeeded = this.gdPictureImaging.ADRSaveTemplateConfig(Path.FormsADRSettingsFile);
						}
						else
						{
							succeeded = true;
						}
						if (!succeeded)
						{
							throw new Exception(string.Format(Norrator.Language.Resource.Process_IncorrectEngineState, this.gdPictureImaging.GetStat()));
						}
						if (File.Exists(Path.ProgramDataFormsADRDirectory + string.Format("{0}.jpg", oldName)))
						{
							// File.Move throws if newName.jpg already exists. The catch then
							// returns false, with the retagged config already saved.
							File.Move(Path.ProgramDataFormsADRDirectory + string.Format("{0}.jpg", oldName), Path.ProgramDataFormsADRDirectory + string.Format("{0}.jpg", newName));
						}
						break;
					}
					case ProfileType.Classification:
						if (this.abbyyLicensed && Norrator.Core.Checks.License_Contains_Classification)
						{
							if (File.Exists(Path.ProgramDataFormsABBYYDirectory + string.Format("{0}.jpg", oldName)))
							{
								if (File.Exists(Path.FormsABBYYSettingsFile))
								{
									File.Copy(Path.FormsABBYYSettingsFile, Path.FormsABBYYSettingsFile + ".bak", true);
								}
								if (File.Exists(Path.ProgramDataFormsABBYYDirectory + "Classification.xml"))
								{
									File.Copy(Path.ProgramDataFormsABBYYDirectory + "Classification.xml", Path.ProgramDataFormsABBYYDirectory + "Classification.bak", true);
								}
								// Classification rename is done as add-new-then-delete-old, so the
								// etalon is rebuilt twice. If the add fails, the old class and its
								// image stay and the rename reports the failure.
								if (!this.AddMasterForm(newName, Path.ProgramDataFormsABBYYDirectory + string.Format("{0}.jpg", oldName)))
								{
									result = false;
									return result;
								}
								this.DeleteMasterForm(oldName);
							}
						}
						break;
				}
				result = true;
			}
			catch (Exception ex)
			{
				this.lastError = ex.Message;
				Norrator.Log.Process.Error(ex.Message);
				if (masterFormsCategory != null)
				{
					this.repository.RootCategory.DeleteChildCategory(masterFormsCategory);
				}
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Builds the engines in order: codecs, optional OCR, optional barcode, form recognition
		/// with its object managers, GdPicture, then ABBYY licensing. Masters are loaded last.
		/// Returns false with LastError set on failure.
		/// </summary>
		private bool Initialize()
		{
			bool result;
			try
			{
				Norrator.Log.Process.Information(Norrator.Language.Resource.Process_FormsInit);
				this.autoFormsEngine = null;
				Norrator.Log.Process.Debug(string.Format(Norrator.Language.Resource.Process_LoadingEngine, "GdPicture"));
				this.codecs = new RasterCodecs();
				this.codecs.Options.Wmf.Load.XResolution = Engine.RasterResolution;
				this.codecs.Options.Wmf.Load.YResolution = Engine.RasterResolution;
				this.codecs.Options.RasterizeDocument.Load.XResolution = Engine.RasterResolution;
				this.codecs.Options.RasterizeDocument.Load.YResolution = Engine.RasterResolution;
				Norrator.Log.Process.Debug(string.Format(Norrator.Language.Resource.Process_LoadingEngineSucceeded, "GdPicture"));
				this.ocrEngine = null;
				if (Norrator.Settings.MyData.ServerSettings.FreeForm_UseOcr)
				{
					Norrator.Log.Process.Debug(string.Format(Norrator.Language.Resource.Process_LoadingEngine, "Leadtools Ocr Engine"));
					this.ocrEngine = OcrEngineManager.CreateEngine(OcrEngineType.LEAD, false);
					// Uses the Ocr folder under the base directory when it exists, otherwise a
					// second folder whose name comes from StringLookup.
					string ocrFolder = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Ocr\\");
					if (!Directory.Exists(ocrFolder))
					{
						ocrFolder = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, StringLookup.Lookup(1454277905));
					}
					// The OCR engine starts on the shared codecs.
					this.ocrEngine.Startup(this.codecs, null, null, ocrFolder);
					Norrator.Log.Process.Debug(string.Format(Norrator.Language.Resource.Process_LoadingEngineSucceeded, "Leadtools Ocr Engine"));
				}
				this.barcodeEngine = null;
				if (Norrator.Settings.MyData.ServerSettings.FreeForm_UseBarcode)
				{
					Norrator.Log.Process.Debug(string.Format(Norrator.Language.Resource.Process_LoadingEngine, StringLookup.Lookup(1454277889)));
					this.barcodeEngine = new BarcodeEngine();
					Norrator.Log.Process.Debug(string.Format(Norrator.Language.Resource.Process_LoadingEngineSucceeded, StringLookup.Lookup(1454277889)));
				}
				Norrator.Log.Process.Debug(string.Format(Norrator.Language.Resource.Process_LoadingEngine, StringLookup.Lookup(1454277943)));
				// The recognition engine is kept between calls. Its object managers are cleared
				// and rebuilt, so repeated Initialize calls do not stack them.
				if (this.recognitionEngine == null)
				{
					this.recognitionEngine = new FormRecognitionEngine();
				}
				this.recognitionEngine.ObjectsManagers.Clear();
				DefaultObjectsManager defaultObjectsManager = new DefaultObjectsManager();
				this.recognitionEngine.ObjectsManagers.Add(defaultObjectsManager);
				// UseOcr is tested first, so ocrEngine is non-null when IsStarted is read. The OCR
				// manager is added only for a started engine.
				if (Norrator.Settings.MyData.ServerSettings.FreeForm_UseOcr && this.ocrEngine.IsStarted)
				{
					OcrObjectsManager ocrObjectsManager = new OcrObjectsManager(this.ocrEngine);
					ocrObjectsManager.Engine = this.ocrEngine;
					this.recognitionEngine.ObjectsManagers.Add(ocrObjectsManager);
				}
				if (Norrator.Settings.MyData.ServerSettings.FreeForm_UseBarcode && this.barcodeEngine != null)
				{
					BarcodeObjectsManager barcodeObjectsManager = new BarcodeObjectsManager(this.barcodeEngine);
					barcodeObjectsManager.Engine = this.barcodeEngine;
					this.recognitionEngine.ObjectsManagers.Add(barcodeObjectsManager);
				}
				Norrator.Log.Process.Debug(string.Format(Norrator.Language.Resource.Process_LoadingEngineSucceeded, StringLookup.Lookup(1454277943)));
				this.adrTemplateId = -1;
				// Any earlier GdPicture instance is disposed and replaced, which drops templates
				// held in memory.
				if (this.gdPictureImaging != null)
				{
					this.gdPictureImaging.Dispose();
					this.gdPictureImaging = null;
				}
				this.gdPictureImaging = new GdPictureImaging();
				if (!Directory.Exists(Path.ProgramDataFormsADRDirectory))
				{
					Directory.CreateDirectory(Path.ProgramDataFormsADRDirectory);
				}
				this.abbyyLicensed = false;
				Engine.abbyyEnginesPool.AutoRecycleUsageCount = 100;
				this.classificationConfidence = -1;
				this.classificationName = string.Empty;
				this.abbyySerial = null;
				// An engine already held from an earlier Initialize counts as licensed without
				// another check.
				if (this.abbyyEngine == null)
				{
					bool noLicense = !Norrator.Core.Checks.License_Contains_Abbyy;
					if (!noLicense)
					{
						string message4 = string.Format(Norrator.Language.Resource.Process_LoadingEngine, "ABBYY FREngine");
						Norrator.Log.Process.Debug(message4);
						this.abbyyEngine = Engine.abbyyEnginesPool.GetEngine();
						string message5 = string.Format(Norrator.Language.Resource.Process_LoadingEngineSucceeded, "ABBYY FREngine");
						Norrator.Log.Process.Debug(message5);
						// When no ABBYY license is installed, or an extra one is required, the
						// available licenses are scanned. The first that passes CheckLicense is
						// remembered by serial, with no status written. Errors during this scan
						// are swallowed and leave noLicense true.
						if (!Norrator.Core.Checks.AbbyyLicenseInstalled || Norrator.Core.Checks.AbbyyExtraLicenseRequired)
						{
							noLicense = true;
							try
							{
								ILicenses availableLicenses = this.abbyyEngine.GetAvailableLicenses(Data.Abbyy11Identifier, "fre_extended_classifycation_server_25000");
								string message6 = string.Format(Norrator.Language.Resource.ABBYY_AvailableLicenses, availableLicenses?.Count ?? 0);
								Norrator.Log.Process.Debug(message6);
								foreach (ILicense license in availableLicenses)
								{
									if (Engine.CheckLicense(license, false))
									{
										this.abbyySerial = license.SerialNumber;
										noLicense = false;
										break;
									}
								}
							}
							catch
							{
							}
						}
					}
					if (!noLicense)
					{
						try
						{
							ILicenses availableLicenses = this.abbyyEngine.GetAvailableLicenses(Data.Abbyy11Identifier, "fre_extended_classifycation_server_25000");
							// When no scanned serial was found, the application's stored serial is
							// used. Only that case writes status changes through CheckLicense.
							string serial = (this.abbyySerial == null) ? Data.ApplicationLicense.AbbyySerial : this.abbyySerial;
							bool trial = this.abbyySerial == null;
							Engine.CheckLicense(availableLicenses.Find(serial), trial);
						}
						catch (Exception ex)
						{
							// The license is checked once more, which writes its log entries. The
							// engine then goes back to the pool and the exception is rethrown to
							// the outer catch.
							Norrator.Log.Process.Debug(string.Format(Norrator.Language.Resource.Process_LoadingEngineFailed, "ABBYY FREngine", ex.Message));
							if (this.abbyyEngine != null)
							{
								ILicenses availableLicenses = this.abbyyEngine.GetAvailableLicenses(Data.Abbyy11Identifier, "fre_extended_classifycation_server_25000");
								string serial = (this.abbyySerial == null) ? Data.ApplicationLicense.AbbyySerial : this.abbyySerial;
								bool trial = this.abbyySerial == null;
								Engine.CheckLicense(availableLicenses.Find(serial), trial);
							}
							if (this.abbyyEngine != null)
							{
								Engine.abbyyEnginesPool.ReleaseEngine(this.abbyyEngine, true, true);
							}
							throw ex;
						}
						try
						{
							ILicenses availableLicenses = this.abbyyEngine.GetAvailableLicenses(Data.Abbyy11Identifier, "fre_extended_classifycation_server_25000");
							string serial = (this.abbyySerial == null) ? Data.ApplicationLicense.AbbyySerial : this.abbyySerial;
							// Making the found license current is the step that sets
							// abbyyLicensed. A serial that is not among the available licenses
							// leaves it false, with the no-license message in LastError.
							ILicense license2 = availableLicenses.Find(serial);
							if (license2 != null)
							{
								this.abbyyEngine.SetCurrentLicense(license2, false);
								this.abbyyLicensed = true;
							}
							else
							{
								this.lastError = Norrator.Language.Resource.License_NoLicenseFound;
								Norrator.Log.Process.Error(Norrator.Language.Resource.License_NoLicenseFound);
							}
						}
						catch (Exception ex)
						{
							Norrator.Log.Process.Error(string.Format(Norrator.Language.Resource.Error_GeneralWithDetails, ex.Message));
							if (this.abbyyEngine != null)
							{
								Engine.abbyyEnginesPool.ReleaseEngine(this.abbyyEngine, true, true);
							}
							throw ex;
						}
					}
					else
					{
						this.lastError = Norrator.Language.Resource.License_NoLicenseFound;
						Norrator.Log.Process.Error(Norrator.Language.Resource.License_NoLicenseFound);
					}
				}
				else
				{
					this.abbyyLicensed = true;
				}
				// Masters are loaded after abbyyLicensed is known, so the trainer opens only for a
				// licensed engine.
				this.LoadMasterForms();
				result = true;
			}
			catch (Exception ex)
			{
				this.lastError = ex.Message;
				Norrator.Log.Process.Error(ex.Message);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Rebuilds the in-memory view of all three master stores from disk. It needs the codecs
		/// and gdPictureImaging that Initialize creates.
		/// </summary>
		private void LoadMasterForms()
		{
			Norrator.Log.Process.Detailed(Norrator.Language.Resource.Process_FormsCreateRepository);
			this.repository = new DiskMasterFormsRepository(this.codecs, Path.ProgramDataFormsDirectory);
			this.freeFormCount = this.CountMasterForms(this.repository.RootCategory);
			// Starting a new config clears the loaded templates first. A missing or unreadable
			// config gives adrCount 0.
			this.gdPictureImaging.ADRStartNewTemplateConfig();
			if (this.gdPictureImaging.ADRLoadTemplateConfig(Path.FormsADRSettingsFile))
			{
				this.adrCount = this.gdPictureImaging.ADRGetTemplateCount();
			}
			else
			{
				this.adrCount = 0;
			}
			// classificationCount stays 0 unless the trainer is opened below.
			this.classificationCount = 0;
			if (this.abbyyLicensed && Norrator.Core.Checks.License_Contains_Classification)
			{
				this.InitializeClassificationTrainer();
			}
		}

		/// <summary>
		/// Opens the ABBYY trainer over the classification directory, with the configured languages
		/// and mode. It uses abbyyEngine, and every caller in the engine checks abbyyLicensed
		/// first.
		/// </summary>
		private void InitializeClassificationTrainer()
		{
			ClassificationParams classificationParams = this.abbyyEngine.CreateClassificationParams();
			// Languages are joined with semicolons, for example "English;German". FreeForm_Mode
			// values other than Fast or Quality leave the ABBYY default mode.
			classificationParams.Language = string.Join(";", Norrator.Settings.MyData.ServerSettings.FreeForm_Languages);
			FreeFormMode freeForm_Mode = Norrator.Settings.MyData.ServerSettings.FreeForm_Mode;
			if (freeForm_Mode != FreeFormMode.Fast)
			{
				if (freeForm_Mode == FreeFormMode.Quality)
				{
					classificationParams.ClassificationMode = ClassificationModeEnum.CM_Extended;
				}
			}
			else
			{
				classificationParams.ClassificationMode = ClassificationModeEnum.CM_Normal;
			}
			if (!Directory.Exists(Path.ProgramDataFormsABBYYDirectory))
			{
				Directory.CreateDirectory(Path.ProgramDataFormsABBYYDirectory);
			}
			// The trainer reads its classes from this directory, and classificationCount is taken
			// from their names.
			this.classificationTrainer = this.abbyyEngine.OpenClassificationTrainer(Path.ProgramDataFormsABBYYDirectory, classificationParams);
			this.classificationCount = this.classificationTrainer.ClassNames.Count;
		}

		/// <summary>
		/// Creates empty recognition attributes for a new master, using an empty Guid and default
		/// options. They are closed at once, and AddPageToMasterForm reopens them for each page.
		/// </summary>
		private FormRecognitionAttributes CreateMasterFormAttributes(string name)
		{
			Norrator.Log.Process.Debug(string.Format(Norrator.Language.Resource.Process_FormsCreateMasterForm, name));
			FormRecognitionOptions formRecognitionOptions = new FormRecognitionOptions();
			FormRecognitionAttributes result = this.recognitionEngine.CreateMasterForm(name, default(Guid), formRecognitionOptions);
			this.recognitionEngine.CloseMasterForm(result);
			return result;
		}

		/// <summary>
		/// Each page insert is wrapped in an open and a close of the attributes. Every caller
		/// passes position -1 and null options.
		/// </summary>
		private void AddPageToMasterForm(RasterImage image, FormRecognitionAttributes attributes, int position, PageRecognitionOptions options)
		{
			Norrator.Log.Process.Debug(string.Format(Norrator.Language.Resource.Process_FormsAddPageToMasterForm, image.PageCount));
			this.recognitionEngine.OpenMasterForm(attributes);
			this.recognitionEngine.InsertMasterFormPage(position, attributes, image, options, null);
			this.recognitionEngine.CloseMasterForm(attributes);
		}

		/// <summary>
		/// Sums MasterFormsCount over the category and all its descendants. Each level logs its own
		/// subtotal; for a root with no forms and two children holding one form each, the log shows
		/// 1, 1, 2 and the result is 2. An error gives 0.
		/// </summary>
		private int CountMasterForms(IMasterFormsCategory category)
		{
			int result;
			try
			{
				int count = category.MasterFormsCount;
				foreach (IMasterFormsCategory current in category.ChildCategories)
				{
					count += this.CountMasterForms(current);
				}
				Norrator.Log.Process.Detailed(string.Format(Norrator.Language.Resource.Process_FormsRepositoryCount, count));
				result = count;
			}
			catch (Exception ex)
			{
				this.lastError = ex.Message;
				Norrator.Log.Process.Error(ex.Message);
				result = 0;
			}
			return result;
		}

		/// <summary>
		/// Rebuilds recognition attributes for stored masters and recurses through every child
		/// category. Errors are logged and stop the walk at that point without being rethrown.
		/// </summary>
		private void UpdateMasterForms(IMasterFormsCategory rootCategory)
		{
			try
			{
				if (rootCategory.MasterForms.Count > 0)
				{
					Norrator.Log.Process.Debug(string.Format(Norrator.Language.Resource.Process_FormsUpdateMasterForm, rootCategory.MasterForms[0].Name));
					// Opens a repository at repository.Path joined directly with the first
					// master's name, then processes each master found at its root.
					IMasterFormsCategory formRootCategory = new DiskMasterFormsRepository(this.codecs, this.repository.Path + rootCategory.MasterForms[0].Name).RootCategory;
					int masterFormsCount = formRootCategory.MasterForms.Count;
					for (int i = 0; i < masterFormsCount; i++)
					{
						FormRecognitionOptions formRecognitionOptions = new FormRecognitionOptions();
						FormRecognitionAttributes formRecognitionAttributes = this.recognitionEngine.CreateMasterForm(formRootCategory.MasterForms[i].Name, default(Guid), formRecognitionOptions);
						this.recognitionEngine.CloseMasterForm(formRecognitionAttributes);
						formRootCategory.AddMasterForm(formRecognitionAttributes, null, null);
						DiskMasterForm diskMasterForm = formRootCategory.MasterForms[i] as DiskMasterForm;
						formRecognitionAttributes = diskMasterForm.ReadAttributes();
						diskMasterForm.ReadFields();
						RasterImage rasterImage = diskMasterForm.ReadForm();
						// Recognition data is rebuilt by inserting each page of the stored form
						// image, one page per pass, before the attributes are written back.
						for (int j = 0; j < rasterImage.PageCount; j++)
						{
							rasterImage.Page = j + 1;
							this.recognitionEngine.OpenMasterForm(formRecognitionAttributes);
							this.recognitionEngine.InsertMasterFormPage(-1, formRecognitionAttributes, rasterImage.Clone(), null, null);
							this.recognitionEngine.CloseMasterForm(formRecognitionAttributes);
						}
						FormProcessingEngine formProcessingEngine = new FormProcessingEngine();
						formProcessingEngine.OcrEngine = this.ocrEngine;
						formProcessingEngine.BarcodeEngine = this.barcodeEngine;
						for (int k = 0; k < this.recognitionEngine.GetFormProperties(formRecognitionAttributes).Pages; k++)
						{
							formProcessingEngine.Pages.Add(new FormPage(k + 1, rasterImage.XResolution, rasterImage.YResolution));
						}
						diskMasterForm.WriteAttributes(formRecognitionAttributes);
						diskMasterForm.WriteFields(formRootCategory.MasterForms[i].ReadFields());
					}
				}
				for (int j = 0; j < rootCategory.ChildCategories.Count; j++)
				{
					this.UpdateMasterForms(rootCategory.ChildCategories[j]);
				}
			}
			catch (Exception ex)
			{
				this.lastError = ex.Message;
				Norrator.Log.Process.Error(ex.Message);
			}
		}

		/// <summary>
		/// Adds the category to result when any of its masters has a name in masterForms, then
		/// checks every descendant the same way. An error stops the walk but keeps the categories
		/// already collected.
		/// </summary>
		private void CollectCategories(List<string> masterForms, IMasterFormsCategory category, ref List<IMasterFormsCategory> result)
		{
			try
			{
				if (category.MasterForms.ToList<IMasterForm>().FindIndex((IMasterForm value) => masterForms.FindIndex((string t) => t == value.Name) > -1) > -1)
				{
					result.Add(category);
				}
				foreach (IMasterFormsCategory current in category.ChildCategories)
				{
					this.CollectCategories(masterForms, current, ref result);
				}
			}
			catch (Exception ex)
			{
				this.lastError = ex.Message;
				Norrator.Log.Process.Error(ex.Message);
			}
		}

		/// <summary>
		/// Checks the direct children for the name before recursing into each child, and returns
		/// the first match or null. The category passed in is never compared itself. Errors give
		/// null.
		/// </summary>
		private IMasterFormsCategory FindCategory(string name, IMasterFormsCategory category)
		{
			IMasterFormsCategory result;
			try
			{
				IMasterFormsCategory masterFormsCategory = null;
				int index = -1;
				List<IMasterFormsCategory> list = category.ChildCategories.ToList<IMasterFormsCategory>();
				if ((index = list.FindIndex((IMasterFormsCategory value) => value.Name == name)) > -1)
				{
					return list[index];
				}
				foreach (IMasterFormsCategory current in category.ChildCategories)
				{
					masterFormsCategory = this.FindCategory(name, current);
					if (masterFormsCategory != null)
					{
						return masterFormsCategory;
					}
				}
				result = masterFormsCategory;
			}
			catch (Exception ex)
			{
				this.lastError = ex.Message;
				Norrator.Log.Process.Error(ex.Message);
				result = null;
			}
			return result;
		}

		/// <summary>
		/// Checks the masters of the given category before recursing into its children, and returns
		/// the first match by name or null. Errors give null.
		/// </summary>
		private IMasterForm FindMasterForm(string name, IMasterFormsCategory category)
		{
			IMasterForm result;
			try
			{
				IMasterForm masterForm = null;
				int index = -1;
				List<IMasterForm> list = category.MasterForms.ToList<IMasterForm>();
				if ((index = list.FindIndex((IMasterForm value) => value.Name == name)) > -1)
				{
					return list[index];
				}
				foreach (IMasterFormsCategory current in category.ChildCategories)
				{
					masterForm = this.FindMasterForm(name, current);
					if (masterForm != null)
					{
						return masterForm;
					}
				}
				result = masterForm;
			}
			catch (Exception ex)
			{
				this.lastError = ex.Message;
				Norrator.Log.Process.Error(ex.Message);
				result = null;
			}
			return result;
		}

		/// <summary>
		/// Deep-copies a category: every master's attributes, fields and image, then each child
		/// category under the same name, recursively.
		/// </summary>
		private void CopyCategory(IMasterFormsCategory category, IMasterFormsCategory newCategory)
		{
			foreach (IMasterForm masterForm in category.MasterForms)
			{
				newCategory.AddMasterForm(masterForm.ReadAttributes(), masterForm.ReadFields(), masterForm.ReadForm());
			}
			foreach (IMasterFormsCategory childCategory in category.ChildCategories)
			{
				IMasterFormsCategory newChildCategory = newCategory.AddChildCategory(childCategory.Name);
				this.CopyCategory(childCategory, newChildCategory);
			}
		}

		/// <summary>
		/// Loads pages startPage through pageCount of the file. The third argument is passed as the
		/// last page, so (1, 1) loads only page 1. The resolutions are reset first so that PDF and
		/// vector pages rasterize at RasterResolution.
		/// </summary>
		private RasterImage LoadImage(string filename, int startPage, int pageCount)
		{
			Norrator.Log.Process.Debug(string.Format(Norrator.Language.Resource.Process_GetImage, string.Format("(#{0}-{1})", startPage, pageCount)));
			this.codecs.Options.Wmf.Load.XResolution = Engine.RasterResolution;
			this.codecs.Options.Wmf.Load.YResolution = Engine.RasterResolution;
			this.codecs.Options.RasterizeDocument.Load.XResolution = Engine.RasterResolution;
			this.codecs.Options.RasterizeDocument.Load.YResolution = Engine.RasterResolution;
			return this.codecs.Load(filename, 1, CodecsLoadByteOrder.Bgr, startPage, pageCount);
		}

		/// <summary>
		/// Clean-up document images.
		/// </summary>
		private void CleanupImage(RasterImage image, string filename, int startPage, int pageCount)
		{
			Norrator.Log.Process.Debug(string.Format(Norrator.Language.Resource.Process_CleanupDocument, startPage, pageCount));
			try
			{
				// With a started OCR engine, each page is straightened by the OCR deskew angle and
				// the method returns. Otherwise the LEADTOOLS deskew command is used.
				if (this.ocrEngine != null)
				{
					if (this.ocrEngine.IsStarted)
					{
						using (IOcrDocument ocrDocument = this.ocrEngine.DocumentManager.CreateDocument())
						{
							// Pages run from startPage to startPage + pageCount - 1; a start of 1
							// and a count of 3 gives pages 1, 2 and 3.
							for (int k = startPage; k < startPage + pageCount; k++)
							{
								image.Page = k;
								ocrDocument.Pages.AddPage(image, null);
								// Only one page is in the OCR document at a time, so index 0 is
								// the current page. It is rotated by the negated deskew angle
								// times ten, and the exposed area is filled with white.
								new RotateCommand(-ocrDocument.Pages[0].GetDeskewAngle() * 10, RotateCommandFlags.None, RasterColor.FromKnownColor(RasterKnownColor.White)).Run(image);
								ocrDocument.Pages.Clear();
							}
						}
						return;
					}
				}
				for (int j = startPage; j < startPage + pageCount; j++)
				{
					image.Page = j;
					DeskewCommand deskewCommand = new DeskewCommand();
					// Pages taller than 3500 pixels use the high-speed selective detection flags.
					// Both cases leave the exposed area unfilled.
					if (image.Height > 3500)
					{
						deskewCommand.Flags = (DeskewCommandFlags.DoNotFillExposedArea | DeskewCommandFlags.HighSpeed | DeskewCommandFlags.UseSelectiveDetection | DeskewCommandFlags.UseCheckDeskewDetection);
					}
					else
					{
						deskewCommand.Flags = DeskewCommandFlags.DoNotFillExposedArea;
					}
					deskewCommand.Run(image);
				}
			}
			catch (Exception ex)
			{
				// An error is logged, and pages already processed stay changed.
				this.lastError = ex.Message;
				Norrator.Log.Process.Error(ex.Message);
			}
		}

		/// <summary>
		/// Reloads the ADR config from disk, discarding unsaved in-memory templates, and refreshes
		/// adrCount. It then returns the id of the first template, by index from 1 to the count,
		/// whose tag equals name. Returns 0 when there is none; callers treat any id below 1 as not
		/// found.
		/// </summary>
		private int FindAdrTemplateId(string name)
		{
			this.gdPictureImaging.ADRStartNewTemplateConfig();
			if (this.gdPictureImaging.ADRLoadTemplateConfig(Path.FormsADRSettingsFile))
			{
				this.adrCount = this.gdPictureImaging.ADRGetTemplateCount();
			}
			else
			{
				this.adrCount = 0;
			}
			for (int i = 1; i <= this.adrCount; i++)
			{
				int num = this.gdPictureImaging.ADRGetTemplateID(i);
				if (num > 0)
				{
					if (this.gdPictureImaging.ADRGetTemplateTag(num) == name)
					{
						return num;
					}
				}
			}
			return 0;
		}

		/// <summary>
		/// A null license gives false. Otherwise the license fails if it is past its expiry date or
		/// has no pages left. When expiredNotify is true, the resulting status is stored in the
		/// application license.
		/// </summary>
		private static bool CheckLicense(ILicense license, bool expiredNotify)
		{
			bool result = false;
			if (license != null)
			{
				int y;
				int m;
				int d;
				if (license.ExpirationDate(out y, out m, out d))
				{
					// The date is compared by year, then month, then day. A license that expires
					// on the current day still passes, and one that expired the day before fails.
					if (y < DateTime.Now.Year || (y == DateTime.Now.Year && m < DateTime.Now.Month) || (y == DateTime.Now.Year && m == DateTime.Now.Month && d < DateTime.Now.Day))
					{
						Norrator.Log.Process.Error(string.Format(Norrator.Language.Resource.ABBYY_Expired, d, m, y));
						if (expiredNotify)
						{
							Data.ApplicationLicense.AbbyyStatus = LicenseStatus.Expired;
							Norrator.License.Load.StoreLicense(Data.ApplicationLicense, Data.UpdateAllowance);
						}
						result = false;
					}
					else if (license.get_VolumeRemaining(LicenseCounterTypeEnum.LCT_Pages) == 0)
					{
						Norrator.Log.Process.Error(string.Format(Norrator.Language.Resource.ABBYY_LimitReached, license.get_Volume(LicenseCounterTypeEnum.LCT_Pages)));
						if (expiredNotify)
						{
							Data.ApplicationLicense.AbbyyStatus = LicenseStatus.LimitReached;
							Norrator.License.Load.StoreLicense(Data.ApplicationLicense, Data.UpdateAllowance);
						}
						result = false;
					}
					else
					{
						// Valid status is stored only when it differs from the stored status, so
						// an unchanged license is not written again.
						if (expiredNotify && Data.ApplicationLicense.AbbyyStatus != LicenseStatus.Valid)
						{
							Data.ApplicationLicense.AbbyyStatus = LicenseStatus.Valid;
							Norrator.License.Load.StoreLicense(Data.ApplicationLicense, Data.UpdateAllowance);
						}
						result = true;
					}
				}
				else if (license.get_VolumeRemaining(LicenseCounterTypeEnum.LCT_Pages) == 0)
				{
					Norrator.Log.Process.Error(string.Format(Norrator.Language.Resource.ABBYY_LimitReached, license.get_Volume(LicenseCounterTypeEnum.LCT_Pages)));
					if (expiredNotify)
					{
						Data.ApplicationLicense.AbbyyStatus = LicenseStatus.LimitReached;
						Norrator.License.Load.StoreLicense(Data.ApplicationLicense, Data.UpdateAllowance);
					}
					result = false;
				}
				else
				{
					if (expiredNotify && Data.ApplicationLicense.AbbyyStatus != LicenseStatus.Valid)
					{
						Data.ApplicationLicense.AbbyyStatus = LicenseStatus.Valid;
						Norrator.License.Load.StoreLicense(Data.ApplicationLicense, Data.UpdateAllowance);
					}
					result = true;
				}
			}
			return result;
		}

		/// <summary>
		/// Lists the internal names of the predefined ABBYY languages, leaving out those in the
		/// LC_MTC category. It needs abbyyEngine to be set.
		/// </summary>
		public List<string> GetPredefinedLanguages()
		{
			List<string> languages = new List<string>();
			IPredefinedLanguages availablePredefinedLanguages = this.abbyyEngine.AvailablePredefinedLanguages;
			for (int i = 0; i < availablePredefinedLanguages.Count; i++)
			{
				if (availablePredefinedLanguages.get_Element(i).LanguageCategory != LanguageCategoryEnum.LC_MTC)
				{
					languages.Add(availablePredefinedLanguages.get_Element(i).InternalName);
				}
			}
			return languages;
		}

		/// <summary>
		/// Builds a message from the trainer error type, with the class name and the page ids
		/// appended one by one. Types not listed keep the unknown-error text.
		/// </summary>
		private string GetTrainerErrorMessage(ClassificationTrainerError error)
		{
			string result = "Error: Unknown error.";
			switch (error.Type)
			{
				case ClassificationTrainerErrorTypeEnum.CTET_InvalidImageFile:
					result = "Error: Unable to find the image '" + error.ClassName + "', please check if file exists.";
					break;
				case ClassificationTrainerErrorTypeEnum.CTET_ImageProcessingError:
					result = "Error: Unable to add sample '" + error.ClassName + "'. Reference example is not valid:";
					foreach (string pageId in error.ClassificationPageIds)
					{
						result = result + " '" + pageId + "'.";
					}
					result = result + StringLookup.Lookup(1454277560);
					break;
				case ClassificationTrainerErrorTypeEnum.CTET_BadImageFile:
					result = "Error: Unable to create a class from sample '" + error.ClassName + "'. Sample image was too small or poor quality:";
					foreach (string pageId in error.ClassificationPageIds)
					{
						result = result + " '" + pageId + "'.";
					}
					result = result + StringLookup.Lookup(1454277148);
					break;
			}
			return result;
		}

		/// <summary>
		/// Called by the auto forms engine when it needs a page not yet loaded. The stopwatch is
		/// paused during the load so the recognition time leaves it out.
		/// </summary>
		private void OnPageRequest(PageRequestCallbackData options)
		{
			this.stopwatch.Stop();
			FilledForm filledForm = options.UserData as FilledForm;
			// Loads from the page after those already held up to the requested page. With 1 page
			// held and page 3 requested, pages 2 through 3 are loaded.
			RasterImage rasterImage = this.LoadImage(filledForm.FileName, filledForm.Image.PageCount + 1, options.FormPageNumber).CloneAll();
			if (Norrator.Settings.MyData.ServerSettings.FreeForm_AutoCleanup)
			{
				this.CleanupImage(rasterImage, filledForm.FileName, 1, rasterImage.PageCount);
			}
			// The last loaded page is the requested one, and a copy of it goes to the engine.
			rasterImage.Page = rasterImage.PageCount;
			options.Page = rasterImage.Clone();
			// The loaded pages are appended to filledForm.Image, so the next request starts after
			// them.
			filledForm.Image.AddPages(rasterImage, 1, -1);
			this.stopwatch.Start();
		}

		private void OnAutoFormsProgress(object sender, AutoFormsProgressEventArgs e)
		{
			// Logs each progress event's operation and percentage.
			Norrator.Log.Process.Debug(string.Format(Norrator.Language.Resource.Process_FormsProcess, e.Operation, e.Percentage));
		}

		/// <summary>
		/// Logs only when the value changes. The number is padded to three characters, so 7 shows
		/// as "  7".
		/// </summary>
		private void OnClassificationProgress(FRDocument document, int progress, ref bool cancel)
		{
			if (Engine.lastProgress != progress)
			{
				Norrator.Log.Process.Detailed(string.Format(Norrator.Language.Resource.Process_FormsProcess, Norrator.Language.Resource.Processing, progress.ToString().PadLeft(3)));
				Engine.lastProgress = progress;
			}
		}

		/// <summary>
		/// Checks the license for the module matching EngineType. A missing module is logged and
		/// gives false; any other profile type passes.
		/// </summary>
		private bool CheckModuleLicense()
		{
			switch (Engine.EngineType)
			{
				case ProfileType.Form:
					if (!Norrator.Core.Checks.License_Contains_FreeForm)
					{
						Norrator.Log.Process.Error(string.Format(Norrator.Language.Resource.ModuleLicenseError, Norrator.Language.Resource.Module, ProfileType.Form));
						return false;
					}
					break;
				case ProfileType.Document:
					if (!Norrator.Core.Checks.License_Contains_ADR)
					{
						Norrator.Log.Process.Error(string.Format(Norrator.Language.Resource.ModuleLicenseError, Norrator.Language.Resource.Module, ProfileType.Document));
						return false;
					}
					break;
				case ProfileType.Classification:
					if (!Norrator.Core.Checks.License_Contains_Classification)
					{
						Norrator.Log.Process.Error(string.Format(Norrator.Language.Resource.ModuleLicenseError, Norrator.Language.Resource.Module, ProfileType.Classification));
						return false;
					}
					break;
			}
			return true;
		}

	}
}
