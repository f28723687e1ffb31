/*
 * Holds the color mode strings, serialized as repeated ColorMode elements, and exposes their count
 * as ArraySize text.
 */
using System.Xml.Serialization;
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
{
	public class ColorModeList
	{
        [XmlElement("ColorMode")]
        public string[] ColorMode
        {
            get { return m_ColorMode; }
            set { m_ColorMode = value; }
        }
        private string[] m_ColorMode;

        public ColorModeList()
        {
        }

        public string ArraySize
        {
            get
            {
                // The guard keeps ArraySize from dereferencing a null array before any modes are
                // set.
                if (m_ColorMode == null)
                {
                    return "0";
                }
                return m_ColorMode.Length.ToString();
            }
            set {}
        }
	}
}
