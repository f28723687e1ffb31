namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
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
