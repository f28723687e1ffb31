/*
 * Holds the settings of one selectable item list, whose entries come from one of five sources, and
 * writes them out as a List XML element. Plain properties wrap each field. The constructor sets
 * most strings to empty so that StaticItems.Split and the writer calls do not meet null. DumpAsXML
 * writes the common ID, Name and Type, then only the block for the current Type. It writes either
 * into a writer the caller passes or into a private writer whose text is then saved to a file.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.IO;
using TiBran_Framework;

namespace Norrator.Settings.CaptureModules
{
    public partial class ItemListSettings
    {
        #region Members
        int id;
        string name;
        string description;

        /// <summary>
        /// Starts at 0, which names no ListType member because the enum begins at 1; with 0,
        /// DumpAsXML writes Type as "0" and no source block.
        /// </summary>
        ListType type;

        /// <summary>
        /// Static entries kept as one string: each entry ends with &lt;/Item&gt;, and an entry may
        /// hold returned&lt;Item&gt;displayed, the format DumpAsXML parses.
        /// </summary>
        string staticItems;

        string sqlConnectionDSN;
        string sqlTable;
        string sqlDisplayed;
        string sqlReturned;

        string vbScriptCode;
        string vbScriptPath;

        string xmlFile;
        string xmlDisplayed;
        string xmlReturned;

        /// <summary>
        /// Backing field of ConnectorSettingString; its text is encoded only when written out, not
        /// when stored.
        /// </summary>
        string ConnectorSettingstring;
        Guid connectorGuid;
        #endregion

        #region Construction
        /// <summary>
        /// Every string except XmlReturned starts empty, and XmlReturned starts null; Id, Type and
        /// ConnectorGuid keep their defaults of 0, 0 and Guid.Empty.
        /// </summary>
        public ItemListSettings() { Description = Name = XmlDisplayed = XmlFile = VbScriptPath = VbScriptCode = SqlTable = SqlReturned = SqlDisplayed = SqlConnectionDSN = StaticItems = Description = string.Empty; XmlReturned = null; ConnectorSettingString = string.Empty; }
        #endregion

        #region Public Interface
        public int Id
        {
            get
            {

                return this.id;
            }
            set
            {
                this.id = value;
            }
        }
        public string Name
        {
            get
            {

                return this.name;
            }
            set
            {
                this.name = value;
            }
        }
        public string Description
        {
            get
            {

                return this.description;
            }
            set
            {
                this.description = value;
            }
        }
        
        /// <summary>
        /// Static is 1, so SQL through FrontConnector are 2 to 5; the member name, not the number,
        /// is what goes into the XML.
        /// </summary>
        public enum ListType { Static = 1, SQL, Script, XML, FrontConnector }

        public ListType Type
        {
            get
            {

                return this.type;
            }
            set
            {
                this.type = value;
            }
        }

        public string StaticItems
        {
            get
            {

                return this.staticItems;
            }
            set
            {
                this.staticItems = value;
            }
        }

        public string SqlConnectionDSN
        {
            get
            {

                return this.sqlConnectionDSN;
            }
            set
            {
                this.sqlConnectionDSN = value;
            }
        }
        public string SqlTable
        {
            get
            {

                return this.sqlTable;
            }
            set
            {
                this.sqlTable = value;
            }
        }
        public string SqlDisplayed
        {
            get
            {

                return this.sqlDisplayed;
            }
            set
            {
                this.sqlDisplayed = value;
            }
        }
        public string SqlReturned
        {
            get
            {

                return this.sqlReturned;
            }
            set
            {
                this.sqlReturned = value;
            }
        }

        public string VbScriptCode
        {
            get
            {

                return this.vbScriptCode;
            }
            set
            {
                this.vbScriptCode = value;
            }
        }
        public string VbScriptPath
        {
            get
            {

                return this.vbScriptPath;
            }
            set
            {
                this.vbScriptPath = value;
            }
        }

        public string XmlFile
        {
            get
            {

                return this.xmlFile;
            }
            set
            {
                this.xmlFile = value;
            }
        }
        public string XmlDisplayed
        {
            get
            {

                return this.xmlDisplayed;
            }
            set
            {
                this.xmlDisplayed = value;
            }
        }
        public string XmlReturned
        {
            get
            {

                return this.xmlReturned;
            }
            set
            {
                this.xmlReturned = value;
            }
        }
        public string ConnectorSettingString
        {
            get
            {
                return this.ConnectorSettingstring;
            }
            set
            {
                this.ConnectorSettingstring = value;
            }
        }
        public Guid ConnectorGuid
        {
            get
            {
                return this.connectorGuid;
            }
            set
            {
                this.connectorGuid = value;
            }
        }
        #endregion

        /// <summary>
        /// When xml is null, the method builds its own indented writer over a StringWriter and
        /// saves the text to filename at the end. When a writer is given, filename is ignored and
        /// the caller keeps ownership, so nothing is flushed or closed here.
        /// </summary>
        public void DumpAsXML(XmlWriter xml, string filename)
        {
            StringWriter sw = new StringWriter(); bool ownWriter = false;
            // Fragment conformance lets the writer emit a lone element with no XML declaration, so
            // several List fragments can be appended to one file.
            if(xml == null) { XmlWriterSettings settings = new XmlWriterSettings(); settings.NewLineOnAttributes = false; settings.Indent = true; settings.ConformanceLevel = ConformanceLevel.Fragment; xml = XmlWriter.Create(sw, settings); ownWriter = true; }
            xml.WriteStartElement("List");
            xml.WriteAttributeString("ID", this.Id.ToString());
            
            // Description is not among the values written.
            xml.WriteElementString("Name", this.Name);
            xml.WriteElementString("Type", this.Type.ToString());
            // Only the block for the current Type is written; fields of the other source types are
            // left out even when set.
            switch(this.Type)
            {
                case ListType.Static:
                    xml.WriteStartElement("static");
                    // Splitting on </Item> with empty entries removed turns
                    // "a<Item>b</Item>c</Item>" into "a<Item>b" and "c"; an empty StaticItems
                    // gives an empty static element.
                    List<string> cpy = new List<string>(StaticItems.Split(new string[]{"</Item>"}, StringSplitOptions.RemoveEmptyEntries));
                    foreach(string item in cpy)
                    {
                        // Both start as the whole piece, and that stays in effect when the inner
                        // split gives more than two parts.
                        string displayed = item, returned = item;
                        string[] displayedAndReturned = item.Split(new String[] { "<Item>" }, StringSplitOptions.RemoveEmptyEntries);
                        // One part covers both a bare value and a leading "<Item>x", since the
                        // empty entry before the separator is removed.
                        if(displayedAndReturned.Length == 1)
                        {
                            displayed = displayedAndReturned[0];
                            returned = displayedAndReturned[0];
                        }
                        else if(displayedAndReturned.Length == 2)
                        {
                            // With two parts the first is the returned value and the second the
                            // displayed one: "a<Item>b" gives returned a and displayed b, while
                            // "c" gives c for both.
                            displayed = displayedAndReturned[1];
                            returned = displayedAndReturned[0];
                        }
                        xml.WriteStartElement("Item");
                        xml.WriteAttributeString("displayed", displayed);
                        xml.WriteAttributeString("returned", returned);
                        xml.WriteEndElement();
                    }
                    xml.WriteEndElement();
                    break;
                case ListType.SQL:
                    xml.WriteStartElement("SQL");
                    xml.WriteElementString("ConnectionDSN", this.SqlConnectionDSN);
                    xml.WriteElementString("Table", this.SqlTable);
                    xml.WriteElementString("DisplayedField", this.SqlDisplayed);
                    xml.WriteElementString("ReturnedField", this.SqlReturned);
                    xml.WriteEndElement();
                    break;
                case ListType.FrontConnector:
                    xml.WriteStartElement("FrontConnector");
                    // The Guid is written in its default hyphenated text form.
                    xml.WriteElementString("ConnectorGuid", this.ConnectorGuid.ToString());
                    // The settings string goes through Base64.UnicodeStringToBase64, so the
                    // element holds encoded text rather than the raw settings.
                    xml.WriteElementString("ConnectorSettings", Base64.UnicodeStringToBase64(this.ConnectorSettingString));
                    xml.WriteEndElement();
                    break;
                case ListType.XML:
                    xml.WriteStartElement("XML");
                    xml.WriteElementString("XmlFile", this.XmlFile);
                    xml.WriteElementString("XmlDisplayedField", this.XmlDisplayed);
                    // XmlReturned may still hold the null set by the constructor.
                    xml.WriteElementString("XmlReturnedField", this.XmlReturned);
                    xml.WriteEndElement();
                    break;
                #region Script
                case ListType.Script:
                    xml.WriteStartElement("Script");
                    // Code and path are both written, whichever of them is actually filled in.
                    xml.WriteElementString("VbScriptCode", this.VbScriptCode);
                    xml.WriteElementString("VbScriptPath", this.VbScriptPath);
                    xml.WriteEndElement();
                    break;
                #endregion
            }
            // Closes the List element, so each call leaves the writer at the same depth it found
            // it.
            xml.WriteEndElement();
            // The writer is flushed and closed before sw is read, so the fragment is complete.
            // Output is UTF-16. When the file already exists, the new fragment is appended after a
            // line break. Otherwise the file is created holding only this fragment.
            if(ownWriter) { xml.Flush(); xml.Close(); sw.Flush(); if(File.Exists(filename)) File.AppendAllText(filename, "\r\n" + sw.ToString(), System.Text.Encoding.Unicode); else File.WriteAllText(filename, sw.ToString(), Encoding.Unicode); }
        }
    }
}
