namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	/// <summary>
	/// Represents the scan format of MFP.
	/// </summary>
	public class ScanFileTypeSupportable
	{
		private bool m_Pdf;
		private bool m_CompactPdf;
		private bool m_Jpeg;
		private bool m_Tiff;
		private bool m_Pptx;
		private bool m_Docx;
		private bool m_Xlsx;
		private bool m_XPS;
		private bool m_CompactXPS;

		/// <summary>
		/// Every format starts unsupported; only an explicit set to true marks a format as
		/// available.
		/// </summary>
		public ScanFileTypeSupportable()
		{
			m_Pdf = false;
			m_CompactPdf = false;
			m_Jpeg = false;
			m_Tiff = false;
			m_Pptx = false;
			m_Docx = false;
			m_Xlsx = false;
			m_XPS = false;
			m_CompactXPS = false;
		}
		/// <summary>
		/// Indicates whether support PDF format.
		/// </summary>
		public bool Pdf
		{
			get{return m_Pdf;}
			set{m_Pdf = value;}
		}
		/// <summary>
		/// Indicates whether support compact PDF format.
		/// </summary>
		public bool CompactPdf
		{
			get{return m_CompactPdf;}
			set{m_CompactPdf = value;}
		}
		/// <summary>
		/// Indicates whether support JPEG format.
		/// </summary>
		public bool Jpeg
		{
			get{return m_Jpeg;}
			set{m_Jpeg = value;}
		}
		/// <summary>
		/// Indicates whether support TIFF format.
		/// </summary>
		public bool Tiff
		{
			get{return m_Tiff;}
			set{m_Tiff = value;}
		}
		/// <summary>
		/// Indicates whether support Pptx format.
		/// </summary>
		public bool PPTX
		{
			get{return m_Pptx;}
			set{m_Pptx = value;}
		}
		/// <summary>
		/// Indicates whether support Word format.
		/// </summary>
		public bool Docx
		{
			get{return m_Docx;}
			set{m_Docx = value;}
		}
		/// <summary>
		/// Indicates whether support Xlsx format.
		/// </summary>
		public bool Xlsx
		{
			get{return m_Xlsx;}
			set{m_Xlsx = value;}
		}
		/// <summary>
		/// XPS and CompactXPS follow the same false-by-default rule as the other formats.
		/// </summary>
		public bool XPS
		{
			get{return m_XPS;}
			set{m_XPS = value;}
		}
		public bool CompactXPS
		{
			get{return m_CompactXPS;}
			set{m_CompactXPS = value;}
		}
	}
}
