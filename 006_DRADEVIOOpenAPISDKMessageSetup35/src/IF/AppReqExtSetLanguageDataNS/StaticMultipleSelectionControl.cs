/*
 * Holds an optional SelectionList for a multiple-selection control and supports deep copying and
 * value comparison of it. Clone delegates to SelectionList.Clone, so the copy gets its own list
 * rather than the source's. Equals delegates to SelectionList.Equals once both sides are known to
 * hold a list.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ControlNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetLanguageDataNS
{
    public class StaticMultipleSelectionControl
    {
        private SelectionList m_SelectionList;

        public StaticMultipleSelectionControl()
        {
            m_SelectionList = null;
        }
        //++++++++++++++++++++ V4.11 Func.M.P.1 Start
        /// <summary>
        /// StaticMultipleSelectionControlのディープコピーを行います。
        /// </summary>
        /// <returns>コピーされた情報。</returns>
        public StaticMultipleSelectionControl Clone()
        {
            StaticMultipleSelectionControl my = new StaticMultipleSelectionControl();
            // Calling Clone only on a non-null list keeps a missing list null in the copy and
            // avoids a NullReferenceException.
            if (m_SelectionList != null)
            {
                my.SelectionList = m_SelectionList.Clone();
            }
            return my; 
        }

        /// <summary>
        /// StaticMultipleSelectionControlのイコール比較を行います。
        /// </summary>
        /// <param name="obj">比較されるStaticMultipleSelectionControl。</param>
        /// <returns>等しいときTrue。そうでなければFalse。</returns>
        public bool Equals(StaticMultipleSelectionControl obj)
        {
            if (obj != null)
            {
                // A list on one side only is a mismatch. Two null lists fall through to the final
                // return true. When both are set, the argument's list is the receiver of the inner
                // Equals call.
                if(this.m_SelectionList == null && obj.SelectionList != null || this.m_SelectionList != null && obj.SelectionList == null)
                {
                    return false;
                }
                if (this.m_SelectionList != null && obj.SelectionList != null)
                {
                    if (obj.SelectionList.Equals(this.m_SelectionList) == false)
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }
        //-------------------- V4.11 Func.M.P.1 End

        public SelectionList SelectionList
        {
            get { return m_SelectionList; }
            set { m_SelectionList = value; }
        }
    }
}
