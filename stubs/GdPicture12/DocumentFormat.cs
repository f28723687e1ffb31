// Stands in for GdPicture.NET 12's document-format detection (GdPicture12.DocumentFormat and
// GdPictureDocumentUtilities.GetDocumentFormat; no registry serves the SDK): the format is read from
// the file's first bytes. Only what Norrator.Core calls is here.
using System.IO;
using System.Text;

namespace GdPicture12
{
    public enum DocumentFormat
    {
        DocumentFormatUNKNOWN = 0,
        DocumentFormatPDF = 1,
        DocumentFormatTIFF = 2
    }

    public static class GdPictureDocumentUtilities
    {
        /// <summary>PDF when "%PDF" stands in the first 1024 bytes, TIFF on a TIFF header, else unknown.</summary>
        public static DocumentFormat GetDocumentFormat(string filePath)
        {
            byte[] head = new byte[1024];
            int read;
            using (FileStream stream = File.OpenRead(filePath))
                read = stream.Read(head, 0, head.Length);
            if (read >= 4 && ((head[0] == 'I' && head[1] == 'I' && head[2] == 42 && head[3] == 0) || (head[0] == 'M' && head[1] == 'M' && head[2] == 0 && head[3] == 42)))
                return DocumentFormat.DocumentFormatTIFF;
            if (Encoding.ASCII.GetString(head, 0, read).Contains("%PDF"))
                return DocumentFormat.DocumentFormatPDF;
            return DocumentFormat.DocumentFormatUNKNOWN;
        }
    }
}
