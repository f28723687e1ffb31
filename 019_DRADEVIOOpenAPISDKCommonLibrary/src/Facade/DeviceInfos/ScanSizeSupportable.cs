/*
 * Flags for the scan size modes supported: automatic, standard, photo and custom sizes. All four
 * start false and are independent, so an instance may report several modes at once, or none.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    public class ScanSizeSupportable
    {
        private bool m_Auto;
        private bool m_StandardSize;
        private bool m_PhotoSize;
        private bool m_CustomSize;

        public ScanSizeSupportable()
        {
            this.m_Auto = false;
            this.m_StandardSize = false;
            this.m_PhotoSize = false;
            this.m_CustomSize = false;
        }

        /// <summary>
        /// Auto sits beside the other three flags rather than above them. Setting it true does not
        /// change StandardSize, PhotoSize or CustomSize.
        /// </summary>
        public bool Auto
        {
            get
            {
                return this.m_Auto;
            }
            set
            {
                this.m_Auto = value;
            }
        }

        public bool StandardSize
        {
            get
            {
                return this.m_StandardSize;
            }
            set
            {
                this.m_StandardSize = value;
            }
        }

        public bool PhotoSize
        {
            get
            {
                return this.m_PhotoSize;
            }
            set
            {
                this.m_PhotoSize = value;
            }
        }

        public bool CustomSize
        {
            get
            {
                return this.m_CustomSize;
            }
            set
            {
                this.m_CustomSize = value;
            }
        }
    }
}
