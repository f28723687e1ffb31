/*
 * Holds an array of Selection entries, each serialized as a repeated Selection element, and
 * derives ArraySize from the array length.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetLanguageDataNS
{
    public class SelectionList
    {

        public SelectionList()
        {
            m_Selection = null;
        }

        /// <summary>
        /// ArraySize的存取子
        /// </summary>
        public string ArraySize
        {
            // Returns "0" when the array is null and its length otherwise, so an empty array and a
            // null one both read "0", and two entries read "2".
            get
            {
                if (null == m_Selection)
                {
                    return "0";
                }
                else
                {
                    return m_Selection.Length.ToString();
                }
            }
            // Discards the value, so an assigned or deserialized ArraySize never changes the
            // count.
            set
            {
            }
        }

        /// <summary> 
        /// Selection 
        /// </summary>
        private Selection[] m_Selection;

        /// <summary> 
        /// Selection的存取子
        /// </summary>
        [XmlElement("Selection")]
        public Selection[] Selection
        {
            set { m_Selection = value; }
            get { return m_Selection; }
        }
    }
}
