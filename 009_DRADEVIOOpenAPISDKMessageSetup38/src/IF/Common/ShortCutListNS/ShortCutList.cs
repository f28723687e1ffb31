/*
 * Wraps an array of ShortCut elements for XML serialization and reports its length as the string
 * ArraySize.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ShortCutListNS
{
    public class ShortCutList
    {

        //Member variables
        private ShortCut[] m_ShortCut;

        /// <summary>
        /// Member initialization
        /// </summary>
        public ShortCutList()
        {
            m_ShortCut = null;
        }

        //Accessor
        public string ArraySize
        {
            // Null counts as "0", and the empty setter drops assigned values so the size always
            // follows the array.
            get { if (m_ShortCut == null) { return "0"; } return m_ShortCut.Length.ToString(); }
            set { }
        }
        [XmlElement("ShortCut")]
        public ShortCut[] ShortCut
        {
            get { return m_ShortCut; }
            set { m_ShortCut = value; }
        }
    }
}
