// Stand-in for the LEADTOOLS forms recognition engine (Leadtools.Forms.Recognition; no registry serves
// the toolkit). A plain stand-in that lets the code run: a master form's attributes hold one
// fingerprint (SHA-256 of size, depth and scan lines) for each page inserted, and a filled form
// matches a master only when its pages' fingerprints are the same. Only what Norrator.Core calls is here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using Leadtools.Barcode;
using Leadtools.Forms.Ocr;

namespace Leadtools.Forms
{
    /// <summary>How a page of a filled form lies on the master's page; the plain engine matches only unmoved pages.</summary>
    public class PageAlignment
    {
    }
}

namespace Leadtools.Forms.Recognition
{
    /// <summary>The data of a master or filled form: its name and a fingerprint for each page.</summary>
    public class FormRecognitionAttributes
    {
        private readonly List<string> m_Pages = new List<string>();

        internal string Name { get; set; }

        internal List<string> Pages { get { return m_Pages; } }

        internal bool IsOpen { get; set; }

        internal static string Fingerprint(RasterPage page)
        {
            using (SHA256 sha = SHA256.Create())
            using (MemoryStream stream = new MemoryStream())
            using (BinaryWriter writer = new BinaryWriter(stream))
            {
                writer.Write(page.Width);
                writer.Write(page.Height);
                writer.Write(page.BitsPerSample * page.SamplesPerPixel);
                writer.Write(page.Data);
                writer.Flush();
                stream.Position = 0;
                return BitConverter.ToString(sha.ComputeHash(stream)).Replace("-", string.Empty);
            }
        }

        /// <summary>The name on the first line, one fingerprint a line after it.</summary>
        internal void Write(string path)
        {
            List<string> lines = new List<string> { Name ?? string.Empty };
            lines.AddRange(m_Pages);
            File.WriteAllLines(path, lines.ToArray());
        }

        internal static FormRecognitionAttributes Read(string path)
        {
            string[] lines = File.ReadAllLines(path);
            FormRecognitionAttributes attributes = new FormRecognitionAttributes { Name = lines.Length > 0 ? lines[0] : string.Empty };
            for (int i = 1; i < lines.Length; i++)
                attributes.m_Pages.Add(lines[i]);
            return attributes;
        }
    }

    public struct FormRecognitionProperties
    {
        public static readonly FormRecognitionProperties Empty = new FormRecognitionProperties();

        public string Name { get; set; }
        public int Pages { get; set; }
    }

    public class FormRecognitionResult
    {
        /// <summary>From 0 to 100.</summary>
        public int Confidence { get; internal set; }
    }

    public class FormRecognitionOptions
    {
    }

    public class PageRecognitionOptions
    {
    }

    /// <summary>What the engine looks for on a page; the plain engine compares whole pages whatever the managers.</summary>
    public abstract class ObjectsManager
    {
    }

    public class DefaultObjectsManager : ObjectsManager
    {
    }

    public class FormRecognitionEngine
    {
        private readonly List<ObjectsManager> m_Managers = new List<ObjectsManager>();

        public IList<ObjectsManager> ObjectsManagers { get { return m_Managers; } }

        /// <summary>New attributes with no page, open for pages to be inserted.</summary>
        public FormRecognitionAttributes CreateMasterForm(string name, Guid id, FormRecognitionOptions options)
        {
            return new FormRecognitionAttributes { Name = name, IsOpen = true };
        }

        public void OpenMasterForm(FormRecognitionAttributes attributes)
        {
            attributes.IsOpen = true;
        }

        public void CloseMasterForm(FormRecognitionAttributes attributes)
        {
            attributes.IsOpen = false;
        }

        /// <summary>Inserts the image's current page at pageIndex (from 1; -1 appends).</summary>
        public void InsertMasterFormPage(int pageIndex, FormRecognitionAttributes attributes, RasterImage image, PageRecognitionOptions options, object callback)
        {
            if (!attributes.IsOpen)
                throw new InvalidOperationException("The master form is not open.");
            string fingerprint = FormRecognitionAttributes.Fingerprint(image.CurrentPage);
            if (pageIndex == -1)
                attributes.Pages.Add(fingerprint);
            else
                attributes.Pages.Insert(pageIndex - 1, fingerprint);
        }

        public FormRecognitionProperties GetFormProperties(FormRecognitionAttributes attributes)
        {
            return new FormRecognitionProperties { Name = attributes.Name, Pages = attributes.Pages.Count };
        }
    }
}

namespace Leadtools.Forms.Recognition.Ocr
{
    public class OcrObjectsManager : ObjectsManager
    {
        public OcrObjectsManager(IOcrEngine engine)
        {
            Engine = engine;
        }

        public IOcrEngine Engine { get; set; }
    }
}

namespace Leadtools.Forms.Recognition.Barcode
{
    public class BarcodeObjectsManager : ObjectsManager
    {
        public BarcodeObjectsManager(BarcodeEngine engine)
        {
            Engine = engine;
        }

        public BarcodeEngine Engine { get; set; }
    }
}
