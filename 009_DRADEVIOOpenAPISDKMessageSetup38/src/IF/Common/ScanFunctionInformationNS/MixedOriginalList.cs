/*
 * Stores mixed-original strings, serialized as repeated MixedOriginal elements. Clone gives the
 * copy its own array, and ArraySize gives the count as text.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
{
    public class MixedOriginalList
    {
        private string[] m_MixedOriginal;

        public MixedOriginalList()
        {
        }

        public MixedOriginalList Clone()
        {
            MixedOriginalList target = new MixedOriginalList();
            if (m_MixedOriginal != null)
            {
                target.MixedOriginal = new string[m_MixedOriginal.Length];
                for (int counter = 0; counter < m_MixedOriginal.Length; counter++)
                {
                    target.MixedOriginal[counter] = m_MixedOriginal[counter];
                }
            }
            return target;
        }

        public string ArraySize
        {
            get
            {
                // Null and empty arrays both report "0"; five entries report "5".
                if (m_MixedOriginal == null)
                {
                    return ("0");
                }
                return (m_MixedOriginal.Length.ToString());
            }
            // Writes are dropped so the count can never disagree with the array, while a setter
            // still exists for the XmlSerializer to use.
            set
            {
                //do nothing
            }
        }

        [XmlElement("MixedOriginal")]
        public string[] MixedOriginal
        {
            get
            {
                return m_MixedOriginal;
            }
            set
            {
                m_MixedOriginal = value;
            }
        }
    }
}
