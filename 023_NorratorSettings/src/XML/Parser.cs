/*
 * Reads XML files through XPathDocument. ParseItemList turns two XPath selections into key/value
 * pairs, and ListNodes collects the distinct element names of a file.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.XPath;

namespace Norrator.Settings.XML
{
    public class Parser
    {
        /// <summary>
        /// Pairs the nodes selected by xpathDisplayed with those selected by xpathReturned by
        /// position. In each KeyValuePair the key is the returned text and the value is the
        /// displayed text.
        /// </summary>
        public bool ParseItemList(ref List<KeyValuePair<string, string>> variables, string filename, string xpathDisplayed, string xpathReturned, out List<KeyValuePair<string, string>> listItems)
        {
            XPathNodeIterator it = null;
            XPathNodeIterator it2;
            string valueFinal;

            bool errorOccured = false;
            listItems = new List<KeyValuePair<string,string>>();
            
            var doc = LoadDocument(filename);
            var nav = doc.CreateNavigator();

            var itFinal = nav.Select(xpathDisplayed);
            it = itFinal;
            var it2Final = nav.Select(xpathReturned);
            it2 = it2Final;
           
            while (it.MoveNext())
            {
                valueFinal = string.Empty;
                string itFinalValue = string.Empty;

                if (it.Current != null)
                    valueFinal = itFinalValue = it.Current.Value;

                if (it2 != null)
                {
                    // When the returned selection runs out, the key falls back to the displayed
                    // text. For example, three displayed nodes and two returned nodes give a third
                    // pair whose key equals its value.
                    if (it2.MoveNext() && it2.Current != null)
                        itFinalValue = it2.Current.Value;
                }

                // Empty displayed values are skipped only after the returned iterator has
                // advanced, so later pairs stay aligned by position.
                if (!string.IsNullOrEmpty(valueFinal))
                {
                    listItems.Add(new KeyValuePair<string, string>(itFinalValue, valueFinal));
                }
            }
            return errorOccured;
        }

        public SortedList ListNodes(string filename)
        {
            var sortedList = new SortedList();
            var doc = LoadDocument(filename);
            var nav = doc.CreateNavigator();

            // Every element is visited, and the SortedList keeps one "/name" entry per distinct
            // name, ordered by key.
            var it = nav.SelectDescendants(XPathNodeType.Element, false);

            while (it.MoveNext())
            {
                if (!sortedList.ContainsKey("/" + it.Current.Name))
                {
                    sortedList.Add("/" + it.Current.Name, "/" + it.Current.Name);
                }
            }

            return sortedList;
        }

        private static XPathDocument LoadDocument(string filename)
        {
            // DTDs are skipped and no XmlResolver is set, so no external resources are fetched.
            // The reader can be disposed right away because XPathDocument loads the whole file
            // into memory.
            var readerSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
            using (var reader = XmlReader.Create(filename, readerSettings))
            {
                return new XPathDocument(reader);
            }
        }
    }
}
