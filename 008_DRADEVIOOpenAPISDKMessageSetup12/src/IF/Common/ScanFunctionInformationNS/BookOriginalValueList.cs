/*
 * Wraps a string array whose entries XmlSerializer writes as repeated Value elements, with
 * ArraySize reporting their count as text.
 */
using System.Xml.Serialization;
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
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
            // Empty setter: incoming ArraySize values are discarded, and the count follows the
            // array.
            set {}
        }
	}
}
