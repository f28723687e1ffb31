using FREngine;

namespace Norrator.Core.FreeForm
{
	public partial class Engine
	{
		/// <summary>
		/// Opens the image file as the document that classification reads its pages from,
		/// closing the one before.
		/// </summary>
		private void LoadClassificationDocument(string filename)
		{
			if (this.abbyyDocument != null)
			{
				this.abbyyDocument.Close();
				this.abbyyDocument = null;
			}
			this.abbyyDocument = this.abbyyEngine.CreateFRDocumentFromImage(filename);
		}
	}
}
