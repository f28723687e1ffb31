// Stand-in for the LEADTOOLS imaging toolkit's core (Leadtools.RasterImage and its companions; no
// registry serves the toolkit): an image of one or more pages held as raw scan lines, as the TIFF
// codec in the Leadtools.Codecs stand-in reads and writes them. Only what Norrator.Core calls is here.
using System;
using System.Collections.Generic;

namespace Leadtools
{
    /// <summary>File formats, as the Leadtools.Codecs stand-in detects and writes them; the numbers are its own.</summary>
    public enum RasterImageFormat
    {
        Unknown = 0,
        Tif = 1,
        TifLzw = 2,
        TifCcittGroup4 = 3,
        TifPackBits = 4,
        TifZip = 5,
        TifJpeg = 6,
        Pdf = 7
    }

    public enum RasterViewPerspective
    {
        TopLeft = 1
    }

    public enum RasterKnownColor
    {
        White = 0xFFFFFF
    }

    /// <summary>A colour as red, green and blue.</summary>
    public struct RasterColor
    {
        public byte R;
        public byte G;
        public byte B;

        public static RasterColor FromKnownColor(RasterKnownColor color)
        {
            int value = (int)color;
            return new RasterColor { R = (byte)(value >> 16), G = (byte)(value >> 8), B = (byte)value };
        }
    }

    /// <summary>The toolkit's licence. Nothing is checked: the key is neither made nor recognised here.</summary>
    public static class RasterSupport
    {
        public static void SetLicense(byte[] licenseBuffer, string developerKey)
        {
        }
    }

    /// <summary>
    /// One page: scan lines top to bottom, each padded to whole bytes, samples interleaved.
    /// Photometric is the TIFF value (0 white is zero, 1 black is zero, 2 RGB, 3 palette).
    /// </summary>
    internal sealed class RasterPage
    {
        public int Width;
        public int Height;
        public int BitsPerSample;
        public int SamplesPerPixel;
        public int Photometric;
        public ushort[][] ColorMap;
        public int XResolution;
        public int YResolution;
        public byte[] Data;

        public int Stride { get { return (Width * SamplesPerPixel * BitsPerSample + 7) / 8; } }

        public RasterPage Clone()
        {
            RasterPage page = (RasterPage)MemberwiseClone();
            page.Data = (byte[])Data.Clone();
            return page;
        }
    }

    /// <summary>A multi-page image; Page (from 1) selects the page the single-page members read.</summary>
    public class RasterImage : IDisposable
    {
        private readonly List<RasterPage> m_Pages;
        private int m_Page = 1;

        internal RasterImage(IEnumerable<RasterPage> pages)
        {
            m_Pages = new List<RasterPage>(pages);
        }

        internal List<RasterPage> Pages { get { return m_Pages; } }

        internal RasterPage CurrentPage { get { return m_Pages[m_Page - 1]; } }

        public int PageCount { get { return m_Pages.Count; } }

        public int Page
        {
            get { return m_Page; }
            set
            {
                if (value < 1 || value > m_Pages.Count)
                    throw new ArgumentOutOfRangeException("value", "No page " + value + " in an image of " + m_Pages.Count + " pages.");
                m_Page = value;
            }
        }

        public int Height { get { return CurrentPage.Height; } }
        public int BitsPerPixel { get { return CurrentPage.BitsPerSample * CurrentPage.SamplesPerPixel; } }
        public int XResolution { get { return CurrentPage.XResolution; } }
        public int YResolution { get { return CurrentPage.YResolution; } }

        /// <summary>Appends count pages of image from startIndex (from 1); a count of -1 takes the rest.</summary>
        public void AddPages(RasterImage image, int startIndex, int count)
        {
            if (count == -1)
                count = image.PageCount - startIndex + 1;
            m_Pages.AddRange(image.m_Pages.GetRange(startIndex - 1, count));
        }

        /// <summary>A new image holding a copy of the current page.</summary>
        public RasterImage Clone()
        {
            return new RasterImage(new[] { CurrentPage.Clone() });
        }

        /// <summary>A new image holding a copy of every page.</summary>
        public RasterImage CloneAll()
        {
            return new RasterImage(m_Pages.ConvertAll(p => p.Clone()));
        }

        /// <summary>Pages are always held top to bottom, left to right, so only that view is offered.</summary>
        public void ChangeViewPerspective(RasterViewPerspective viewPerspective)
        {
            if (viewPerspective != RasterViewPerspective.TopLeft)
                throw new NotSupportedException("Only the top-left view is held.");
        }

        public void Dispose()
        {
            m_Pages.Clear();
        }
    }
}
