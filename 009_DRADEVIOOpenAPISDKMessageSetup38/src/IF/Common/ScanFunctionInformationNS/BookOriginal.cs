namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>Book Original.</summary>
    public class BookOriginal
    {
        /// <summary>Value of book original.</summary>
        private BookOriginalValueList m_BookOriginalValueList;

        /// <summary>The method of the output.</summary>
        private BookOriginalOutputMethodList m_OutputMethodList;

        /// <summary>Opening method.</summary>
        private OpeningMethodList m_OpeningMethodList;

        /// <summary>Frame erase setting.</summary>
        private FrameEraseSetting m_FrameEraseSetting;

        /// <summary>Sets an area to be erased at the center.</summary>
        private CenterErase m_CenterErase;

        /// <summary>Initializes a new instance of the BookOriginal class.</summary>
        public BookOriginal()
        {
            m_BookOriginalValueList = null;
            m_OutputMethodList = null;
            m_OpeningMethodList = null;
            m_FrameEraseSetting = null;
            m_CenterErase = null;
        }

        /// <summary>Clone function of BookOriginal class.</summary>
        ///
        /// <returns>Self class.</returns>
        public BookOriginal Clone()
        {
            // Each part is cloned only when present, so the copy shares no objects with this one
            // and absent parts stay null.
            BookOriginal obj = new BookOriginal();

            if (null != m_BookOriginalValueList)
            {
                // A shallow assignment here would let changes to the copy's list alter this object
                // as well.
                obj.BookOriginalValueList = m_BookOriginalValueList.Clone();
            }

            if (null != m_OutputMethodList)
            {
                obj.OutputMethodList = m_OutputMethodList.Clone();
            }

            if (null != m_OpeningMethodList)
            {
                obj.OpeningMethodList = m_OpeningMethodList.Clone();
            }

            if (null != m_FrameEraseSetting)
            {
                obj.FrameEraseSetting = m_FrameEraseSetting.Clone();
            }

            if (null != m_CenterErase)
            {
                obj.CenterErase = m_CenterErase.Clone();
            }

            return obj;
        }

        /// <summary>Gets or sets the book original value list.</summary>
        ///
        /// <value>The book original value list.</value>
        public BookOriginalValueList BookOriginalValueList
        {
            get { return m_BookOriginalValueList; }
            set { m_BookOriginalValueList = value; }
        }

        /// <summary>Gets or sets the method of the output list.</summary>
        ///
        /// <value>The method of the output list.</value>
        public BookOriginalOutputMethodList OutputMethodList
        {
            get { return m_OutputMethodList; }
            set { m_OutputMethodList = value; }
        }

        /// <summary>Gets or sets the opening method list.</summary>
        ///
        /// <value>The opening method list.</value>
        public OpeningMethodList OpeningMethodList
        {
            get { return m_OpeningMethodList; }
            set { m_OpeningMethodList = value; }
        }

        /// <summary>Gets or sets the frame erase setting.</summary>
        ///
        /// <value>The frame erase setting.</value>
        public FrameEraseSetting FrameEraseSetting
        {
            get { return m_FrameEraseSetting; }
            set { m_FrameEraseSetting = value; }
        }

        /// <summary>Gets or sets the center erase.</summary>
        ///
        /// <value>The center erase.</value>
        public CenterErase CenterErase
        {
            get { return m_CenterErase; }
            set { m_CenterErase = value; }
        }
    }
}
