namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	/// <summary>
	/// Represents the scan function info of MFP.
	/// </summary>
	public class ScanFunctionInfo
	{
		/// <summary>
		/// Each field holds one capability group; most are flags that start false in their own
		/// constructors.
		/// </summary>
		private ScanFileTypeSupportable m_FileType;
		private ScanColorSupportable m_Color;
		private ScanResolutionSupportable m_Resolution;
		private ScanSizeInfo m_ScanSize;
		private ScanOriginalDirectionSupportable m_OriginalDirection;
		private ScanDuplexSupportable m_Duplex;
		private ScanBindingPositionSupportable m_BindingPosition;
		private ScanOriginalTypeInfo m_OriginalType;
		private ScanBackgroundRemovalSupportable m_BackgroundRemoval;
		private ScanTransferProtocolSupportable m_TransferProtocol;
		private ScanPageSettingSupportable m_PageSetting;
		private ScanDensitySupportable m_Density;
		private ScanSeparateSupportable m_SeparateScanMode;
		private ScanPdfEncryptionInfo m_ScanPdfEncryptionInfo;
		private ScanSignatureInfo m_ScanSignatureInfo;

		private ScanOutlinePdfSupportable m_ScanOutlinePdfSupportable;

		private ScanPdfViewModeSettingInfo m_ScanPdfViewModeSettingInfo;

		private ScanPdfWebOptimizationInfo m_ScanPdfWebOptimizationInfo;

		private ScanSearchablePDFInfo m_ScanSearchablePDFInfo;

		private ScanPDFDocumentPropertiesInfo m_ScanPDFDocumentPropertiesInfo;
        
		private ScanOcrInfo m_ScanOcrInfo;

		private ScanSharpnessSupportable m_ScanSharpnessSupportable;

		private ScanOriginalsSettingInfo m_ScanOriginalsSettingInfo;

		private ScanDespeckleSupportable m_ScanDespeckleSupportable;

		private ScanBlankPageRemovalSupportable m_ScanBlankPageRemovalSupportable;

		private ScanBookOriginalInfo m_ScanBookOriginalInfo;


		/// <summary>
		/// Every capability object starts as a fresh default instance, so a new ScanFunctionInfo
		/// reports nothing as supported until fields are filled in, and no getter returns null
		/// unless a setter is given null.
		/// </summary>
		public ScanFunctionInfo()
		{
			m_FileType = new ScanFileTypeSupportable();
			m_Resolution = new ScanResolutionSupportable();
			m_Color = new ScanColorSupportable();
			m_ScanSize = new ScanSizeInfo();
			m_OriginalDirection =new ScanOriginalDirectionSupportable();
			m_Duplex = new ScanDuplexSupportable();
			m_BindingPosition = new ScanBindingPositionSupportable();
			m_OriginalType = new ScanOriginalTypeInfo();
			m_BackgroundRemoval = new ScanBackgroundRemovalSupportable();
			m_TransferProtocol = new ScanTransferProtocolSupportable();
			m_PageSetting = new ScanPageSettingSupportable();
			m_Density = new ScanDensitySupportable();
			m_SeparateScanMode = new ScanSeparateSupportable();

			m_ScanPdfEncryptionInfo = new ScanPdfEncryptionInfo();

			m_ScanSignatureInfo = new ScanSignatureInfo();

			m_ScanOutlinePdfSupportable = new ScanOutlinePdfSupportable();

			m_ScanPdfViewModeSettingInfo = new ScanPdfViewModeSettingInfo();

			m_ScanPdfWebOptimizationInfo = new ScanPdfWebOptimizationInfo();

			m_ScanSearchablePDFInfo = new ScanSearchablePDFInfo();
            
			m_ScanPDFDocumentPropertiesInfo = new ScanPDFDocumentPropertiesInfo();
            
			m_ScanOcrInfo = new ScanOcrInfo();

			m_ScanSharpnessSupportable = new ScanSharpnessSupportable();

			m_ScanOriginalsSettingInfo = new ScanOriginalsSettingInfo();

			m_ScanDespeckleSupportable = new ScanDespeckleSupportable();

			m_ScanBlankPageRemovalSupportable = new ScanBlankPageRemovalSupportable();

			m_ScanBookOriginalInfo = new ScanBookOriginalInfo();
		}
		/// <summary>
		/// Represents the file type of scan function of MFP.
		/// </summary>
		public ScanFileTypeSupportable FileType
		{
			get{return m_FileType;}
			set{m_FileType = value;}
		}
		/// <summary>
		/// Represents the resolution of scan function of MFP.
		/// </summary>
		public ScanResolutionSupportable Resolution
		{
			get{return m_Resolution;}
			set{m_Resolution = value;}
		}
		/// <summary>
		/// Represents the color of scan function of MFP.
		/// </summary>
		public ScanColorSupportable Color
		{
			get{return m_Color;}
			set{m_Color = value;}
		}
		/// <summary>
		/// Represents scan size.
		/// </summary>
		public ScanSizeInfo ScanSize
		{
			get{return m_ScanSize;}
			set{m_ScanSize = value;}
		}
		/// <summary>
		/// Represents original direction.
		/// </summary>
		public ScanOriginalDirectionSupportable OriginalDirection
		{
			get{return m_OriginalDirection;}
			set{m_OriginalDirection = value;}
		}
		/// <summary>
		/// Represents the duplex of scan function of MFP.
		/// </summary>
		public ScanDuplexSupportable Duplex
		{
			get{return m_Duplex;}
			set{m_Duplex = value;}
		}
		/// <summary>
		/// Represents the binding position of scan function of MFP.
		/// </summary>
		public ScanBindingPositionSupportable BindingPosition
		{
			get{return m_BindingPosition;}
			set{m_BindingPosition = value;}
		}
		/// <summary>
		/// Represents the original type of scan function of MFP.
		/// </summary>
		public ScanOriginalTypeInfo OriginalType
		{
			get{return m_OriginalType;}
			set{m_OriginalType = value;}
		}

		/// <summary>
		/// Represents the background removal of scan function of MFP.
		/// </summary>
		public ScanBackgroundRemovalSupportable BackgroundRemoval
		{
			get{return m_BackgroundRemoval;}
			set{m_BackgroundRemoval = value;}
		}
		/// <summary>
		/// Represents the transfer protocol of scan function of MFP.
		/// </summary>
		public ScanTransferProtocolSupportable TransferProtocol
		{
			get{return m_TransferProtocol;}
			set{m_TransferProtocol = value;}
		}
		/// <summary>
		/// Represents the page setting of scan function of MFP.
		/// </summary>
		public ScanPageSettingSupportable PageSetting
		{
			get{return m_PageSetting;}
			set{m_PageSetting = value;}
		}
		/// <summary>
		/// Represents the density of scan function of MFP.
		/// </summary>
		public ScanDensitySupportable Density
		{
			get{return m_Density;}
			set{m_Density = value;}
		}
		/// <summary>
		/// Represents the separate scan of scan function of MFP.
		/// </summary>
		public ScanSeparateSupportable SeparateScanMode
		{
			get{return m_SeparateScanMode;}
			set{m_SeparateScanMode = value;}
		}

		/// <summary>
		/// The PDF-related options from here to PDFDocumentProperties are separate objects, each
		/// replaceable through its setter.
		/// </summary>
		public ScanPdfEncryptionInfo PdfEncryption
		{
			get{return m_ScanPdfEncryptionInfo;}
			set{m_ScanPdfEncryptionInfo = value;}
		}

		public ScanSignatureInfo Signature
		{
			get{return m_ScanSignatureInfo;}
			set{m_ScanSignatureInfo = value;}
		}

		public ScanOutlinePdfSupportable OutlinePdf
		{
			get{return m_ScanOutlinePdfSupportable;}
			set{m_ScanOutlinePdfSupportable = value;}
		}

		public ScanPdfViewModeSettingInfo PdfViewModeSetting
		{
			get{return m_ScanPdfViewModeSettingInfo;}
			set{m_ScanPdfViewModeSettingInfo = value;}
		}

		public ScanPdfWebOptimizationInfo PdfWebOptimization
		{
			get{return m_ScanPdfWebOptimizationInfo;}
			set{m_ScanPdfWebOptimizationInfo = value;}
		}

		public ScanSearchablePDFInfo SearchablePDF
		{
			get{return m_ScanSearchablePDFInfo;}
			set{m_ScanSearchablePDFInfo = value;}
		}

		public ScanPDFDocumentPropertiesInfo PDFDocumentProperties
		{
			get{return m_ScanPDFDocumentPropertiesInfo;}
			set{m_ScanPDFDocumentPropertiesInfo = value;}
		}
        
		/// <summary>
		/// Gets or sets the OCR instance.
		/// </summary>
		public ScanOcrInfo Ocr
		{
			get{return m_ScanOcrInfo;}
			set{m_ScanOcrInfo = value;}
		}

		public ScanSharpnessSupportable Sharpness
		{
			get{return m_ScanSharpnessSupportable;}
			set{m_ScanSharpnessSupportable = value;}
		}

		public ScanOriginalsSettingInfo OriginalsSetting
		{
			get{return m_ScanOriginalsSettingInfo;}
			set{m_ScanOriginalsSettingInfo = value;}
		}

		public ScanDespeckleSupportable Despeckle
		{
			get{return m_ScanDespeckleSupportable;}
			set{m_ScanDespeckleSupportable = value;}
		}

		public ScanBlankPageRemovalSupportable BlankPageRemoval
		{
			get{return m_ScanBlankPageRemovalSupportable;}
			set{m_ScanBlankPageRemovalSupportable = value;}
		}

		public ScanBookOriginalInfo BookOriginal
		{
			get{return m_ScanBookOriginalInfo;}
			set{m_ScanBookOriginalInfo = value;}
		}
	}
}
