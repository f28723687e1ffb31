using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Facade class for DocumentSize
    /// </summary>
    public class DocumentSize : IComparable
    {
        /// <summary>
        /// DocumentSize setting
        /// </summary>
        private PaperSizeType m_PaperSize;

        ///<summary>
        ///Default Constructor
        ///</summary>
        public DocumentSize()
        {
            m_PaperSize = PaperSizeType.A4;
        }

        /// <summary>
        /// Converts current instance to a DocumentSize.
        /// </summary>
        /// <returns>A new DocumentSize instance to store information of current instance.</returns>
        public DocumentSize ToDocumentSize()
        {
            DocumentSize target = new DocumentSize();
            target.PaperSize = PaperSize;
            return target;
        }

        /// <summary>
        /// Implements for IComparable.
        /// </summary>
        /// <param name="obj">A source Object</param>
        /// <returns>Compare result.</returns>
        public int CompareTo(object obj)
        {
            if (obj.GetType() == GetType())
            {
                DocumentSize target = (DocumentSize)obj;
                return this.m_PaperSize.CompareTo(target.m_PaperSize);
            }else
            {
                throw new ArgumentException("object is not a DocumentSizeSetting");
            }
        }

        /// <summary>
        /// Paper size
        /// </summary>
        public PaperSizeType PaperSize
        {
            set
            {
                this.m_PaperSize = value;
            }
            get
            {
                return this.m_PaperSize;
            }
        }
    }
}
