/*
 * Groups two optional parts of the center erase information: a CenterEraseList of values and a
 * CenterEraseAmount holding a setting range. Both start null and are filled only through their
 * setters.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
{
    public class CenterErase
    {
        /// <summary>
        /// Center erase list
        /// </summary>
        private CenterEraseList m_CenterEraseList;
        /// <summary>
        /// Erase amount
        /// </summary>
        private CenterEraseAmount m_EraseAmount;
                    
        public CenterErase()
        {
            // Null means the part is absent, and XmlSerializer omits null members by default when
            // writing.
            m_CenterEraseList = null;
            m_EraseAmount = null;
        }
        public CenterEraseList CenterEraseList
        {
            set
            {
                m_CenterEraseList = value;
            }
            get
            {
                return m_CenterEraseList;
            }
        }
        /// <summary>
        /// Serialized under the property name EraseAmount, not the type name.
        /// </summary>
        public CenterEraseAmount EraseAmount
        {
            set
            {
                m_EraseAmount = value;
            }
            get
            {
                return m_EraseAmount;
            }
        }
    }
}
