/*
 * Groups the center erase options: a list of allowed values and the erase amount range. Clone
 * walks down the tree, calling CenterEraseList.Clone and CenterEraseAmount.Clone, so the copy
 * shares no mutable objects with the original.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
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
            m_CenterEraseList = null;
            m_EraseAmount = null;
        }
        /// <summary>
        /// Each child is cloned only when present; a null child stays null in the copy, matching
        /// the constructor's defaults.
        /// </summary>
        public CenterErase Clone()
        {
            CenterErase obj = new CenterErase();
            //Center erase list
            if (this.m_CenterEraseList != null)
            {
                obj.CenterEraseList = this.m_CenterEraseList.Clone();
            }
            //Erase amount
            if (this.m_EraseAmount != null)
            {
                obj.EraseAmount = this.m_EraseAmount.Clone();
            }
            return obj;
        }
        /// <summary>
        /// Stores the reference as given, so two objects assigned the same list instance see each
        /// other's edits unless Clone is used.
        /// </summary>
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
