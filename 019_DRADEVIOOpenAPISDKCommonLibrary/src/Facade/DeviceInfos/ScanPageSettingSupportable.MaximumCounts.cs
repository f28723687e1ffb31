using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// Represents the page setting of scan function of MFP.
    /// </summary>
    public class ScanPageSettingSupportable
    {
        private List<int> m_MaximumPageCount;
        private List<int> m_MaximumSetCount;

        /// <summary>
        /// Both lists start empty, never null; an empty list means no values have been reported.
        /// </summary>
        public ScanPageSettingSupportable()
        {
            m_MaximumPageCount = new List<int>();
            m_MaximumSetCount = new List<int>();
        }
        /// <summary>
        /// represents the maximum page count of scan 
        /// </summary>
        public List<int> MaximumPageCount
        {
            get { return m_MaximumPageCount; }
            set { m_MaximumPageCount = value; }
        }
        /// <summary>
        /// Represents the maximum set count of scan list.
        /// </summary>
        public List<int> MaximumSetCount
        {
            get { return m_MaximumSetCount; }
            set { m_MaximumSetCount = value; }
        }
    }
}
