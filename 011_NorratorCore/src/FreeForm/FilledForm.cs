/*
 * Holds the state of one scanned form as it passes through recognition and processing. It carries
 * the source file and name, the raster image and the recognition attributes taken from it. It also
 * carries the master form it was matched to, the match result, the per-page alignment and the
 * processing pages. Every member starts null and is a plain get/set pair, so callers must set each
 * one before reading it.
 */
using System.Collections.Generic;

using Leadtools;
using Leadtools.Forms.Processing;
using Leadtools.Forms.Recognition;

namespace Norrator.Core.FreeForm
{
	public class FilledForm
	{
		private string fileName = null;
		private string name = null;
		private Leadtools.RasterImage image = null;
		private Leadtools.Forms.Recognition.FormRecognitionAttributes attributes = null;
		private Norrator.Core.FreeForm.MasterForm master = null;
		private Leadtools.Forms.Recognition.FormRecognitionResult result = null;
		private System.Collections.Generic.IList<Leadtools.Forms.PageAlignment> pageAlignment = null;
		private FormPages processingPages = null;


		public string FileName
		{
			get { return fileName; }
			set { fileName = value; }
		}

		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		/// <summary>
		/// Exposes the pageAlignment field under the name Alignment; the stored list object itself
		/// is handed out and replaced.
		/// </summary>
		public IList<Leadtools.Forms.PageAlignment> Alignment
		{
			get { return pageAlignment; }
			set { pageAlignment = value; }
		}

		public FormRecognitionResult Result
		{
			get { return result; }
			set { result = value; }
		}

		public RasterImage Image
		{
			get { return image; }
			set { image = value; }
		}

		public FormRecognitionAttributes Attributes
		{
			get { return attributes; }
			set { attributes = value; }
		}

		public MasterForm Master
		{
			get { return master; }
			set { master = value; }
		}

		public FormPages ProcessingPages
		{
			get { return processingPages; }
			set { processingPages = value; }
		}
	}
}
