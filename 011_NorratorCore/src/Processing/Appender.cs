/*
 * Appends the pages of one image or document file onto another file, changing that file in place.
 * PDFs are merged with GdPicture through a temporary file, and other formats are loaded and saved
 * in append mode with LEADTOOLS RasterCodecs. Init must succeed before Append, because Append uses
 * the codecs and PDF objects it creates. Unload releases them. Failures are logged and their text
 * is kept in LastError.
 */
using System;
using GdPicture12;
using Leadtools;
using Leadtools.Codecs;
using Norrator.Log;
using Norrator.Language;
using System.IO;

namespace Norrator.Core.Processing
{
    public class Appender
    {
        #region Interface Definitions

        public enum Format
        {
            Tiff, Pdf
        }

        #endregion

        #region Class Variables

        private GdPictureImaging _gdImage;
        private GdPicturePDF _gdPDF;
        private RasterCodecs _codecs;
        private CodecsImageInfo _info;
        private int _loadedPages;
        private int _appendPages;
        private string _error;

        public string LastError { get { return _error; } }
        
        #endregion

        #region Public Methods

        /// <summary>
        /// Returns false when either GdPicture object reports a non-OK status or when any step
        /// throws. Objects created before the failure stay assigned, and Unload can release them.
        /// </summary>
        public bool Init(int rasterResolution)
        {
            try
            {
                Log.Process.Detailed(Resource.Process_AppendInit);
                Log.Process.Debug(string.Format(Resource.Process_LoadingEngine, EngineType.GdPicture.ToString()));
                _gdImage = new GdPictureImaging();
                if(_gdImage.GetStat() != GdPictureStatus.OK)
                {
                    Log.Process.Error(string.Format(Resource.Process_LoadingEngineFailed, EngineType.GdPicture.ToString()));
                    return false;
                }
                _gdPDF = new GdPicturePDF();
                if (_gdPDF.GetStat() != GdPictureStatus.OK)
                {
                    Log.Process.Error(string.Format(Resource.Process_LoadingEngineFailed, EngineType.GdPicture.ToString()));
                    return false;
                }
                _codecs = new RasterCodecs();
                // Sets the loading resolution on both axes for WMF and rasterized documents; for
                // example, 300 gives 300 by 300.
                _codecs.Options.Wmf.Load.XResolution = rasterResolution;
                _codecs.Options.Wmf.Load.YResolution = rasterResolution;
                _codecs.Options.RasterizeDocument.Load.XResolution = rasterResolution;
                _codecs.Options.RasterizeDocument.Load.YResolution = rasterResolution;

                Log.Process.Debug(string.Format(Resource.Process_LoadingEngineSucceeded, EngineType.GdPicture.ToString()));
                return true;
            }
            catch(Exception e)
            {
                Log.Process.Error(e.Message);
            }
            return false;
        }

        /// <summary>
        /// Disposes each non-null object in turn. An exception stops the remaining disposals and is
        /// logged. The fields are not nulled, so they still point at disposed objects afterwards.
        /// </summary>
        public void Unload()
        {
            try
            {
                if(_gdImage != null) { _gdImage.Dispose(); }
                if (_gdPDF != null) { _gdPDF.Dispose(); }
                if (_info != null) { _info.Dispose(); }
                if (_codecs != null) { _codecs.Dispose(); }
                GC.Collect();
            }
            catch (Exception e)
            {
                string msg = e.Message;
                Log.Process.Error(msg);
            }
        }

        /// <summary>
        /// The format is detected outside the try block, so an exception from GetFormat reaches the
        /// caller instead of producing false.
        /// </summary>
        public bool Append(string source, string append)
        {      
            RasterImageFormat ampFmt = _codecs.GetFormat(source);

            Log.Process.Information(String.Format(Resource.Process_PerformAppend, ampFmt.ToString()));

            // One specific detected format is replaced before saving. A source with 1 bit per
            // pixel gets one format, and any other depth gets a different one; the change is
            // logged.
            if (ampFmt == (RasterImageFormat)146)
            {
                ampFmt = (_codecs.GetInformation(source, false).BitsPerPixel == 1) ? (RasterImageFormat)149 : (RasterImageFormat)179;
                Log.Process.Information(String.Format(Resource.Process_AppendFormatChange, ampFmt.ToString()));
            }
             
            try 
            {
                // The branch is chosen by the source's file extension, compared
                // case-insensitively, not by the detected format; both ".pdf" and ".PDF" take the
                // PDF path.
                if (Path.GetExtension(source).ToUpper() == ".PDF")
                {
                    // The page counts are only logged and do not steer the append.
                    int sourceCnt = _codecs.GetTotalPages(source);
                    int appendCnt = _codecs.GetTotalPages(append);

                    Log.Process.Detailed(string.Format(Resource.Process_AppendPagesInformation, sourceCnt, appendCnt));

                    // The merge is written to a temporary file and then copied over the source
                    // with overwrite, so the source is replaced only after a successful merge.
                    string temp = Path.GetTempFileName();
                    GdPictureStatus stat = _gdPDF.Merge2Documents(source, append, temp);

                    // A failed merge is logged and the method returns false, leaving the
                    // source unchanged. The temporary file is deleted in either case.
                    if (stat == GdPictureStatus.OK)
                    {
                        File.Copy(temp, source, true);
                    }
                    else
                    {
                        Log.Process.Error(string.Format(Resource.Process_AppendError, stat.ToString()));
                        _error = stat.ToString();
                    }
                    File.Delete(temp);
                    return stat == GdPictureStatus.OK;

                }
                else
                {
                    int sourceCnt = _codecs.GetTotalPages(source);
                    int appendCnt = _codecs.GetTotalPages(append);

                    Log.Process.Detailed(string.Format(Resource.Process_AppendPagesInformation, sourceCnt, appendCnt));

                    // The appended file is loaded and saved after the source's existing pages, in
                    // the format chosen above.
                    using (RasterImage image = _codecs.Load(append))
                    {
                        _codecs.Save(image, source, ampFmt, 0, 1, -1, -1, CodecsSavePageMode.Append);
                    }
                    Log.Process.Information(Resource.Process_AppendCompleted);
                }
                return true;
            }
            catch(Exception e)
            {
                Log.Process.Error(string.Format(Resource.Process_AppendError, e.Message));
                _error = e.Message;
                return false;
            }
        }

        #endregion
    }
}
