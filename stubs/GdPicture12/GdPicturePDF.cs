// Stands in for GdPicture.NET 12's GdPicture12.GdPicturePDF (no registry serves the SDK): merging two
// PDF documents, handing on to PDFsharp. Only what Norrator.Core calls is here.
using System;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace GdPicture12
{
    public class GdPicturePDF : IDisposable
    {
        private GdPictureStatus m_Status = GdPictureStatus.OK;

        /// <summary>The status of the last call.</summary>
        public GdPictureStatus GetStat()
        {
            return m_Status;
        }

        /// <summary>Writes the pages of the first document, then those of the second, to the destination.</summary>
        public GdPictureStatus Merge2Documents(string srcFile1, string srcFile2, string dstFile)
        {
            try
            {
                using (PdfDocument first = PdfReader.Open(srcFile1, PdfDocumentOpenMode.Import))
                using (PdfDocument second = PdfReader.Open(srcFile2, PdfDocumentOpenMode.Import))
                using (PdfDocument merged = new PdfDocument())
                {
                    foreach (PdfPage page in first.Pages)
                        merged.AddPage(page);
                    foreach (PdfPage page in second.Pages)
                        merged.AddPage(page);
                    merged.Save(dstFile);
                }
                m_Status = GdPictureStatus.OK;
            }
            catch (System.IO.FileNotFoundException)
            {
                m_Status = GdPictureStatus.FileNotFound;
            }
            catch (Exception)
            {
                m_Status = GdPictureStatus.GenericError;
            }
            return m_Status;
        }

        public void Dispose()
        {
        }
    }
}
