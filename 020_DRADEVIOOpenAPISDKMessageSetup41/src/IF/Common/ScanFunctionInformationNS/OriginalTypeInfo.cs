namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>Original Type Information.</summary>
    public class OriginalTypeInfo
    {
        /// <summary>Original type.</summary>
        private OriginalTypeList m_OriginalTypeList;

        /// <summary>Photo original type.</summary>
        private PhotoTypeList m_PhotoTypeList;

        /// <summary>Initializes a new instance of the OriginalTypeInfo class.</summary>
        public OriginalTypeInfo()
        {
            // Both lists start absent, and Clone and Equals treat an absent list as a distinct
            // state from a present one.
            m_OriginalTypeList = null;
            m_PhotoTypeList = null;
        }

        /// <summary>Clone function of OriginalTypeInfo class.</summary>
        ///
        /// <returns>Self class.</returns>
        public OriginalTypeInfo Clone()
        {
            // Lists are cloned only when present, so the copy never shares list objects with this
            // one.
            OriginalTypeInfo obj = new OriginalTypeInfo();

            if (null != m_OriginalTypeList)
            {
                obj.OriginalTypeList = m_OriginalTypeList.Clone();
            }

            if (null != m_PhotoTypeList)
            {
                obj.PhotoTypeList = m_PhotoTypeList.Clone();
            }

            return obj;
        }

        /// <summary>Equals function of OriginalTypeInfo class.</summary>
        ///
        /// <param name="obj">The data to compare.</param>
        ///
        /// <returns>true if the values of the two items are equal, fals otherwisee.</returns>
        public bool Equals(OriginalTypeInfo obj)
        {
            if (obj != null)
            {
                // Both absent counts as equal and one absent counts as different; when both are
                // present, the list's own Equals decides.
                if (null == this.m_OriginalTypeList && null != obj.OriginalTypeList ||
                    null != this.m_OriginalTypeList && null == obj.OriginalTypeList)
                {
                    return false;
                }
                else if (null != this.m_OriginalTypeList && null != obj.OriginalTypeList)
                {
                    if (!obj.OriginalTypeList.Equals(this.m_OriginalTypeList))
                    {
                        return false;
                    }
                }

                if (null == this.m_PhotoTypeList && null != obj.PhotoTypeList ||
                    null != this.m_PhotoTypeList && null == obj.PhotoTypeList)
                {
                    return false;
                }
                else if (null != this.m_PhotoTypeList && null != obj.PhotoTypeList)
                {
                    if (!obj.PhotoTypeList.Equals(this.m_PhotoTypeList))
                    {
                        return false;
                    }
                }

                // Reached only when both the original type list and the photo type list matched.
                return true;
            }

            return false;
        }

        /// <summary>Gets or sets the original type list.</summary>
        ///
        /// <value>The original type list.</value>
        public OriginalTypeList OriginalTypeList
        {
            get { return m_OriginalTypeList; }
            set { m_OriginalTypeList = value; }
        }

        /// <summary>Gets or sets the photo type list.</summary>
        ///
        /// <value>The photo type list.</value>
        public PhotoTypeList PhotoTypeList
        {
            get { return m_PhotoTypeList; }
            set { m_PhotoTypeList = value; }
        }
    }
}
