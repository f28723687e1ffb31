/*
 * Bundles four optional size descriptions (a scan size list, a fixed form size list, a custom size
 * and a photo size list) into one object with deep copy and value comparison. All four start as
 * null. Clone and Equals go through them in the same order, leaving each member's work to its own
 * Clone or Equals. A missing member stays null in copies and matches only another missing member.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ScanFunctionInformationNS
{
    public class ScanSizeInfo
    {
        #region private member
        /// <summary>
        /// Any of these four may be null, and both Clone and Equals check for that before using
        /// them.
        /// </summary>
        private ScanSizeList m_ScanSizeList;
        private FixedFormSizeList m_FixedFormSizeList;
        private CustomSize m_CustomSize;
        private PhotoSizeList m_PhotoSizeList;
        #endregion
        #region constructor
        /// <summary>
        /// 初始化ScanSizeInfo
        /// </summary>
        public ScanSizeInfo()
        {
            m_ScanSizeList = null;
            m_FixedFormSizeList = null;
            m_CustomSize = null;
            m_PhotoSizeList = null;
        }
        #endregion
        #region public method
        /// <summary>
        /// 复制ScanSizeInfo
        /// </summary>
        /// <returns>ScanSizeInfo类型</returns>
        public ScanSizeInfo Clone()
        {
            ScanSizeInfo theObj = new ScanSizeInfo();
            // Each present member is copied through its own Clone, so the copy and the original
            // share no member objects.
            if(m_ScanSizeList != null){ theObj.ScanSizeList = m_ScanSizeList.Clone(); }
            if(m_FixedFormSizeList != null){ theObj.FixedFormSizeList = m_FixedFormSizeList.Clone(); }
            if(m_CustomSize != null){ theObj.CustomSize = m_CustomSize.Clone(); }
            if(m_PhotoSizeList != null){ theObj.PhotoSizeList = m_PhotoSizeList.Clone(); }
            return theObj;
        }
        /// <summary>
        /// 比较ScanSizeInfo
        /// </summary>
        /// <param name="obj">ScanSizeInfo类型</param>
        /// <returns>true : 指定的对象相同 | false : 指定的对象不相同</returns>
        public bool Equals(ScanSizeInfo obj)
        {
            // A null argument is never equal, and the first member that differs ends the
            // comparison with false.
            if(obj != null){
                // A member set on one side only is a mismatch, while two null members count as
                // equal.
                if(m_ScanSizeList == null && obj.ScanSizeList != null || m_ScanSizeList != null && obj.ScanSizeList == null)
                {return false;}
                if(m_ScanSizeList != null && obj.ScanSizeList != null && !obj.ScanSizeList.Equals(m_ScanSizeList))
                {return false;}

                if(m_FixedFormSizeList == null && obj.FixedFormSizeList != null || m_FixedFormSizeList != null && obj.FixedFormSizeList == null)
                {return false;}
                if(m_FixedFormSizeList != null && obj.FixedFormSizeList != null && !obj.FixedFormSizeList.Equals(m_FixedFormSizeList))
                {return false;}

                if(m_CustomSize == null && obj.CustomSize != null || m_CustomSize != null && obj.CustomSize == null)
                {return false;}
                if(m_CustomSize != null && obj.CustomSize != null && !obj.CustomSize.Equals(m_CustomSize))
                {return false;}

                if(m_PhotoSizeList == null && obj.PhotoSizeList != null || m_PhotoSizeList != null && obj.PhotoSizeList == null)
                {return false;}
                // When both photo size lists exist, PhotoSizeList.Equals on the argument's list
                // decides the final step.
                if(m_PhotoSizeList != null && obj.PhotoSizeList != null && !obj.PhotoSizeList.Equals(m_PhotoSizeList))
                {return false;}

                return true;
            }else{
                return false;
            }
        }
        #endregion
        #region public member
        /// <summary>
        /// 原稿尺寸
        /// </summary>
        public ScanSizeList ScanSizeList
        {
            get { return m_ScanSizeList;  }
            set { m_ScanSizeList = value; }
        }
        /// <summary>
        /// 固定尺寸列表
        /// </summary>
        public FixedFormSizeList FixedFormSizeList
        {
            get { return m_FixedFormSizeList;  }
            set { m_FixedFormSizeList = value; }
        }
        /// <summary>
        /// 自定义尺寸
        /// </summary>
        public CustomSize CustomSize
        {
            get { return m_CustomSize;  }
            set { m_CustomSize = value; }
        }
        /// <summary>
        /// 照片尺寸列表
        /// </summary>
        public PhotoSizeList PhotoSizeList
        {
            get { return m_PhotoSizeList;  }
            set { m_PhotoSizeList = value; }
        }
        #endregion
    }
}
