/*
 * Holds a device contents listing (a version, a free-space figure and an array of file entries)
 * and converts it to and from XML through the base class. XmlDeserialize first runs the device's
 * response text through ChangeXMLTagName, which renames its lower-case tags to these property
 * names and wraps the file entries in a ContentsPropertyList element, while serialization goes to
 * the base unchanged.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.DeviceContentsLibrary
{
    /// <summary>
    /// Class for xml schema.
    /// </summary>
    public class ContentsList : DataModelsBase
    {
        #region Const declarations
        // prefix and suffix of start & end tags
        private const string XMLVERSIONANDENCODINGTAG = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
        #endregion Const declarations

        private string m_version;
        private uint m_freeSpace;
        private ContentsProperty[] m_resourcePropertyList;
        #region Properties

       
        /// <summary>
        /// Version
        /// </summary>
        public string Version
        {
            get
            {
                return m_version;
            }
            set
            {
                m_version = value;
            }
        }

        /// <summary>
        /// FreeSpace
        /// </summary>
        public uint FreeSpace
        {
            get
            {
                return m_freeSpace;
            }
            set
            {
                m_freeSpace = value;
            }
        }

        /// <summary>
        /// resourcePropertyList
        /// </summary>
        public ContentsProperty[] ContentsPropertyList
        {
            get
            {
                return m_resourcePropertyList;
            }
            set
            {
                m_resourcePropertyList = value;
            }
        }
        #endregion Properties

        /// <summary>
        /// Serialize instance to xml
        /// </summary>
        /// <returns>xml string</returns>
        public string XmlSerialize()
        {
            try
            {
                return base.XmlSerialize();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deserialize xml to instance
        /// </summary>
        /// <param name="s">xml string</param>
        /// <returns>Instance of ContentsList</returns>
        public ContentsList XmlDeserialize(string s)
        {
            try
            {
                // Renaming runs before the base call so the text it receives uses ContentsList,
                // Version, FreeSpace and the other property names instead of the device's own
                // tags.
                s = ChangeXMLTagName(s);
                return (ContentsList)base.XmlDeserialize(s);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ChangeXMLTagName
        /// change an XML tag to fit in with a schema of SDK.
        /// </summary>
        /// <param name="s">s</param>
        /// <returns>new xml string</returns>
        private string ChangeXMLTagName(string s)
        {
            try
            {
                s = s.Replace("<response>","<ContentsList>");

                s = s.Replace("version>", "Version>");

                s = s.Replace("<freespace>", "<FreeSpace>");

                // Closing freespace also opens the ContentsPropertyList wrapper that the
                // </response> rewrite closes, so the file entries must come between them; a
                // response without </freespace> gets an unmatched closing tag and LoadXml throws.
                s = s.Replace("</freespace>", "</FreeSpace><ContentsPropertyList>");
                 
                s = s.Replace("file>", "ContentsProperty>");

                s = s.Replace("name>", "Name>");

                s = s.Replace("size>", "Size>");

                s = s.Replace("modified>", "ModifiedDate>");

                s = s.Replace("</response>", "</ContentsPropertyList></ContentsList>");

                System.Xml.XmlDocument inputDoc = new System.Xml.XmlDocument();
                inputDoc.XmlResolver = null;
                // Loading checks that the rewritten text is well-formed, throwing XmlException
                // otherwise, and InnerXml returns the reparsed markup; with XmlResolver null the
                // load fetches no external resources.
                inputDoc.LoadXml(s);

                return inputDoc.InnerXml;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }   
}
