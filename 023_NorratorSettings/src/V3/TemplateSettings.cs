/*
 * Builds one template's settings from an array of setting lines, reading each value by section and
 * key through IniFile.ReadForStateString. The constructor creates every list first, then reads the
 * template section, then builds each capture and processing sub-settings object from the same
 * lines, and then fills each repeated list (barcodes, connectors, exports, notifications,
 * recognition zones, questions) from a count key followed by one object per index. The template
 * section values are read-only properties, while the sub-settings objects, list fields and a few
 * properties stay publicly assignable. Failures while building a sub-settings object or reading a
 * list header are swallowed, so those parts fall back to null, false, 0 or an empty list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using Norrator.Settings.V3.CaptureSettings;

namespace Norrator.Settings.V3
{
    /// <summary>
    /// Everything is loaded once in the constructor; nothing in this class reads the setting lines
    /// again afterwards.
    /// </summary>
    public class TemplateSettings
    {
        #region Properties
        /// <summary>
        /// Backed by _Rejectionprogramid, which is parsed from template_rejection_program_id.
        /// </summary>
        public int Rejection { get { return _Rejectionprogramid; } }
        public string IconPath { get { return _IconPath; } }
        public bool FixedTime { get { return _FixedTime; } }
        public int ProcessingTime { get { return _ProcessingTime; } }
        public string StartScript { get { return _StartScript; } }
        public string EndScript { get { return _EndScript; } }
        public bool SkipProcessing { get { return _SkipProcessing; } }
        public bool RejectionStatus { get { return _RejectionStatus; } }

        /// <summary>
        /// Settable, unlike the template section values; null when the GeneralClient constructor
        /// threw during Init.
        /// </summary>
        public Norrator.Settings.V3.CaptureSettings.GeneralClient CaptureSettingsRicoh { get { return _CaptureSettingsRicoh; } set { _CaptureSettingsRicoh = value; } }
        /// <summary>
        /// Null when the Samsung constructor threw during Init; callers may replace it through the
        /// setter.
        /// </summary>
        public Norrator.Settings.V3.CaptureSettings.Samsung CaptureSettingsSamsung { get { return _CaptureSettingsSamsung; } set { _CaptureSettingsSamsung = value; } }

        #region iWeb
        public bool Active { get { return _active; } }
        public int  Id { get { return _id; } }
        public string Guid { get { return _guid; } }
        public string Name { get { return _name; } }
        public string Description { get { return _description; } }
        /// <summary>
        /// Built near the end of Init, after all the lists; null if that constructor threw.
        /// </summary>
        public Norrator.Settings.V3.CaptureSettings.Sharp CaptureSettingsSharp { get { return _CaptureSettingsSharp; } }
        public Norrator.Settings.V3.CaptureSettings.Solvimex CaptureSettingsSolvimex { get { return _CaptureSettingsSolvimex; } }
        /// <summary>
        /// Holds a DradeVio object, built with Sharp and Solvimex at the end of Init; null if its
        /// constructor threw.
        /// </summary>
        public Norrator.Settings.V3.CaptureSettings.DradeVio CaptureSettingsKM { get { return _CaptureSettingsKM; } }
        /// <summary>
        /// Created in Init() and never reassigned, so it is non-null after construction; the same
        /// instance is returned, so callers can change its contents.
        /// </summary>
        public List<QuestionSettings> QuestionList { get { return _QuestionList; } }
        /// <summary>
        /// _Icon is null after construction; only this setter assigns an image.
        /// </summary>
        public Image Icon { get { return _Icon; } set { _Icon = value; } }
        /// <summary>
        /// Not read from the setting lines; stays DateTime's default value until assigned through
        /// the setter.
        /// </summary>
        public DateTime IconTimestamp { get { return _Timestamp; } set { _Timestamp = value; } }
        #endregion
        #endregion

        #region Declarations
        //iWeb
        private  Boolean  _active;
        private  int      _id;
        private  string   _guid;
        private  string   _name;
        private  string   _description;
        private  Norrator.Settings.V3.CaptureSettings.Sharp _CaptureSettingsSharp;
        private  Norrator.Settings.V3.CaptureSettings.Solvimex _CaptureSettingsSolvimex;
        private  Norrator.Settings.V3.CaptureSettings.DradeVio _CaptureSettingsKM;
        /// <summary>
        /// Parsed from question_count and used only to size the loop that fills _QuestionList; it
        /// is not exposed.
        /// </summary>
        private  int _QuestionCount;
        private  List<QuestionSettings> _QuestionList;
        private  Image     _Icon;
        private  DateTime  _Timestamp;
        //Ricoh
        private  int _Rejectionprogramid;
        private Norrator.Settings.V3.CaptureSettings.GeneralClient _CaptureSettingsRicoh;
        private Norrator.Settings.V3.CaptureSettings.Samsung _CaptureSettingsSamsung;
        private string _IconPath;
        private bool _FixedTime;
        private  int _ProcessingTime;
        private  string _StartScript;
        private  string _EndScript;
        private  bool _SkipProcessing;
        private  bool _RejectionStatus;

        /// <summary>
        /// These public sub-settings fields stay null when their constructor throws during Init, so
        /// readers must allow for null.
        /// </summary>
        public Norrator.Settings.V3.CaptureSettings.WatchFolder WatchFolder;
        public Norrator.Settings.V3.CaptureSettings.FTP FTP;
        public Norrator.Settings.V3.CaptureSettings.Email Email;
        public ABC ABC;
        public Annotation Annotation;
        public Backup Backup;
        public ImageProcessing ImageProcessing;
        public OutputFormat OutputFormat;
        public OCR OCR;
        public OCRAdvantage OCRAdvantage;
        public OCRDigiConsole OCRDigiconsole;

        /// <summary>
        /// Each private count is reset to 0 before its list header is read, so an empty or
        /// unparsable count leaves its list empty; the count itself is not exposed.
        /// </summary>
        private int _BarcodeCount;
        public bool Barcodes1dAutoRecognition;
        public bool Barcodes1dStatus;
        public List<Barcode1D> Barcodes1dList;

        private int _Barcode2dCount;
        public bool Barcodes2dAutoRecognition;
        public bool Barcodes2dStatus;
        public List<Barcode2D> Barcodes2dList;

        private int _BarcodeWCount;
        public bool BarcodesWStatus;
        public List<BarcodeW> BarcodeswList;

        private int _ConnectorsCount;
        public bool ExportMetadata;
        public List<Connector> ConnectorsList;

        private int _ExportCount;
        public bool ExportStatus;
        public List<Export> ExportsList;

        private int _NotificationCount;
        public bool NotificationStatus;
        public List<Notification> NotificationsList;

        private int _ZoneCount;
        public bool OCRFirstPage;
        /// <summary>
        /// Parsed with no empty-string check, so an empty value throws inside the header try and
        /// leaves the OCR zone count at 0.
        /// </summary>
        public int  OCREngine;
        public string OCRPagesExpression;
        public bool ZoneOCRStatus;
        public List<OCRZone> OCRzonesList;

        private int _ICRzoneCount;
        public bool ICRFirstPage;
        public string ICRPagesExpression;
        public bool ICRStatus;
        public List<ICRZone> ICRzonesList;

        private int _MICRzoneCount;
        public bool MICRFirstPage;
        public string MICRPagesExpression;
        public bool MICRStatus;
        public List<MICRZone> MICRzonesList;

        private int _OMRzoneCount;
        public bool OMRFirstPage;
        public string OMRPagesExpression;
        public int OMREngine;
        public int OMRFrame;
        public int OMRSensitivity;
        public bool OMRStatus;
        public List<OMRZone> OMRzonesList;

        /// <summary>
        /// Read from the template section together with the other template flags, not from any list
        /// section.
        /// </summary>
        public bool FFTemplate;
        #endregion

        #region Constructors
        /// <summary>
        /// Init() must run before Init(settinglines), which adds items to the lists Init() creates
        /// and would hit null lists otherwise. The id comes from the caller, not from the setting
        /// lines.
        /// </summary>
        public TemplateSettings(string[] settinglines, int id)
        {
            this.Init();
            _id = id;
            this.Init(settinglines);
            // _Icon is already null at this point; images are assigned only later through the Icon
            // setter.
            _Icon = null;
        }
        #endregion

        #region Private Functions
        /// <summary>
        /// Creates all eleven lists, so each list property is non-null and empty before any section
        /// is read.
        /// </summary>
        private void Init()
        {
            this._QuestionList = new List<QuestionSettings>();

            this.Barcodes1dList = new List<Barcode1D>();
            this.Barcodes2dList = new List<Barcode2D>();
            this.BarcodeswList = new List<BarcodeW>();
            this.ConnectorsList = new List<Connector>();
            this.ExportsList = new List<Export>();
            this.ICRzonesList = new List<ICRZone>();
            this.MICRzonesList = new List<MICRZone>();
            this.NotificationsList = new List<Notification>();
            this.OCRzonesList = new List<OCRZone>();
            this.OMRzonesList = new List<OMRZone>();

        }
        /// <summary>
        /// Flags are true only for the exact text "1"; any other value, including "true", reads as
        /// false. Text fields go through Extensions.ToPrintable before being stored.
        /// </summary>
        private void Init(string[] e)
        {
            //IWeb
            _active = IniFile.ReadForStateString("template", "template_active", e).Equals("1");
            // Text values pass through Extensions.ToPrintable before being stored.
            _name =  Extensions.ToPrintable(IniFile.ReadForStateString("template", "template_name", e));
            _description = Extensions.ToPrintable(IniFile.ReadForStateString("template", "template_description", e));
            _guid = Extensions.ToPrintable(IniFile.ReadForStateString("template", "template_guid", e));
            // Parsed outside any try: Convert.ToInt32 throws FormatException for an empty or
            // non-numeric value, and that exception escapes the constructor; a null string gives
            // 0.
            _Rejectionprogramid = Convert.ToInt32(IniFile.ReadForStateString("template", "template_rejection_program_id", e));
            _IconPath = Extensions.ToPrintable(IniFile.ReadForStateString("template", "template_icon_path", e));

            _FixedTime = IniFile.ReadForStateString("template", "template_fixed_time", e).Equals("1");
            // Same rule as the rejection program id: an empty or non-numeric value makes the
            // constructor throw.
            _ProcessingTime = Convert.ToInt32(IniFile.ReadForStateString("template", "template_processing_time", e));
            _StartScript = Extensions.ToPrintable(IniFile.ReadForStateString("template", "template_start_script", e));
            _EndScript = Extensions.ToPrintable(IniFile.ReadForStateString("template", "template_end_script", e));
            _SkipProcessing = IniFile.ReadForStateString("template", "template_skip_processing", e).Equals("1");

            _RejectionStatus = IniFile.ReadForStateString("template", "template_rejection_status", e).Equals("1");
            this.FFTemplate = IniFile.ReadForStateString("template", "template_fftemplate", e).Equals("1");

            // Each sub-settings object is built from the whole line array; an exception leaves
            // just that field null and does not stop the objects that follow.
            try { this._CaptureSettingsRicoh = new GeneralClient(e); } catch { }
            try { this._CaptureSettingsSamsung = new Samsung(e); } catch { }

            // The order of these constructors has no effect on the result, since each one only
            // reads the shared lines.
            try { this.WatchFolder = new WatchFolder(e); } catch { }
            try { this.FTP = new FTP(e); } catch { }
            try { this.Email = new Email(e); } catch { }
            try { this.ABC = new ABC(e); } catch { }
            try { this.Annotation = new Annotation(e); } catch { }
            try { this.Backup = new Backup(e); } catch { }
            try { this.ImageProcessing = new ImageProcessing(e); } catch { }
            try { this.OCR = new OCR(e); } catch { }
            try { this.OCRAdvantage = new OCRAdvantage(e); } catch { }
            try { this.OCRDigiconsole = new OCRDigiConsole(e); } catch { }
            try { this.OutputFormat = new OutputFormat(e); } catch { }

            //Barcode1D
            this._BarcodeCount = 0;
            // Header keys are read in order, so a throw partway through leaves any later flags
            // false and the count 0. For example, barcode1d_count "3" yields three Barcode1D
            // objects built with the indices "0", "1" and "2".
            try
            {
                this.Barcodes1dStatus = IniFile.ReadForStateString("barcode1dlist", "barcode1d_active", e).Equals("1");
                string a = IniFile.ReadForStateString("barcode1dlist", "barcode1d_count", e);
                this.Barcodes1dAutoRecognition = IniFile.ReadForStateString("barcode1dlist", "barcode1d_autorecognition", e).Equals("1");
                if (!string.IsNullOrEmpty(a)) _BarcodeCount = Convert.ToInt32(a);
            }
            catch { }

            // The loop is outside the try, so an exception from a Barcode1D constructor propagates
            // out of TemplateSettings; a negative count runs no iterations.
            for (int n = 0; n < this._BarcodeCount; n++)
            {
                Barcode1D barcode = new Barcode1D(e, n.ToString());
                this.Barcodes1dList.Add(barcode);
            }

            //Barcode2D
            this._Barcode2dCount = 0;
            // Same pattern as the 1D block: flags first, then the count only if it is non-empty
            // and numeric.
            try
            {
                this.Barcodes2dStatus = IniFile.ReadForStateString("barcode2dlist", "barcode2d_active", e).Equals("1");
                string a = IniFile.ReadForStateString("barcode2dlist", "barcode2d_count", e);
                this.Barcodes2dAutoRecognition = IniFile.ReadForStateString("barcode2dlist", "barcode2d_autorecognition", e).Equals("1");
                if (!string.IsNullOrEmpty(a)) _Barcode2dCount = Convert.ToInt32(a);
            }
            catch { }

            // As with 1D barcodes, an item that fails to build aborts the whole constructor rather
            // than being skipped.
            for (int n = 0; n < this._Barcode2dCount; n++)
            {
                Barcode2D barcode = new Barcode2D(e, n.ToString());
                this.Barcodes2dList.Add(barcode);
            }

            //BarcodeW
            this._BarcodeWCount = 0;
            // This section has no auto-recognition flag, only the active flag and the count.
            try
            {
                this.BarcodesWStatus = IniFile.ReadForStateString("barcodewlist", "barcodew_active", e).Equals("1");
                string a = IniFile.ReadForStateString("barcodewlist", "barcodew_count", e);
                if (!string.IsNullOrEmpty(a)) _BarcodeWCount = Convert.ToInt32(a);
            }
            catch { }

            // Items are indexed from "0" up to the count minus one.
            for (int n = 0; n < this._BarcodeWCount; n++)
            {
                BarcodeW barcode = new BarcodeW(e, n.ToString());
                this.BarcodeswList.Add(barcode);
            }

            //Connector
            this._ConnectorsCount = 0;
            // The export-metadata flag is read before the count is converted, so an unparsable
            // count still leaves the flag set.
            try
            {
                string a = IniFile.ReadForStateString("connectorlist", "connector_count", e);
                this.ExportMetadata = IniFile.ReadForStateString("connectorlist", "connector_exportmetadata", e).Equals("1");
                if (!string.IsNullOrEmpty(a)) _ConnectorsCount = Convert.ToInt32(a);
            }
            catch { }

            for (int n = 0; n < this._ConnectorsCount; n++)
            {
                // Every connector is built with false as its third argument; the index goes in as
                // a string like the other lists.
                Connector connector = new Connector(e, n.ToString(),false);
                this.ConnectorsList.Add(connector);
            }

            //Export
            this._ExportCount = 0;
            // An empty export_count leaves the export list empty without throwing.
            try
            {
                this.ExportStatus = IniFile.ReadForStateString("exportlist", "export_active", e).Equals("1");
                string a = IniFile.ReadForStateString("exportlist", "export_count", e);
                if (!string.IsNullOrEmpty(a)) _ExportCount = Convert.ToInt32(a);
            }
            catch { }

            for (int n = 0; n < this._ExportCount; n++)
            {
                Export export = new Export(e, n.ToString());
                this.ExportsList.Add(export);
            }

            //Notification
            this._NotificationCount = 0;
            // Same header pattern as exports: the active flag, then an optional count.
            try
            {
                this.NotificationStatus = IniFile.ReadForStateString("notificationlist", "notification_active", e).Equals("1");
                string a = IniFile.ReadForStateString("notificationlist", "notification_count", e);
                if (!string.IsNullOrEmpty(a)) _NotificationCount = Convert.ToInt32(a);
            }
            catch { }

            for (int n = 0; n < this._NotificationCount; n++)
            {
                Notification notification = new Notification(e, n.ToString());
                this.NotificationsList.Add(notification);
            }

            //Zone
            this._ZoneCount = 0;
            // OCREngine is converted before the count is stored, so an empty or non-numeric engine
            // value throws here and skips loading zones even when ocrzone_count is valid;
            // ZoneOCRStatus, read after it, then also stays false.
            try
            {
                string az = IniFile.ReadForStateString("ocrzonelist", "ocrzone_count", e);
                this.OCRFirstPage = IniFile.ReadForStateString("ocrzonelist", "ocrzone_firstpage", e).Equals("1");
                this.OCREngine = Convert.ToInt32(IniFile.ReadForStateString("ocrzonelist", "ocrzone_engine", e));
                this.OCRPagesExpression = Extensions.ToPrintable(IniFile.ReadForStateString("ocrzonelist", "ocrzone_extractionpagesexpression", e));
                this.ZoneOCRStatus = IniFile.ReadForStateString("ocrzonelist", "ocrzone_active", e).Equals("1");
                if (!string.IsNullOrEmpty(az)) _ZoneCount = Convert.ToInt32(az);
            }
            catch { }

            for (int n = 0; n < this._ZoneCount; n++)
            {
                OCRZone zone = new OCRZone(e, n.ToString());
                this.OCRzonesList.Add(zone);
            }

            //OMRZone
            this._OMRzoneCount = 0;
            // Engine, frame factor and sensitivity are all converted before the count is stored,
            // so any one of them being empty or non-numeric leaves the OMR zone list empty and
            // OMRStatus false.
            try
            {
                string az = IniFile.ReadForStateString("omrzonelist", "omrzone_count", e);
                this.OMRFirstPage = IniFile.ReadForStateString("omrzonelist", "omrzone_firstpage", e).Equals("1");
                this.OMREngine = Convert.ToInt32(IniFile.ReadForStateString("omrzonelist", "omrzone_engine", e));
                this.OMRPagesExpression = Extensions.ToPrintable(IniFile.ReadForStateString("omrzonelist", "omrzone_extractionpagesexpression", e));
                this.OMRFrame = Convert.ToInt32(IniFile.ReadForStateString("omrzonelist", "omrzone_omrframefactor", e));
                this.OMRSensitivity = Convert.ToInt32(IniFile.ReadForStateString("omrzonelist", "omrzone_omrsensitivity", e));
                this.OMRStatus = IniFile.ReadForStateString("omrzonelist", "omrzone_active", e).Equals("1");
                if (!string.IsNullOrEmpty(az)) _OMRzoneCount = Convert.ToInt32(az);
            }
            catch { }

            for (int n = 0; n < this._OMRzoneCount; n++)
            {
                OMRZone zone = new OMRZone(e, n.ToString());
                this.OMRzonesList.Add(zone);
            }

            //ICRZone
            this._ICRzoneCount = 0;
            // Unlike OCR and OMR, this header has no numeric field besides the count, so only a
            // bad count keeps the zones from loading.
            try
            {
                string az = IniFile.ReadForStateString("icrzonelist", "icrzone_count", e);
                this.ICRFirstPage = IniFile.ReadForStateString("icrzonelist", "icrzone_firstpage", e).Equals("1");
                this.ICRPagesExpression = Extensions.ToPrintable(IniFile.ReadForStateString("icrzonelist", "icrzone_extractionpagesexpression", e));
                this.ICRStatus = IniFile.ReadForStateString("icrzonelist", "icrzone_active", e).Equals("1");
                if (!string.IsNullOrEmpty(az)) _ICRzoneCount = Convert.ToInt32(az);
            }
            catch { }

            for (int n = 0; n < this._ICRzoneCount; n++)
            {
                ICRZone zone = new ICRZone(e, n.ToString());
                this.ICRzonesList.Add(zone);
            }

            //MICRZone
            this._MICRzoneCount = 0;
            // Same header shape as ICR: first-page flag, pages expression, active flag, then the
            // count.
            try
            {
                string az = IniFile.ReadForStateString("micrzonelist", "micrzone_count", e);
                this.MICRFirstPage = IniFile.ReadForStateString("micrzonelist", "micrzone_firstpage", e).Equals("1");
                this.MICRPagesExpression = Extensions.ToPrintable(IniFile.ReadForStateString("micrzonelist", "micrzone_extractionpagesexpression", e));
                this.MICRStatus = IniFile.ReadForStateString("micrzonelist", "micrzone_active", e).Equals("1");
                if (!string.IsNullOrEmpty(az)) _MICRzoneCount = Convert.ToInt32(az);
            }
            catch { }

            for (int n = 0; n < this._MICRzoneCount; n++)
            {
                MICRZone zone = new MICRZone(e, n.ToString());
                this.MICRzonesList.Add(zone);
            }

            //IWeb
            try { _CaptureSettingsKM = new CaptureSettings.DradeVio(e); }catch { }
            // These capture settings are built after the lists; as with the others, a throw leaves
            // the field null.
            try { _CaptureSettingsSolvimex = new Solvimex(e); }catch { }
            try { _CaptureSettingsSharp = new CaptureSettings.Sharp(e);}catch { }

            //Question
            this._QuestionCount = 0;
            // An empty or unparsable question_count leaves the question list empty.
            try
            {
                string az = IniFile.ReadForStateString("questionlist", "question_count", e);
                if (!string.IsNullOrEmpty(az)) _QuestionCount = Convert.ToInt32(az);
            }
            catch { }

            for (int n = 0; n < this._QuestionCount; n++)
            {
                // Each question gets its index as a string plus false, as connectors do.
                QuestionSettings qs = new QuestionSettings(e, n.ToString(), false);
                this._QuestionList.Add(qs);
            }
        }
        #endregion
    }
}
