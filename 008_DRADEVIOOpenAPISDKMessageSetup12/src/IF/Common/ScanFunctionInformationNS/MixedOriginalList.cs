/*
 * Holds mixed-original options as a string array and exposes their count as a string for
 * serialization.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
{
    public class MixedOriginalList
    {
        private string[] m_MixedOriginal;

        public MixedOriginalList()
        {
        }

        public string ArraySize
        {
            get
            {
                // Both a null array and an empty array yield "0".
                if (m_MixedOriginal == null)
                {
                    return ("0");
                }
                return (m_MixedOriginal.Length.ToString());
            }
            // Any value written here is discarded, so ArraySize always reflects the current array.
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
