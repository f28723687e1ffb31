/*
 * Holds one part that describes support for using the scanned file name as the PDF title. The
 * constructor creates it, and a get-only property exposes it.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    public class ScanPDFDocumentPropertiesInfo
    {
		private ScanFileNameSetToTitleSupportable m_ScanFileNameSetToTitleSupportable;

		public ScanPDFDocumentPropertiesInfo()
		{
			m_ScanFileNameSetToTitleSupportable = new ScanFileNameSetToTitleSupportable();
		}

		public ScanFileNameSetToTitleSupportable FileNameSetToTitle
		{
			get{return m_ScanFileNameSetToTitleSupportable;}
		}
    }
}
