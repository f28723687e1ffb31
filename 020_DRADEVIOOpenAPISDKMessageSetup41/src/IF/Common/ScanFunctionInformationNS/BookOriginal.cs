namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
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
            // All five parts start absent, and Clone and Equals keep absent distinct from present.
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

        /// <summary>Equals function of BookOriginal class.</summary>
        ///
        /// <param name="obj">The data to compare.</param>
        ///
        /// <returns>true if the values of the two items are equal, fals otherwisee.</returns>
        public bool Equals(BookOriginal obj)
        {
            if (obj != null)
            {
                // All five parts use the same rule: both absent counts as equal, one absent counts
                // as different, both present defers to the part's own Equals.
                if (null == this.m_BookOriginalValueList && null != obj.BookOriginalValueList ||
                    null != this.m_BookOriginalValueList && null == obj.BookOriginalValueList)
                {
                    return false;
                }
                else if (null != this.m_BookOriginalValueList && null != obj.BookOriginalValueList)
                {
                    // Deep equality depends on each part type comparing by value in its own
                    // Equals.
                    if (!obj.BookOriginalValueList.Equals(this.m_BookOriginalValueList))
                    {
                        return false;
                    }
                }

                if (null == this.m_OutputMethodList && null != obj.OutputMethodList ||
                    null != this.m_OutputMethodList && null == obj.OutputMethodList)
                {
                    return false;
                }
                else if (null != this.m_OutputMethodList && null != obj.OutputMethodList)
                {
                    if (!obj.OutputMethodList.Equals(this.m_OutputMethodList))
                    {
                        return false;
                    }
                }

                if (null == this.m_OpeningMethodList && null != obj.OpeningMethodList ||
                    null != this.m_OpeningMethodList && null == obj.OpeningMethodList)
                {
                    return false;
                }
                else if (null != this.m_OpeningMethodList && null != obj.OpeningMethodList)
                {
                    if (!obj.OpeningMethodList.Equals(this.m_OpeningMethodList))
                    {
                        return false;
                    }
                }

                // The frame erase and center erase settings are compared through their own Equals,
                // so any range strings inside them compare as text.
                if (null == this.m_FrameEraseSetting && null != obj.FrameEraseSetting ||
                    null != this.m_FrameEraseSetting && null == obj.FrameEraseSetting)
                {
                    return false;
                }
                else if (null != this.m_FrameEraseSetting && null != obj.FrameEraseSetting)
                {
                    if (!obj.FrameEraseSetting.Equals(this.m_FrameEraseSetting))
                    {
                        return false;
                    }
                }

                if (null == this.m_CenterErase && null != obj.CenterErase ||
                    null != this.m_CenterErase && null == obj.CenterErase)
                {
                    return false;
                }
                else if (null != this.m_CenterErase && null != obj.CenterErase)
                {
                    if (!obj.CenterErase.Equals(this.m_CenterErase))
                    {
                        return false;
                    }
                }

                // Reached only when all five parts matched.
                return true;
            }

            return false;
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
