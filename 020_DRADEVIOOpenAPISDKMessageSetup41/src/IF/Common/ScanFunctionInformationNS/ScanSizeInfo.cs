namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
    using System.Xml.Serialization;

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

        /// <summary>Clone function of the ScanSizeInfo class.</summary>
        ///
        /// <returns>Self class.</returns>
        public ScanSizeInfo Clone()
        {
            // Each part is cloned only when present, so absent parts stay null in the copy and the
            // copy shares no list objects with this one.
            ScanSizeInfo obj = new ScanSizeInfo();

            if (null != this.m_ScanSizeList)
            {
                obj.ScanSizeList = this.m_ScanSizeList.Clone();
            }

            if (null != this.m_FixedFormSizeList)
            {
                obj.FixedFormSizeList = this.m_FixedFormSizeList.Clone();
            }

            if (null != this.m_CustomSize)
            {
                obj.CustomSize = this.m_CustomSize.Clone();
            }

            if (null != this.m_PhotoSizeList)
            {
                obj.PhotoSizeList = this.m_PhotoSizeList.Clone();
            }

            return obj;
        }

        /// <summary>Equals function of the ScanSizeInfo class.</summary>
        ///
        /// <param name="obj">The data to compare.</param>
        ///
        /// <returns>true if the values of the two items are equal, fals otherwisee.</returns>
        public bool Equals(ScanSizeInfo obj)
        {
            if (obj != null)
            {
                // All four parts follow the same rule: both absent counts as equal, one absent
                // counts as different, and both present defers to that part's own Equals.
                if (null == this.m_ScanSizeList && null != obj.ScanSizeList ||
                    null != this.m_ScanSizeList && null == obj.ScanSizeList)
                {
                    return false;
                }
                else if (null != this.m_ScanSizeList && null != obj.ScanSizeList)
                {
                    // Deep equality of this whole object depends on ScanSizeList,
                    // FixedFormSizeList, CustomSize and PhotoSizeList each comparing by value.
                    if (!obj.ScanSizeList.Equals(this.m_ScanSizeList))
                    {
                        return false;
                    }
                }

                if (null == this.m_FixedFormSizeList && null != obj.FixedFormSizeList ||
                    null != this.m_FixedFormSizeList && null == obj.FixedFormSizeList)
                {
                    return false;
                }
                else if (null != this.m_FixedFormSizeList && null != obj.FixedFormSizeList)
                {
                    if (!obj.FixedFormSizeList.Equals(this.m_FixedFormSizeList))
                    {
                        return false;
                    }
                }

                if (null == this.m_CustomSize && null != obj.CustomSize ||
                    null != this.m_CustomSize && null == obj.CustomSize)
                {
                    return false;
                }
                else if (null != this.m_CustomSize && null != obj.CustomSize)
                {
                    if (!obj.CustomSize.Equals(this.m_CustomSize))
                    {
                        return false;
                    }
                }

                if (null == this.m_PhotoSizeList && null != obj.PhotoSizeList ||
                    null != this.m_PhotoSizeList && null == obj.PhotoSizeList)
                {
                    return false;
                }
                else if (null != this.m_PhotoSizeList && null != obj.PhotoSizeList)
                {
                    if (!obj.PhotoSizeList.Equals(this.m_PhotoSizeList))
                    {
                        return false;
                    }
                }

                // Reached only when every one of the four parts matched under the rules above.
                return true;
            }

            return false;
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
