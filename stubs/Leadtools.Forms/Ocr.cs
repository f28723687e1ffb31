// Stand-in for the LEADTOOLS OCR engine (Leadtools.Forms.Ocr; no registry serves the toolkit). A plain
// stand-in that lets the code run: it starts without a runtime, recognises no text and finds no skew
// on a page. Only what Norrator.Core calls is here.
using System;
using System.Collections.Generic;
using Leadtools.Codecs;

namespace Leadtools.Forms.Ocr
{
    public enum OcrEngineType
    {
        LEAD = 0
    }

    public static class OcrEngineManager
    {
        /// <summary>
        /// Both arguments are ignored and a plain engine is returned every time, whereas the
        /// LEADTOOLS manager creates an engine of the requested type.
        /// </summary>
        public static IOcrEngine CreateEngine(OcrEngineType engineType, bool useThunkServer)
        {
            return new PlainOcrEngine();
        }
    }

    public interface IOcrEngine : IDisposable
    {
        bool IsStarted { get; }
        IOcrDocumentManager DocumentManager { get; }
        void Startup(RasterCodecs rasterCodecs, object documentWriter, string workDirectory, string engineDirectory);
        void Shutdown();
    }

    public interface IOcrDocumentManager
    {
        IOcrDocument CreateDocument();
    }

    public interface IOcrDocument : IDisposable
    {
        IOcrPageCollection Pages { get; }
    }

    public interface IOcrPageCollection
    {
        IOcrPage this[int index] { get; }
        IOcrPage AddPage(RasterImage image, object callback);
        void Clear();
    }

    public interface IOcrPage
    {
        /// <summary>The skew in tenths of a degree.</summary>
        int GetDeskewAngle();
    }

    internal class PlainOcrEngine : IOcrEngine, IOcrDocumentManager
    {
        public bool IsStarted { get; private set; }

        public IOcrDocumentManager DocumentManager { get { return this; } }

        public void Startup(RasterCodecs rasterCodecs, object documentWriter, string workDirectory, string engineDirectory)
        {
            IsStarted = true;
        }

        public void Shutdown()
        {
            IsStarted = false;
        }

        public IOcrDocument CreateDocument()
        {
            if (!IsStarted)
                throw new InvalidOperationException("The OCR engine is not started.");
            return new PlainOcrDocument();
        }

        public void Dispose()
        {
            IsStarted = false;
        }
    }

    internal class PlainOcrDocument : IOcrDocument, IOcrPageCollection
    {
        private readonly List<PlainOcrPage> m_Pages = new List<PlainOcrPage>();

        public IOcrPageCollection Pages { get { return this; } }

        public IOcrPage this[int index] { get { return m_Pages[index]; } }

        /// <summary>Adds the image's current page.</summary>
        public IOcrPage AddPage(RasterImage image, object callback)
        {
            // The image and the callback are ignored, so the page kept holds nothing of the image,
            // whereas the LEADTOOLS document adds the image's page for recognition.
            PlainOcrPage page = new PlainOcrPage();
            m_Pages.Add(page);
            return page;
        }

        public void Clear()
        {
            m_Pages.Clear();
        }

        public void Dispose()
        {
            m_Pages.Clear();
        }
    }

    internal class PlainOcrPage : IOcrPage
    {
        public int GetDeskewAngle()
        {
            return 0;
        }
    }
}
