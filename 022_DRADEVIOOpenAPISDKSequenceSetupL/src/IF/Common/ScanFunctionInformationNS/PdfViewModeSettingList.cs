/*
 * Holds two optional children, an EnableList and a PdfViewModeList, as object references rather
 * than as an array of its own, so it has no Add, RemoveAt or ArraySize. Both start null. Clone
 * fills each set child with that child's Clone result, and Equals compares EnableList and then
 * PdfViewModeList, returning false at the first slot where only one side is set or the child's
 * Equals reports a difference.
 */
using System;
using System.Xml.Serialization;
using CommonLibModule = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    public class PdfViewModeSettingList
    {
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.EnableList m_EnableList;
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PdfViewModeList m_PdfViewModeList;

        /// <summary>
        /// Constructor
        /// </summary>
        public PdfViewModeSettingList()
        {
            // Null is the unset state for both children; Clone keeps it and Equals only matches it
            // with another null.
            m_EnableList = null;
            m_PdfViewModeList = null;
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>PdfViewModeSettingList instance</returns>
        public PdfViewModeSettingList Clone()
        {
            PdfViewModeSettingList tmpObj = new PdfViewModeSettingList();
            // Each child is tested before Clone is called on it, since calling Clone on a null
            // child would throw.
            if (m_EnableList != null)
            {
                tmpObj.EnableList = this.m_EnableList.Clone();
            }
            if (m_PdfViewModeList != null)
            {
                tmpObj.PdfViewModeList = this.m_PdfViewModeList.Clone();
            }
            return tmpObj;
        }

        /// <summary>
        /// Value comparison method.
        /// </summary>
        /// <param name="obj">Target PdfViewModeSettingList instance</param>
        /// <returns>Matched : true, Not matched : false</returns>
        public bool Equals(PdfViewModeSettingList obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (obj != null)
            {
                // For example, EnableList set here but null in obj returns false at once, without
                // looking at PdfViewModeList.
                if ((this.m_EnableList == null && obj.EnableList != null)
                    || (this.m_EnableList != null && obj.EnableList == null))
                {
                    return false;
                }
                if (this.m_EnableList != null && obj.EnableList != null)
                {
                    if (!obj.EnableList.Equals(this.m_EnableList))
                    {
                        return false;
                    }
                }

                if ((this.m_PdfViewModeList == null && obj.PdfViewModeList != null)
                    || (this.m_PdfViewModeList != null && obj.PdfViewModeList == null))
                {
                    return false;
                }
                if (this.m_PdfViewModeList != null && obj.PdfViewModeList != null)
                {
                    if (!obj.PdfViewModeList.Equals(this.m_PdfViewModeList))
                    {
                        return false;
                    }
                }
            }
            // True when both slots are null on both sides or both children report equal.
            return true;
        }

        //EnableList
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.EnableList EnableList
        {
            get
            {
                return m_EnableList;
            }
            set
            {
                // The setters keep the given reference, so an assigned list stays shared with the
                // caller.
                m_EnableList = value;
            }
        }
        //PdfViewModeList
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PdfViewModeList PdfViewModeList
        {
            get
            {
                return m_PdfViewModeList;
            }
            set
            {
                m_PdfViewModeList = value;
            }
        }
    }
}
