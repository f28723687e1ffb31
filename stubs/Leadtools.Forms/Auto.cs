// Stand-in for the LEADTOOLS automatic forms engine and its disk repository of master forms
// (Leadtools.Forms.Auto; no registry serves the toolkit). A plain stand-in that lets the code run: a
// category is a folder, a master form is its attributes (<name>.frm), field pages (<name>.fld) and
// image (<name>.tif) in that folder, in this stand-in's own formats; a filled form is recognised
// (confidence 100) when its pages are the same as a master form's, as the plain recognition engine
// compares them. Only what Norrator.Core calls is here.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Leadtools.Barcode;
using Leadtools.Codecs;
using Leadtools.Forms.Ocr;
using Leadtools.Forms.Processing;
using Leadtools.Forms.Recognition;

namespace Leadtools.Forms.Auto
{
    [Flags]
    public enum AutoFormsRecognitionManager
    {
        None = 0,
        Default = 1,
        Ocr = 2,
        Barcode = 4
    }

    public enum FormsTradeoffMode
    {
        TradeoffSpeed = 0,
        TradeoffBalance = 1,
        TradeoffAccuracy = 2
    }

    public interface IMasterForm
    {
        string Name { get; }
        FormRecognitionAttributes ReadAttributes();
        FormPages ReadFields();
        RasterImage ReadForm();
    }

    public interface IMasterFormsCategory
    {
        string Name { get; }
        IList<IMasterForm> MasterForms { get; }
        int MasterFormsCount { get; }
        IList<IMasterFormsCategory> ChildCategories { get; }
        IMasterFormsCategory AddChildCategory(string name);
        void DeleteChildCategory(IMasterFormsCategory category);
        IMasterForm AddMasterForm(FormRecognitionAttributes attributes, FormPages fields, RasterImage image);
    }

    public interface IMasterFormsRepository
    {
        IMasterFormsCategory RootCategory { get; }
    }

    /// <summary>Master forms in a folder tree; the folder is made when missing.</summary>
    public class DiskMasterFormsRepository : IMasterFormsRepository
    {
        private readonly RasterCodecs m_Codecs;
        private readonly string m_Path;

        public DiskMasterFormsRepository(RasterCodecs codecs, string path)
        {
            m_Codecs = codecs;
            m_Path = path;
            Directory.CreateDirectory(path);
        }

        public string Path { get { return m_Path; } }

        internal RasterCodecs Codecs { get { return m_Codecs; } }

        public IMasterFormsCategory RootCategory { get { return new DiskMasterFormsCategory(m_Codecs, m_Path); } }
    }

    internal class DiskMasterFormsCategory : IMasterFormsCategory
    {
        private readonly RasterCodecs m_Codecs;
        private readonly string m_Folder;

        public DiskMasterFormsCategory(RasterCodecs codecs, string folder)
        {
            m_Codecs = codecs;
            m_Folder = folder;
        }

        public string Name { get { return new DirectoryInfo(m_Folder).Name; } }

        internal string Folder { get { return m_Folder; } }

        public IList<IMasterForm> MasterForms
        {
            get
            {
                return Directory.GetFiles(m_Folder, "*.frm").OrderBy(f => f, StringComparer.Ordinal)
                    .Select(f => (IMasterForm)new DiskMasterForm(m_Codecs, m_Folder, System.IO.Path.GetFileNameWithoutExtension(f))).ToList();
            }
        }

        public int MasterFormsCount { get { return MasterForms.Count; } }

        public IList<IMasterFormsCategory> ChildCategories
        {
            get
            {
                return Directory.GetDirectories(m_Folder).OrderBy(d => d, StringComparer.Ordinal)
                    .Select(d => (IMasterFormsCategory)new DiskMasterFormsCategory(m_Codecs, d)).ToList();
            }
        }

        public IMasterFormsCategory AddChildCategory(string name)
        {
            string folder = System.IO.Path.Combine(m_Folder, name);
            Directory.CreateDirectory(folder);
            return new DiskMasterFormsCategory(m_Codecs, folder);
        }

        public void DeleteChildCategory(IMasterFormsCategory category)
        {
            Directory.Delete(((DiskMasterFormsCategory)category).Folder, true);
        }

        /// <summary>The form takes its name from the attributes; fields and image are written when given.</summary>
        public IMasterForm AddMasterForm(FormRecognitionAttributes attributes, FormPages fields, RasterImage image)
        {
            DiskMasterForm form = new DiskMasterForm(m_Codecs, m_Folder, attributes.Name);
            form.WriteAttributes(attributes);
            if (fields != null)
                form.WriteFields(fields);
            if (image != null)
                form.WriteForm(image);
            return form;
        }
    }

