/*
 * Describes page-handling support for scanning: page batch and page division flags, plus a list of
 * page-separation options. A new instance reports both flags false and holds an empty list that is
 * not null.
 */
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// プリントサービスが持つページの情報を格納するクラス
    /// </summary>
    public class ScanPageSettingSupportable
    {
        #region Member
        private bool m_PageBatch;
        private bool m_PageDivision;
        private List<ScanPageSeparationSupportable> m_PageSeparation;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public ScanPageSettingSupportable()
        {
            m_PageBatch = false;
            
            m_PageDivision = false;
            
            // The list is created here and exposed directly, so callers add separation entries to
            // it in place. Assigning PageSeparation replaces the whole list.
            m_PageSeparation = new List<ScanPageSeparationSupportable>();
        }
        #endregion

        #region Method
        public bool PageBatch
        {
            set { m_PageBatch = value; }
            get { return m_PageBatch; }
        }
        public bool PageDivision
        {
            set { m_PageDivision = value; }
            get { return m_PageDivision; }
        }
        public List<ScanPageSeparationSupportable> PageSeparation
        {
            set { m_PageSeparation = value; }
            get { return m_PageSeparation; }
        }
        #endregion
    }
}
