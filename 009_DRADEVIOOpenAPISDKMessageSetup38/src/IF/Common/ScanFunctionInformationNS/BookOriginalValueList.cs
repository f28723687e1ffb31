/*
 * Holds the book original values, serialized as repeated Value elements, with a deep-copying Clone
 * and a text count in ArraySize.
 */
using System.Xml.Serialization;
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
{
	public class BookOriginalValueList
	{
        [XmlElement("Value")]
        public string[] Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        private string[] m_Value;

        public BookOriginalValueList()
        {
        }

        /// <summary>
        /// Null stays null in the copy; otherwise a new array of the same length receives each
        /// string in order.
        /// </summary>
        public BookOriginalValueList Clone()
        {
            BookOriginalValueList BookOriginalValueListData = new BookOriginalValueList();
            // Make a deep copy of [Value]
            if (this.m_Value != null)
            {
                BookOriginalValueListData.Value = new string[this.m_Value.Length];
                for (int i = 0; i < this.m_Value.Length; i++)
                {
                    BookOriginalValueListData.Value[i] = this.m_Value[i];
                }
            }
            return BookOriginalValueListData;
        }
		
        public string ArraySize
        {
            get
            {
                if (m_Value == null)
                {
                    return "0";
                }
                return m_Value.Length.ToString();
            }
            // Assigned values are discarded, so the count is always recomputed from m_Value, with
            // null giving "0".
            set {}
        }
	}
}
