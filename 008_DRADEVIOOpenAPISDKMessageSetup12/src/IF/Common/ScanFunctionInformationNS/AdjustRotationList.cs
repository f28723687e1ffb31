/*
 * Wraps a string array of rotation settings and reports its length as text. The array starts null,
 * so ArraySize yields "0" until values are assigned. XmlElement writes each value as a repeated
 * AdjustRotation element.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
{
    public class AdjustRotationList
    {
        private String[] m_AdjustRotation;
                    
        public AdjustRotationList()
        {
        }
        public String ArraySize
        {
            // Assigned values are dropped, and the count is always recomputed from the array.
            set
            {
            }
            get
            {
                if (m_AdjustRotation == null)
                {
                    return "0";
                }
                return m_AdjustRotation.Length.ToString();
            }
        }
        [XmlElement("AdjustRotation")]
        public String[] AdjustRotation
        {
            set
            {
                m_AdjustRotation = value;
            }
            get
            {
                return m_AdjustRotation;
            }
        }
    }
}
