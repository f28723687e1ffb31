using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Provides Common.ScanFunctionInformation.CustomSize
    /// </summary>
    public class CustomSize
    {
        /// <summary>
        /// Provides the max size of document.
        /// </summary>
        private CustomSizeMax m_Max;

        /// <summary>
        /// Provides the min size of document.
        /// </summary>
        private CustomSizeMin m_Min;

        /// <summary>
        /// Initializes a new instance of the CustomSize class.
        /// </summary>
        public CustomSize()
        {
            this.m_Max = null;
            this.m_Min = null;

        }


        /// <summary>
        /// Provides The max size of the document.
        /// </summary>
        public CustomSizeMax Max
        {
            get
            {
                return this.m_Max;
            }
            set
            {
                this.m_Max = value;
            }
        }

        /// <summary>
        /// Provides The min size of the document.
        /// </summary>
        public CustomSizeMin Min
        {
            get
            {
                return this.m_Min;
            }
            set
            {
                this.m_Min = value;
            }
        }
    }
}
