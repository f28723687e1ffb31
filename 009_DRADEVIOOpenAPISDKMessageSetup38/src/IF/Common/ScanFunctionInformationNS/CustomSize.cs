using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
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
        /// Create a imagmemored copy of the CustomSize class instance.
        /// </summary>
        /// <returns>Perfect copy of the CustomSize class instance.</returns>
        public CustomSize Clone()
        {
            // Max and Min are copied deeply and on their own, so either one may be missing in the
            // copy.
            CustomSize cloneObj = new CustomSize();

            if (this.m_Max != null)
            {
                cloneObj.Max = this.m_Max.Clone();
            }
            if (this.m_Min != null)
            {
                cloneObj.Min = this.m_Min.Clone();
            }

            return cloneObj;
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
