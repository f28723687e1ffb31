/*
 * Holds the Despeckle strings as a bare array written as repeated Despeckle XML elements. It also
 * gives a string count and a Clone that copies into a new array.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
{
    public class DespeckleList
    {
        private string[] m_Despeckle;

        public DespeckleList()
        {
        }

        public DespeckleList Clone()
        {
            DespeckleList target = new DespeckleList();
            if (m_Despeckle != null)
            {
                target.Despeckle = new string[m_Despeckle.Length];
                for (int counter = 0; counter < m_Despeckle.Length; counter++)
                {
                    target.Despeckle[counter] = m_Despeckle[counter];
                }
            }
            return target;
        }

        /// <summary>
        /// Reports the element count as text: a null array gives "0", and three entries give "3".
        /// Because XmlSerializer writes only public read-write properties, the empty setter lets
        /// this count be written out while any value read back is discarded.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_Despeckle == null)
                {
                    return ("0");
                }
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
                m_Despeckle = value;
            }
        }
    }
}
