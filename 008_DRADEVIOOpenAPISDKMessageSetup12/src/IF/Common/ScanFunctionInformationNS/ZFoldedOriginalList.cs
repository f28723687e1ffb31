/*
 * Holds Z-folded original mode strings, serialized as repeated ZFoldedOriginal elements, with
 * ArraySize derived from the array's length (null gives "0").
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
{
    public class ZFoldedOriginalList
    {
        private string[] m_ZFoldedOriginal;

        public ZFoldedOriginalList()
        {
        }

        public string ArraySize
        {
            get
            {
                if (m_ZFoldedOriginal == null)
                {
                    return ("0");
                }
                return (m_ZFoldedOriginal.Length.ToString());
            }
            set
            {
                //do nothing
            }
        }

        [XmlElement("ZFoldedOriginal")]
        public string[] ZFoldedOriginal
        {
            get
            {
                return m_ZFoldedOriginal;
            }
            set
            {
                // Stores the caller's array reference itself, so later edits to that array change
                // both the serialized items and ArraySize.
                m_ZFoldedOriginal = value;
            }
        }
    }
}
