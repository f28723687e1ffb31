using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>Scan size information.</summary>
    public class ScanSizeInfo
    {
        /// <summary>Scan size.</summary>
        private ScanSizeList m_ScanSizeList;

        /// <summary>Fixed size.</summary>
        private FixedFormSizeList m_FixedFormSizeList;

        /// <summary>User-specified size.</summary>
        private CustomSize m_CustomSize;

        /// <summary>Photo size.</summary>
        private PhotoSizeList m_PhotoSizeList;

        /// <summary>Class initializer.</summary>
        public ScanSizeInfo()
        {
            this.m_ScanSizeList = null;

            this.m_FixedFormSizeList = null;

            this.m_CustomSize = null;

            this.m_PhotoSizeList = null;
        }

        /// <summary>Gets or sets the size of the scan.</summary>
        ///
        /// <value>The size of the scan.</value>
        public ScanSizeList ScanSizeList
        {
            get { return this.m_ScanSizeList; }
            set { this.m_ScanSizeList = value; }
        }

        /// <summary>Gets or sets the size of the fixed form.</summary>
        ///
        /// <value>The size of the fixed form.</value>
        public FixedFormSizeList FixedFormSizeList
        {
            get { return this.m_FixedFormSizeList; }
            set { this.m_FixedFormSizeList = value; }
        }

        /// <summary>Gets or sets the size of the custom.</summary>
        ///
        /// <value>The size of the custom.</value>
        public CustomSize CustomSize
        {
            get { return this.m_CustomSize; }
            set { this.m_CustomSize = value; }
        }

        /// <summary>Gets or sets the size of the photo.</summary>
        ///
        /// <value>The size of the photo.</value>
        public PhotoSizeList PhotoSizeList
        {
            get { return this.m_PhotoSizeList; }
            set { this.m_PhotoSizeList = value; }
        }
    }
}