    public class DiskMasterForm : IMasterForm
    {
        private readonly RasterCodecs m_Codecs;
        private readonly string m_Folder;
        private readonly string m_Name;

        internal DiskMasterForm(RasterCodecs codecs, string folder, string name)
        {
            m_Codecs = codecs;
            m_Folder = folder;
            m_Name = name;
        }

        public string Name { get { return m_Name; } }

        private string FilePath(string extension)
        {
            return System.IO.Path.Combine(m_Folder, m_Name + extension);
        }

        public FormRecognitionAttributes ReadAttributes()
        {
            return FormRecognitionAttributes.Read(FilePath(".frm"));
        }

        public void WriteAttributes(FormRecognitionAttributes attributes)
        {
            attributes.Write(FilePath(".frm"));
        }

        /// <summary>Null until fields are written; one "page dpiX dpiY" line a page.</summary>
        public FormPages ReadFields()
        {
            if (!File.Exists(FilePath(".fld")))
                return null;
            FormPages pages = new FormPages();
            foreach (string line in File.ReadAllLines(FilePath(".fld")))
            {
                string[] fields = line.Split(' ');
                if (fields.Length == 3)
                    pages.Add(new FormPage(int.Parse(fields[0], CultureInfo.InvariantCulture), int.Parse(fields[1], CultureInfo.InvariantCulture), int.Parse(fields[2], CultureInfo.InvariantCulture)));
            }
            return pages;
        }

        public void WriteFields(FormPages fields)
        {
            if (fields == null)
                return;
            File.WriteAllLines(FilePath(".fld"), fields.Select(p => string.Format(CultureInfo.InvariantCulture, "{0} {1} {2}", p.PageNumber, p.DpiX, p.DpiY)).ToArray());
        }

        /// <summary>Null until an image is written.</summary>
        public RasterImage ReadForm()
        {
            return File.Exists(FilePath(".tif")) ? m_Codecs.Load(FilePath(".tif")) : null;
        }

        public void WriteForm(RasterImage image)
        {
            if (image != null)
                m_Codecs.Save(image, FilePath(".tif"), RasterImageFormat.TifLzw, 0);
        }
    }

    public class AutoFormsProgressEventArgs : EventArgs
    {
        public string Operation { get; internal set; }
        public int Percentage { get; internal set; }
    }

    /// <summary>Asks the caller for a page of the filled form that the image passed to Run does not hold yet.</summary>
    public delegate void PageRequestCallback(PageRequestCallbackData data);

    public class PageRequestCallbackData
    {
        public object UserData { get; internal set; }

        /// <summary>The page asked for, from 1.</summary>
        public int FormPageNumber { get; internal set; }

        /// <summary>The page the caller hands back.</summary>
        public RasterImage Page { get; set; }
    }

    public class AutoFormsRecognizeFormResult
    {
        public IMasterForm MasterForm { get; internal set; }
        public FormRecognitionProperties Properties { get; internal set; }
        public FormRecognitionResult Result { get; internal set; }
        public IList<PageAlignment> Alignments { get; internal set; }
    }

    public class AutoFormsRunResult
    {
        public AutoFormsRecognizeFormResult RecognitionResult { get; internal set; }

        /// <summary>The master form's field pages (null when it has none); no field is read.</summary>
        public FormPages FormFields { get; internal set; }
    }

    public class AutoFormsEngine : IDisposable
    {
        private readonly IMasterFormsRepository m_Repository;
        private readonly int m_MinimumConfidenceKnownForm;
        private readonly bool m_FirstPageOnly;

        /// <summary>
        /// The OCR engine, barcode engine, recognition manager and minimumConfidenceRecognized are
        /// not kept, and no field or zone is read. The LEADTOOLS engine uses them to recognise the
        /// form and to process its fields.
        /// </summary>
        public AutoFormsEngine(IMasterFormsRepository repository, IOcrEngine ocrEngine, BarcodeEngine barcodeEngine, AutoFormsRecognitionManager recognitionManager, int minimumConfidenceKnownForm, int minimumConfidenceRecognized, bool recognizeFirstPageOnly)
        {
            if (repository == null)
                throw new ArgumentNullException("repository");
            m_Repository = repository;
            m_MinimumConfidenceKnownForm = minimumConfidenceKnownForm;
            m_FirstPageOnly = recognizeFirstPageOnly;
        }

