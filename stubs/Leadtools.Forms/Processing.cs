// Stand-in for the LEADTOOLS forms processing engine (Leadtools.Forms.Processing; no registry serves
// the toolkit): the field pages of a master form, only what Norrator.Core calls. Fields are not read
// here (the plain OCR and barcode engines read nothing).
using System.Collections.Generic;
using Leadtools.Barcode;
using Leadtools.Forms.Ocr;

namespace Leadtools.Forms.Processing
{
    public class FormPage
    {
        public FormPage(int pageNumber, int dpiX, int dpiY)
        {
            PageNumber = pageNumber;
            DpiX = dpiX;
            DpiY = dpiY;
        }

        public int PageNumber { get; private set; }
        public int DpiX { get; private set; }
        public int DpiY { get; private set; }
    }

    public class FormPages : List<FormPage>
    {
    }

    public class FormProcessingEngine
    {
        private readonly FormPages m_Pages = new FormPages();

        public IOcrEngine OcrEngine { get; set; }
        public BarcodeEngine BarcodeEngine { get; set; }
        public FormPages Pages { get { return m_Pages; } }
    }
}
