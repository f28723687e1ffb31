// Stand-in for the ABBYY FineReader Engine (its FREngine interop; no registry serves it). A plain
// stand-in that lets the code run: the engine holds no licence (GetAvailableLicenses is always empty,
// so every licensed job is refused the code's way), the trainer keeps class names only, and a page is
// classified as no class. Only what Norrator.Core calls is here, and EngineLoader, CreateFRDocumentFromImage
// for the engine pool and the document load that Norrator.Core writes around it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace FREngine
{
    public enum LicenseCounterTypeEnum
    {
        LCT_Pages = 0,
        LCT_ImageCount = 1
    }

    public enum LanguageCategoryEnum
    {
        LC_MTC = 1
    }

    public enum ClassificationModeEnum
    {
        CM_Normal = 0,
        CM_Extended = 1
    }

    public enum ClassificationTrainerErrorTypeEnum
    {
        CTET_InvalidImageFile = 0,
        CTET_ImageProcessingError = 1,
        CTET_BadImageFile = 2
    }

    /// <summary>Makes engines; the project id is kept only.</summary>
    public class EngineLoader
    {
        public IEngine GetEngineObject(string customerProjectId)
        {
            return new PlainEngine();
        }
    }

    public interface ILicense
    {
        string SerialNumber { get; }
        bool ExpirationDate(out int year, out int month, out int day);
        int get_Volume(LicenseCounterTypeEnum counterType);
        int get_VolumeRemaining(LicenseCounterTypeEnum counterType);
    }

    public interface ILicenses : IEnumerable
    {
        int Count { get; }
        /// <summary>The licence with the serial number, or null.</summary>
        ILicense Find(string serialNumber);
    }

    public interface IPredefinedLanguage
    {
        string InternalName { get; }
        LanguageCategoryEnum LanguageCategory { get; }
    }

    public interface IPredefinedLanguages
    {
        int Count { get; }
        IPredefinedLanguage get_Element(int index);
    }

    public interface IEngine
    {
        IPredefinedLanguages AvailablePredefinedLanguages { get; }
        ILicenses GetAvailableLicenses(string projectId, string licensePassword);
        void SetCurrentLicense(ILicense license, bool reload);
        StringsCollection CreateStringsCollection();
        ClassificationParams CreateClassificationParams();
        ClassificationTrainer OpenClassificationTrainer(string folder, ClassificationParams parameters);
        ClassificationEtalon OpenClassificationEtalon(string path);
        FRDocument CreateFRDocumentFromImage(string imagePath);
    }

    public class StringsCollection : List<string>
    {
    }

    public class ClassificationParams
    {
        public string Language { get; set; }
        public ClassificationModeEnum ClassificationMode { get; set; }
    }

    /// <summary>The class names an etalon file holds, one a line.</summary>
    public class ClassificationEtalon
    {
        internal ClassificationEtalon(IEnumerable<string> classNames)
        {
            ClassNames = new List<string>(classNames);
        }

        internal List<string> ClassNames { get; private set; }
    }

    public class ClassificationClass
    {
        public string ClassName { get; internal set; }
        public int Confidence { get; internal set; }
    }

    public class ClassificationClasses : List<ClassificationClass>
    {
    }

    public class ClassificationTrainerError
    {
        public ClassificationTrainerErrorTypeEnum Type { get; internal set; }
        public string ClassName { get; internal set; }
        public StringsCollection ClassificationPageIds { get; internal set; }
    }

    /// <summary>Keeps the class names and their sample files; the etalon is the list of names.</summary>
    public class ClassificationTrainer
    {
        private readonly Dictionary<string, StringsCollection> m_Classes = new Dictionary<string, StringsCollection>();

        public StringsCollection ClassNames
        {
            get
            {
                StringsCollection names = new StringsCollection();
                names.AddRange(m_Classes.Keys);
                return names;
            }
        }

        /// <summary>Adds a sample file to the class; pageId gets the sample's id. A missing file is refused.</summary>
        public void AddImageFile(string className, string imagePath, ref string pageId)
        {
            if (!File.Exists(imagePath))
                throw new FileNotFoundException("No sample image at " + imagePath, imagePath);
            StringsCollection pages;
            if (!m_Classes.TryGetValue(className, out pages))
                m_Classes[className] = pages = new StringsCollection();
            pages.Add(pageId);
        }

        public StringsCollection GetClassificationPageIdsForClass(string className)
        {
            StringsCollection pages;
            return m_Classes.TryGetValue(className, out pages) ? pages : new StringsCollection();
        }

        public void DeleteClass(string className)
        {
            m_Classes.Remove(className);
        }

        public void CreateEtalon(string path)
        {
            File.WriteAllLines(path, m_Classes.Keys.ToArray());
        }
    }

    public class FRPage
    {
        /// <summary>The plain engine recognises no class on a page.</summary>
        public ClassificationClasses Classify(ClassificationEtalon etalon)
        {
            return new ClassificationClasses();
        }
    }

    public class FRPages : IEnumerable<FRPage>
    {
        private readonly List<FRPage> m_Pages = new List<FRPage>();

        internal FRPages(int count)
        {
            for (int i = 0; i < count; i++)
                m_Pages.Add(new FRPage());
        }

        public int Count { get { return m_Pages.Count; } }

        public FRPage get_Element(int index)
        {
            return m_Pages[index];
        }

        public IEnumerator<FRPage> GetEnumerator()
        {
            return m_Pages.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>A document of one page for the image file it was made from.</summary>
    public class FRDocument
    {
        private readonly FRPages m_Pages = new FRPages(1);

        public FRPages Pages { get { return m_Pages; } }

        public void Close()
        {
        }
    }

    internal class PlainEngine : IEngine
    {
        private class NoLicenses : ILicenses
        {
            public int Count { get { return 0; } }

            public ILicense Find(string serialNumber)
            {
                return null;
            }

            public IEnumerator GetEnumerator()
            {
                return Enumerable.Empty<ILicense>().GetEnumerator();
            }
        }

        private class NoLanguages : IPredefinedLanguages
        {
            public int Count { get { return 0; } }

            public IPredefinedLanguage get_Element(int index)
            {
                throw new ArgumentOutOfRangeException("index");
            }
        }

        public IPredefinedLanguages AvailablePredefinedLanguages { get { return new NoLanguages(); } }

        public ILicenses GetAvailableLicenses(string projectId, string licensePassword)
        {
            return new NoLicenses();
        }

        /// <summary>No licence can be had from this engine, so none can be made current.</summary>
        public void SetCurrentLicense(ILicense license, bool reload)
        {
            throw new InvalidOperationException("The engine holds no licence.");
        }

        public StringsCollection CreateStringsCollection()
        {
            return new StringsCollection();
        }

        public ClassificationParams CreateClassificationParams()
        {
            return new ClassificationParams();
        }

        public ClassificationTrainer OpenClassificationTrainer(string folder, ClassificationParams parameters)
        {
            return new ClassificationTrainer();
        }

        public ClassificationEtalon OpenClassificationEtalon(string path)
        {
            return new ClassificationEtalon(File.ReadAllLines(path));
        }

        public FRDocument CreateFRDocumentFromImage(string imagePath)
        {
            if (!File.Exists(imagePath))
                throw new FileNotFoundException("No image at " + imagePath, imagePath);
            return new FRDocument();
        }
    }
}