        /// <summary>
        /// Stored and never read here; in LEADTOOLS it trades recognition speed against accuracy.
        /// </summary>
        public FormsTradeoffMode TradeoffMode { get; set; }

        public event EventHandler<AutoFormsProgressEventArgs> Progress;

        public AutoFormsRunResult Run(string fileName, List<IMasterFormsCategory> categories)
        {
            DiskMasterFormsRepository disk = m_Repository as DiskMasterFormsRepository;
            RasterCodecs codecs = disk != null && disk.Codecs != null ? disk.Codecs : new RasterCodecs();
            using (RasterImage image = codecs.Load(fileName))
                return Run(image, null, null, categories);
        }

        /// <summary>
        /// The first master form, in the categories given (every category when none are), whose pages
        /// are those of the image (only the first when so built); pages the image lacks are asked of the
        /// callback. Null when no master form matches.
        /// </summary>
        public AutoFormsRunResult Run(RasterImage image, PageRequestCallback pageRequestCallback, object userData, List<IMasterFormsCategory> categories)
        {
            // Progress is raised only at 0 and at 100 here, not as the work goes on as in
            // LEADTOOLS.
            OnProgress(0);
            if (categories == null || categories.Count == 0)
            {
                categories = new List<IMasterFormsCategory>();
                Collect(m_Repository.RootCategory, categories);
            }
            try
            {
                foreach (IMasterFormsCategory category in categories)
                {
                    foreach (IMasterForm master in category.MasterForms)
                    {
                        FormRecognitionAttributes attributes = master.ReadAttributes();
                        // Every match scores 100, so minimumConfidenceKnownForm only works as a
                        // switch. Any value up to 100 lets matching forms through, and any value
                        // above 100 rejects every form. The LEADTOOLS engine scores near matches,
                        // so a fresh scan of a master can still be recognised. Here a form matches
                        // only when each page's fingerprint is equal.
                        if (attributes.Pages.Count > 0 && 100 >= m_MinimumConfidenceKnownForm && Matches(image, attributes, pageRequestCallback, userData))
                            return Result(master, attributes);
                    }
                }
                return null;
            }
            finally
            {
                OnProgress(100);
            }
        }

        public void Dispose()
        {
        }

        private static void Collect(IMasterFormsCategory category, List<IMasterFormsCategory> categories)
        {
            categories.Add(category);
            foreach (IMasterFormsCategory child in category.ChildCategories)
                Collect(child, categories);
        }

        private bool Matches(RasterImage image, FormRecognitionAttributes attributes, PageRequestCallback pageRequestCallback, object userData)
        {
            int pages = m_FirstPageOnly ? 1 : attributes.Pages.Count;
            for (int number = 1; number <= pages; number++)
            {
                RasterPage page = number <= image.PageCount ? image.Pages[number - 1] : RequestPage(number, pageRequestCallback, userData);
                if (page == null || FormRecognitionAttributes.Fingerprint(page) != attributes.Pages[number - 1])
                    return false;
            }
            return true;
        }

        /// <summary>A page that the callback can't give (as past the file's end) does not match.</summary>
        private static RasterPage RequestPage(int number, PageRequestCallback pageRequestCallback, object userData)
        {
            if (pageRequestCallback == null)
                return null;
            PageRequestCallbackData data = new PageRequestCallbackData { UserData = userData, FormPageNumber = number };
            try
            {
                pageRequestCallback(data);
            }
            catch (Exception)
            {
                return null;
            }
            return data.Page != null && data.Page.PageCount > 0 ? data.Page.CurrentPage : null;
        }

        private static AutoFormsRunResult Result(IMasterForm master, FormRecognitionAttributes attributes)
        {
            // Each page gets a default PageAlignment, not one measured against the filled page as
            // the LEADTOOLS engine does.
            return new AutoFormsRunResult
            {
                RecognitionResult = new AutoFormsRecognizeFormResult
                {
                    MasterForm = master,
                    Properties = new FormRecognitionProperties { Name = attributes.Name, Pages = attributes.Pages.Count },
                    Result = new FormRecognitionResult { Confidence = 100 },
                    Alignments = attributes.Pages.Select(p => new PageAlignment()).ToList()
                },
                FormFields = master.ReadFields()
            };
        }

        private void OnProgress(int percentage)
        {
            if (Progress != null)
                Progress(this, new AutoFormsProgressEventArgs { Operation = "Recognition", Percentage = percentage });
        }
    }
}
