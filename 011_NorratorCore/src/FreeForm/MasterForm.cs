/*
 * Describes a master form that filled forms are matched against: its image, recognition
 * attributes, recognition properties and processing pages, plus a dirty flag that callers set and
 * clear themselves.
 */
using Leadtools;
using Leadtools.Forms.Processing;
using Leadtools.Forms.Recognition;

namespace Norrator.Core.FreeForm
{
	public class MasterForm
	{
		private Leadtools.RasterImage image = null;
		/// <summary>
		/// Unlike image and processingPages, attributes and properties start non-null, so a new
		/// master can be named and filled in without null checks.
		/// </summary>
		private Leadtools.Forms.Recognition.FormRecognitionAttributes attributes = new Leadtools.Forms.Recognition.FormRecognitionAttributes();
		private Leadtools.Forms.Recognition.FormRecognitionProperties properties = FormRecognitionProperties.Empty;
		private Leadtools.Forms.Processing.FormPages processingPages = null;

		private bool dirty = false;

		public MasterForm()
		{

		}

		public MasterForm(string name)
		{
			// Stores the name in the properties object assigned when the field was initialised.
			properties.Name = name;
		}

		public bool IsDirty
		{
			get { return dirty; }
			set { dirty = value; }
		}

		public Leadtools.RasterImage Image
		{
			get { return image; }
			set { image = value; }
		}

		public Leadtools.Forms.Recognition.FormRecognitionAttributes Attributes
		{
			get { return attributes; }
			set { attributes = value; }
		}

		public Leadtools.Forms.Recognition.FormRecognitionProperties Properties
		{
			get { return properties; }
			set { properties = value; }
		}

		public Leadtools.Forms.Processing.FormPages ProcessingPages
		{
			get { return processingPages; }
			set { processingPages = value; }
		}
	}
}
