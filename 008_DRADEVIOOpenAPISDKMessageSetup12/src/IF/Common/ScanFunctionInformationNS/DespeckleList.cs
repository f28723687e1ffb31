/*
 * Holds the despeckle option strings. XmlSerializer writes them as repeated Despeckle elements,
 * and ArraySize reports how many there are.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
{
    public class DespeckleList
    {
        private string[] m_Despeckle;

        public DespeckleList()
        {
        }

        public string ArraySize
        {
            get
            {
                if (m_Despeckle == null)
                {
                    return ("0");
                }
                // For two entries this returns "2".
                return (m_Despeckle.Length.ToString());
            }
            set
            {
                //do nothing
            }
        }

        [XmlElement("Despeckle")]
        public string[] Despeckle
        {
            get
            {
                return m_Despeckle;
            }
            set
            {
                // The array is kept by reference, so later edits to it change ArraySize too.
                m_Despeckle = value;
            }
        }
    }
}
