/*
 * Wraps a string array of PhotoType values; Clone copies the array element by element into a new
 * one, and ArraySize reports its length as a string.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
{
    public class PhotoTypeList
    {
        private string[] m_PhotoType;

        public PhotoTypeList()
        {
        }

        public PhotoTypeList Clone()
        {
            PhotoTypeList target = new PhotoTypeList();
            if (m_PhotoType != null)
            {
                target.PhotoType = new string[m_PhotoType.Length];
                for (int counter = 0; counter < m_PhotoType.Length; counter++)
                {
                    target.PhotoType[counter] = m_PhotoType[counter];
                }
            }
            return target;
        }

        public string ArraySize
        {
            get
            {
                if (m_PhotoType == null)
                {
                    return ("0");
                }
                return (m_PhotoType.Length.ToString());
            }
            set
            {
                //do nothing
            }
        }

        /// <summary>
        /// XmlElement on an array makes XmlSerializer write each entry as its own PhotoType element
        /// directly under the parent, with no wrapping element, and read repeated ones back into
        /// the array.
        /// </summary>
        [XmlElement("PhotoType")]
        public string[] PhotoType
        {
            get
            {
                return m_PhotoType;
            }
            set
            {
                m_PhotoType = value;
            }
        }
    }
}
