/*
 * Wraps a string array, serialized as repeated AdjustRotation elements, and reports its length as
 * the string ArraySize. Clone makes a new array and copies each string into it.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
{
    public class AdjustRotationList
    {
        private String[] m_AdjustRotation;
                    
        public AdjustRotationList()
        {
        }
        public AdjustRotationList Clone()
        {
            AdjustRotationList obj = new AdjustRotationList();
            if (this.m_AdjustRotation != null)
            {
                obj.AdjustRotation = new String[this.m_AdjustRotation.Length];
                for (int i1 = 0; i1 < this.m_AdjustRotation.Length; i1++)
                {
                    // The strings are copied by reference. Since strings are immutable, replacing
                    // a slot in one array leaves the other unchanged, and null slots are copied as
                    // null.
                    obj.AdjustRotation[i1] = this.m_AdjustRotation[i1];
                }
            }
            return obj;
        }
        public String ArraySize
        {
            set
            {
            }
            get
            {
                // A null array gives "0".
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
