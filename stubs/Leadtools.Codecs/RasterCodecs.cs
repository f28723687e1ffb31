// Stand-in for the LEADTOOLS imaging toolkit's codecs (Leadtools.Codecs; no registry serves the
// toolkit): TIFF pages are read and written through BitMiracle.LibTiff.NET, PDF pages are counted
// through PDFsharp. Rasterising PDF pages needs a renderer, which is not here: loading one is
// refused. Only what Norrator.Core calls is here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using BitMiracle.LibTiff.Classic;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace Leadtools.Codecs
{
    public enum CodecsSavePageMode
    {
        Overwrite = 0,
        Append = 1
    }

    public enum CodecsLoadByteOrder
    {
        Bgr = 1
    }

    /// <summary>Load resolutions; kept only, as no vector or document file is rasterised here.</summary>
    public class CodecsLoadResolution
    {
        public int XResolution { get; set; }
        public int YResolution { get; set; }
    }

    public class CodecsWmfOptions
    {
        private readonly CodecsLoadResolution m_Load = new CodecsLoadResolution();
        public CodecsLoadResolution Load { get { return m_Load; } }
    }

    public class CodecsRasterizeDocumentOptions
    {
        private readonly CodecsLoadResolution m_Load = new CodecsLoadResolution();
        public CodecsLoadResolution Load { get { return m_Load; } }
    }

    public class CodecsOptions
    {
        private readonly CodecsWmfOptions m_Wmf = new CodecsWmfOptions();
        private readonly CodecsRasterizeDocumentOptions m_Rasterize = new CodecsRasterizeDocumentOptions();
        public CodecsWmfOptions Wmf { get { return m_Wmf; } }
        public CodecsRasterizeDocumentOptions RasterizeDocument { get { return m_Rasterize; } }
    }

    /// <summary>What a file holds: page count and the first page's depth (0 for a PDF).</summary>
    public class CodecsImageInfo : IDisposable
    {
        public int TotalPages { get; internal set; }
        public int BitsPerPixel { get; internal set; }

        public void Dispose()
        {
        }
    }

    public class RasterCodecs : IDisposable
    {
        /// <summary>Keeps LibTiff's last error for the exception, and its warnings off the console.</summary>
        private class TiffErrors : TiffErrorHandler
        {
            [ThreadStatic]
            public static string LastError;

            public override void ErrorHandler(Tiff tif, string method, string format, params object[] args)
            {
                LastError = method + ": " + string.Format(format, args);
            }

            public override void WarningHandler(Tiff tif, string method, string format, params object[] args)
            {
            }
        }

        private readonly CodecsOptions m_Options = new CodecsOptions();

        static RasterCodecs()
        {
            Tiff.SetErrorHandler(new TiffErrors());
        }

        public CodecsOptions Options { get { return m_Options; } }

        /// <summary>TIFF by its compression, PDF, or Unknown.</summary>
        public RasterImageFormat GetFormat(string fileName)
        {
            byte[] head = new byte[1024];
            int read;
            using (FileStream stream = File.OpenRead(fileName))
                read = stream.Read(head, 0, head.Length);
            // Only TIFF and PDF headers are recognised here. A JPEG, PNG or BMP file therefore
            // comes back as Unknown, whereas the LEADTOOLS codecs with those formats' filters
            // loaded would name its format.
            if (read >= 4 && ((head[0] == 'I' && head[1] == 'I' && head[2] == 42 && head[3] == 0) || (head[0] == 'M' && head[1] == 'M' && head[2] == 0 && head[3] == 42)))
            {
                using (Tiff tif = Open(fileName, "r"))
                    return FormatOf((Compression)tif.GetFieldDefaulted(TiffTag.COMPRESSION)[0].ToInt());
            }
            if (Encoding.ASCII.GetString(head, 0, read).Contains("%PDF"))
                return RasterImageFormat.Pdf;
            return RasterImageFormat.Unknown;
        }

        public int GetTotalPages(string fileName)
        {
            return GetInformation(fileName, true).TotalPages;
        }

        public CodecsImageInfo GetInformation(string fileName, bool totalPages)
        {
            RasterImageFormat format = GetFormat(fileName);
            if (format == RasterImageFormat.Pdf)
            {
                using (PdfDocument document = PdfReader.Open(fileName, PdfDocumentOpenMode.Import))
                    return new CodecsImageInfo { TotalPages = document.PageCount };
            }
            RequireTiff(fileName, format);
            using (Tiff tif = Open(fileName, "r"))
            {
                return new CodecsImageInfo
                {
                    TotalPages = tif.NumberOfDirectories(),
                    BitsPerPixel = tif.GetFieldDefaulted(TiffTag.BITSPERSAMPLE)[0].ToInt() * tif.GetFieldDefaulted(TiffTag.SAMPLESPERPIXEL)[0].ToInt()
                };
            }
        }

        /// <summary>Every page.</summary>
        public RasterImage Load(string fileName)
        {
            return Load(fileName, 0, CodecsLoadByteOrder.Bgr, 1, -1);
        }

        /// <summary>One page, from 1.</summary>
        public RasterImage Load(string fileName, int pageNumber)
        {
            return Load(fileName, 0, CodecsLoadByteOrder.Bgr, pageNumber, pageNumber);
        }

        /// <summary>
        /// Pages firstPage to lastPage (from 1; -1 is the last), at bitsPerPixel (0 keeps the file's, else
        /// 1, 8 or 24). Samples are held in the file's order whatever the byte order asked for.
        /// </summary>
        public RasterImage Load(string fileName, int bitsPerPixel, CodecsLoadByteOrder order, int firstPage, int lastPage)
        {
            RequireTiff(fileName, GetFormat(fileName));
            List<RasterPage> pages = new List<RasterPage>();
            using (Tiff tif = Open(fileName, "r"))
            {
                int count = tif.NumberOfDirectories();
                if (lastPage == -1)
                    lastPage = count;
                if (firstPage < 1 || lastPage > count || firstPage > lastPage)
                    throw new ArgumentOutOfRangeException("firstPage", "Pages " + firstPage + " to " + lastPage + " asked of a file of " + count + " pages.");
                for (int i = firstPage; i <= lastPage; i++)
                {
                    tif.SetDirectory((short)(i - 1));
                    pages.Add(PageConvert.ToDepth(ReadPage(tif), bitsPerPixel));
                }
            }
            return new RasterImage(pages);
        }

        /// <summary>Every page, to a new file.</summary>
        public void Save(RasterImage image, string fileName, RasterImageFormat format, int bitsPerPixel)
        {
            Save(image, fileName, format, bitsPerPixel, 1, -1, 1, CodecsSavePageMode.Overwrite);
        }

        /// <summary>
        /// Pages firstPage to lastPage (-1 is the last) of the image, to a new file or after the pages of
        /// an existing one (an empty file counts as new). Only TIFF formats are written.
        /// </summary>
        public void Save(RasterImage image, string fileName, RasterImageFormat format, int bitsPerPixel, int firstPage, int lastPage, int firstSavePageNumber, CodecsSavePageMode pageMode)
        {
            // firstSavePageNumber is never read here. Pages are always written in order, either to
            // a new file or after the existing pages, whereas LEADTOOLS uses it to place the saved
            // pages in the output file.
            Compression compression = CompressionOf(format);
            if (lastPage == -1)
                lastPage = image.PageCount;
            bool append = pageMode == CodecsSavePageMode.Append && File.Exists(fileName) && new FileInfo(fileName).Length > 0;
            using (Tiff tif = Open(fileName, append ? "a" : "w"))
            {
                for (int i = firstPage; i <= lastPage; i++)
                {
                    RasterPage page = PageConvert.ToDepth(image.Pages[i - 1], bitsPerPixel);
                    if (compression == Compression.CCITTFAX4 && page.BitsPerSample * page.SamplesPerPixel != 1)
                        page = PageConvert.ToDepth(page, 1);
                    else if (compression == Compression.JPEG && (page.BitsPerSample != 8 || page.Photometric == 3))
                        page = PageConvert.ToDepth(page, page.Photometric >= 2 ? 24 : 8);
                    WritePage(tif, page, compression);
                }
            }
        }

        /// <summary>
        /// Nothing is held here, so there is nothing to release, unlike the LEADTOOLS codecs, whose
        /// Dispose frees the resources they hold.
        /// </summary>
        public void Dispose()
        {
        }

        private static void RequireTiff(string fileName, RasterImageFormat format)
        {
            if (format == RasterImageFormat.Pdf)
                throw new NotSupportedException("Rasterising the PDF pages of " + fileName + " needs a renderer, which this stand-in does not have.");
            if (format == RasterImageFormat.Unknown)
                throw new NotSupportedException("The format of " + fileName + " is not one this stand-in reads (TIFF).");
        }

        private static Tiff Open(string fileName, string mode)
        {
            TiffErrors.LastError = null;
            Tiff tif = Tiff.Open(fileName, mode);
            if (tif == null)
                throw new IOException(TiffErrors.LastError ?? ("Cannot open " + fileName));
            return tif;
        }

        private static RasterImageFormat FormatOf(Compression compression)
        {
            switch (compression)
            {
                case Compression.LZW: return RasterImageFormat.TifLzw;
                case Compression.CCITTFAX4:
                case Compression.CCITTFAX3:
                case Compression.CCITTRLE: return RasterImageFormat.TifCcittGroup4;
                case Compression.PACKBITS: return RasterImageFormat.TifPackBits;
                case Compression.DEFLATE:
                case Compression.ADOBE_DEFLATE: return RasterImageFormat.TifZip;
                case Compression.JPEG:
                case Compression.OJPEG: return RasterImageFormat.TifJpeg;
                default: return RasterImageFormat.Tif;
            }
        }

        private static Compression CompressionOf(RasterImageFormat format)
        {
            switch (format)
            {
                case RasterImageFormat.Tif: return Compression.NONE;
                case RasterImageFormat.TifLzw: return Compression.LZW;
                case RasterImageFormat.TifCcittGroup4: return Compression.CCITTFAX4;
                case RasterImageFormat.TifPackBits: return Compression.PACKBITS;
                case RasterImageFormat.TifZip: return Compression.ADOBE_DEFLATE;
                case RasterImageFormat.TifJpeg: return Compression.JPEG;
                default: throw new NotSupportedException("Writing " + format + " is not done by this stand-in (TIFF only).");
            }
        }

        /// <summary>
        /// Bilevel, grey, palette and RGB pages of 1 to 8 bits a sample are read as they stand; any
        /// other page (YCbCr, CMYK, 16 bits, separate planes, another orientation) through RGBA, as RGB.
        /// </summary>
        private static RasterPage ReadPage(Tiff tif)
        {
            RasterPage page = new RasterPage
            {
                Width = tif.GetField(TiffTag.IMAGEWIDTH)[0].ToInt(),
                Height = tif.GetField(TiffTag.IMAGELENGTH)[0].ToInt(),
                BitsPerSample = tif.GetFieldDefaulted(TiffTag.BITSPERSAMPLE)[0].ToInt(),
                SamplesPerPixel = tif.GetFieldDefaulted(TiffTag.SAMPLESPERPIXEL)[0].ToInt()
            };
            FieldValue[] photometric = tif.GetField(TiffTag.PHOTOMETRIC);
            page.Photometric = photometric != null ? photometric[0].ToInt() : (page.SamplesPerPixel >= 3 ? 2 : 1);
            FieldValue[] orientation = tif.GetField(TiffTag.ORIENTATION);
            bool topLeft = orientation == null || orientation[0].ToInt() == (int)Orientation.TOPLEFT;
            bool contiguous = tif.GetFieldDefaulted(TiffTag.PLANARCONFIG)[0].ToInt() == (int)PlanarConfig.CONTIG || page.SamplesPerPixel == 1;
            bool plain = (page.Photometric <= 1 && page.SamplesPerPixel == 1) || (page.Photometric == 3 && page.SamplesPerPixel == 1) || (page.Photometric == 2 && page.SamplesPerPixel == 3);
            ReadResolution(tif, page);
            if (plain && topLeft && contiguous && page.BitsPerSample <= 8)
            {
                if (page.Photometric == 3)
                {
                    FieldValue[] map = tif.GetField(TiffTag.COLORMAP);
                    page.ColorMap = new[] { map[0].ToUShortArray(), map[1].ToUShortArray(), map[2].ToUShortArray() };
                }
                int stride = page.Stride;
                page.Data = new byte[stride * page.Height];
                byte[] line = new byte[Math.Max(stride, tif.ScanlineSize())];
                for (int y = 0; y < page.Height; y++)
                {
                    if (!tif.ReadScanline(line, y))
                        throw new IOException(TiffErrors.LastError ?? ("Cannot read line " + y));
                    Buffer.BlockCopy(line, 0, page.Data, y * stride, stride);
                }
                return page;
            }
            int[] raster = new int[page.Width * page.Height];
            if (!tif.ReadRGBAImageOriented(page.Width, page.Height, raster, Orientation.TOPLEFT))
                throw new IOException(TiffErrors.LastError ?? "Cannot read the page");
            page.BitsPerSample = 8;
            page.SamplesPerPixel = 3;
            page.Photometric = 2;
            page.ColorMap = null;
            page.Data = new byte[page.Stride * page.Height];
            for (int i = 0; i < raster.Length; i++)
            {
                page.Data[i * 3] = (byte)Tiff.GetR(raster[i]);
                page.Data[i * 3 + 1] = (byte)Tiff.GetG(raster[i]);
                page.Data[i * 3 + 2] = (byte)Tiff.GetB(raster[i]);
            }
            return page;
        }

        private static void ReadResolution(Tiff tif, RasterPage page)
        {
            FieldValue[] x = tif.GetField(TiffTag.XRESOLUTION);
            FieldValue[] y = tif.GetField(TiffTag.YRESOLUTION);
            FieldValue[] unit = tif.GetField(TiffTag.RESOLUTIONUNIT);
            double factor = unit != null && unit[0].ToInt() == (int)ResUnit.CENTIMETER ? 2.54 : 1;
            page.XResolution = x != null ? (int)Math.Round(x[0].ToFloat() * factor) : 0;
            page.YResolution = y != null ? (int)Math.Round(y[0].ToFloat() * factor) : 0;
        }

        private static void WritePage(Tiff tif, RasterPage page, Compression compression)
        {
            tif.SetField(TiffTag.IMAGEWIDTH, page.Width);
            tif.SetField(TiffTag.IMAGELENGTH, page.Height);
            tif.SetField(TiffTag.BITSPERSAMPLE, page.BitsPerSample);
            tif.SetField(TiffTag.SAMPLESPERPIXEL, page.SamplesPerPixel);
            tif.SetField(TiffTag.PHOTOMETRIC, page.Photometric);
            tif.SetField(TiffTag.PLANARCONFIG, PlanarConfig.CONTIG);
            tif.SetField(TiffTag.ORIENTATION, Orientation.TOPLEFT);
            tif.SetField(TiffTag.SUBFILETYPE, FileType.PAGE);
            tif.SetField(TiffTag.COMPRESSION, compression);
            if (page.ColorMap != null)
                tif.SetField(TiffTag.COLORMAP, page.ColorMap[0], page.ColorMap[1], page.ColorMap[2]);
            if (page.XResolution > 0 && page.YResolution > 0)
            {
                tif.SetField(TiffTag.XRESOLUTION, (float)page.XResolution);
                tif.SetField(TiffTag.YRESOLUTION, (float)page.YResolution);
                tif.SetField(TiffTag.RESOLUTIONUNIT, ResUnit.INCH);
            }
            tif.SetField(TiffTag.ROWSPERSTRIP, tif.DefaultStripSize(0));
            int stride = page.Stride;
            byte[] line = new byte[stride];
            for (int y = 0; y < page.Height; y++)
            {
                Buffer.BlockCopy(page.Data, y * stride, line, 0, stride);
                if (!tif.WriteScanline(line, y))
                    throw new IOException(TiffErrors.LastError ?? ("Cannot write line " + y));
            }
            if (!tif.WriteDirectory())
                throw new IOException(TiffErrors.LastError ?? "Cannot write the page");
        }
    }
}
