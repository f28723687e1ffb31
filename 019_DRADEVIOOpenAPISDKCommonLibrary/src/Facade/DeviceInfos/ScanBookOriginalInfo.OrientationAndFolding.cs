/*
 * Groups the book-original scan settings into three parts: whether book-original mode is
 * supported, the page orientation, and the supported folding positions. The constructor creates a
 * default for each part, so a new instance is ready to fill in without further setup. The setters
 * replace each part as a whole, so a caller can swap in a part built elsewhere.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// Represents the functional specification of Book Original option.
    /// </summary>
    public class ScanBookOriginalInfo
    {
        private ScanBookOriginalSupportable m_BookOriginalSupportable;
        private BookOriginalPageOrientation m_PageOrientation;
        private ScanBookOriginalFoldingPositionSupportable m_BookOriginalFoldingPositionSupportable;

        public ScanBookOriginalInfo()
        {
            m_BookOriginalSupportable = new ScanBookOriginalSupportable();
            m_PageOrientation = new BookOriginalPageOrientation();
            m_BookOriginalFoldingPositionSupportable = new ScanBookOriginalFoldingPositionSupportable();
        }

        public ScanBookOriginalSupportable BookOriginal
        {
            get { return m_BookOriginalSupportable; }
            set { m_BookOriginalSupportable = value; }
        }

        public BookOriginalPageOrientation PageOrientation
        {
            get { return m_PageOrientation; }
            set { m_PageOrientation = value; }
        }

        public ScanBookOriginalFoldingPositionSupportable BookOriginalFoldingPosition
        {
            get { return m_BookOriginalFoldingPositionSupportable; }
            set { m_BookOriginalFoldingPositionSupportable = value; }
        }
    }
}
