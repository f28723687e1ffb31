// Stand-in for the LEADTOOLS imaging toolkit's colour conversion on load and save (no registry serves
// the toolkit): turns a page into 1-bit, 8-bit grey or 24-bit RGB when a caller or a file format asks
// for that depth.
using System;

namespace Leadtools.Codecs
{
    internal static class PageConvert
    {
        /// <summary>The page at the depth asked for: 0 keeps it, 1 bilevel, 8 grey, 24 RGB.</summary>
        public static RasterPage ToDepth(RasterPage page, int bitsPerPixel)
        {
            int current = page.BitsPerSample * page.SamplesPerPixel;
            if (bitsPerPixel == 0 || (bitsPerPixel == current && (bitsPerPixel != 8 || page.Photometric < 2)))
                return page;
            if (bitsPerPixel == 1)
                return Convert(page, 1, 1, 1);
            if (bitsPerPixel == 8)
                return Convert(page, 8, 1, 1);
            if (bitsPerPixel == 24)
                return Convert(page, 8, 3, 2);
            throw new NotSupportedException("Loading or saving at " + bitsPerPixel + " bits per pixel is not done by this stand-in.");
        }

        private static RasterPage Convert(RasterPage page, int bits, int samples, int photometric)
        {
            RasterPage result = new RasterPage
            {
                Width = page.Width, Height = page.Height, BitsPerSample = bits, SamplesPerPixel = samples,
                Photometric = photometric, XResolution = page.XResolution, YResolution = page.YResolution
            };
            result.Data = new byte[result.Stride * result.Height];
            byte[] rgb = new byte[3];
            for (int y = 0; y < page.Height; y++)
            {
                for (int x = 0; x < page.Width; x++)
                {
                    ReadRgb(page, x, y, rgb);
                    int offset = y * result.Stride;
                    if (samples == 3)
                    {
                        Buffer.BlockCopy(rgb, 0, result.Data, offset + x * 3, 3);
                        continue;
                    }
                    int grey = (rgb[0] * 299 + rgb[1] * 587 + rgb[2] * 114) / 1000;
                    if (bits == 8)
                        result.Data[offset + x] = (byte)grey;
                    else if (grey >= 128)
                        result.Data[offset + x / 8] |= (byte)(0x80 >> (x % 8));
                }
            }
            return result;
        }

        private static int Sample(RasterPage page, int x, int y, int sample)
        {
            int bits = page.BitsPerSample;
            long bit = ((long)x * page.SamplesPerPixel + sample) * bits;
            int offset = y * page.Stride + (int)(bit / 8);
            if (bits == 8)
                return page.Data[offset];
            if (bits == 16)
                return page.Data[offset + 1];
            int shift = 8 - bits - (int)(bit % 8);
            return (page.Data[offset] >> shift) & ((1 << bits) - 1);
        }

        private static void ReadRgb(RasterPage page, int x, int y, byte[] rgb)
        {
            int max = page.BitsPerSample >= 8 ? 255 : (1 << page.BitsPerSample) - 1;
            if (page.Photometric == 2)
            {
                for (int i = 0; i < 3; i++)
                    rgb[i] = (byte)(Sample(page, x, y, i) * 255 / max);
                return;
            }
            int value = Sample(page, x, y, 0);
            if (page.Photometric == 3 && page.ColorMap != null)
            {
                for (int i = 0; i < 3; i++)
                    rgb[i] = (byte)(page.ColorMap[i][value] >> 8);
                return;
            }
            int grey = value * 255 / max;
            if (page.Photometric == 0)
                grey = 255 - grey;
            rgb[0] = rgb[1] = rgb[2] = (byte)grey;
        }
    }
}
