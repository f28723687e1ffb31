/*
 * Flags for the original types a scan supports: text, text and photo, photo, dot matrix original
 * and copied paper. Each flag is set on its own. TextAndPhoto is a separate flag, so setting Text
 * and Photo does not set it, and setting it does not set them.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    public class ScanOriginalTypeSupportable
    {
        private bool m_Text;
        private bool m_TextAndPhoto;
        private bool m_Photo;
        private bool m_DotMatrixOriginal;
        private bool m_CopiedPaper;

        /// <summary>
        /// All five flags start false, so a new instance reports no original type as supported
        /// until a caller fills it in.
        /// </summary>
        public ScanOriginalTypeSupportable()
        {
            this.m_Text = false;
            this.m_TextAndPhoto = false;
            this.m_Photo = false;
            this.m_DotMatrixOriginal = false;
            this.m_CopiedPaper = false;
        }

        public bool Text
        {
            get
            {
                return this.m_Text;
            }
            set
            {
                this.m_Text = value;
            }
        }

        public bool TextAndPhoto
        {
            get
            {
                return this.m_TextAndPhoto;
            }
            set
            {
                this.m_TextAndPhoto = value;
            }
        }

        public bool Photo
        {
            get
            {
                return this.m_Photo;
            }
            set
            {
                this.m_Photo = value;
            }
        }

        public bool DotMatrixOriginal
        {
            get
            {
                return this.m_DotMatrixOriginal;
            }
            set
            {
                this.m_DotMatrixOriginal = value;
            }
        }

        public bool CopiedPaper
        {
            get
            {
                return this.m_CopiedPaper;
            }
            set
            {
                this.m_CopiedPaper = value;
            }
        }
    }
}
