/*
 * Groups an original-type list and a photo-type list, both held by reference and null until
 * assigned. Clone builds a deep copy by calling each list's own Clone, and Equals compares the two
 * lists in turn through their own Equals. Nothing here fills the lists; callers build them and
 * attach them through the properties.
 */
using System;
using System.Linq;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    public class OriginalTypeInfo
    {
        /// <summary>
        /// Either list may be null independently, and Clone and Equals handle each null separately.
        /// </summary>
        private OriginalTypeList m_OriginalTypeList;
        private PhotoTypeList m_PhotoTypeList;

        /// <summary>
        /// </summary>
        public OriginalTypeInfo()
        {
            m_OriginalTypeList = null;
            m_PhotoTypeList = null;
        }

        /// <summary>
        /// 複製を生成します。
        /// </summary>
        public OriginalTypeInfo Clone()
        {
            OriginalTypeInfo obj = new OriginalTypeInfo();
            if (this.m_OriginalTypeList != null)
            {
                // Each present list is copied through its own Clone, so the copy shares no list
                // object with the source. A null list stays null.
                obj.OriginalTypeList = this.m_OriginalTypeList.Clone();
            }
            if (this.m_PhotoTypeList != null)
            {
                obj.PhotoTypeList = this.m_PhotoTypeList.Clone();
            }
            return obj;
        }

        /// <summary>
        /// 対象オブジェクトと等価性を比較します。
        /// 主キープロパティが等価な場合は、等価と判定します。
        /// 主キープロパティが設定されていない場合は等価性の判定が行えません。
        /// この場合はReferenceEqualsを使用して判定して下さい。
        /// </summary>
        public bool Equals(OriginalTypeInfo obj)
        {
            // Checks OriginalTypeList and then PhotoTypeList, stopping at the first mismatch. A
            // null list equals only another null list, so two freshly constructed instances
            // compare equal.
            if (obj != null)
            {
                if (m_OriginalTypeList == null && obj.OriginalTypeList != null || m_OriginalTypeList != null && obj.OriginalTypeList == null)
                {
                    return false;
                }
                // Runs only when both sides hold a list, so the call on obj.OriginalTypeList never
                // meets null.
                if (m_OriginalTypeList != null && obj.OriginalTypeList != null && !obj.OriginalTypeList.Equals(m_OriginalTypeList))
                {
                    return false;
                }
                if (m_PhotoTypeList == null && obj.PhotoTypeList != null || m_PhotoTypeList != null && obj.PhotoTypeList == null)
                {
                    return false;
                }
                if (m_PhotoTypeList != null && obj.PhotoTypeList != null && !obj.PhotoTypeList.Equals(m_PhotoTypeList))
                {
                    return false;
                }

                return true;
            }
            return false;
        }

        /// <summary>
        ///
        ///http://localhost/wsdl/IAccessWS/ScanFunctionInformation/scanFunctionInfoResult/extendedFunctionSettingsList/originalTypeInfo/originalTypeList
        ///  原稿種別の対応状況
        /// Generated from element 'originalTypeList'
        ///
        /// Get
        ///返却値: OriginalTypeList
        /// Set
        ///Parameters[value]: OriginalTypeList
        /// </summary>
        public OriginalTypeList OriginalTypeList
        {
            // The property stores and returns the list reference directly, so changing a returned
            // list changes this object.
            get { return this.m_OriginalTypeList; }
            set { this.m_OriginalTypeList = value; }
        }

        /// <summary>
        ///
        ///http://localhost/wsdl/IAccessWS/ScanFunctionInformation/scanFunctionInfoResult/extendedFunctionSettingsList/originalTypeInfo/photoTypeList
        ///  写真種別の対応状況
        /// Generated from element 'photoTypeList'
        ///
        /// Get
        ///返却値: PhotoTypeList
        /// Set
        ///Parameters[value]: PhotoTypeList
        /// </summary>
        public PhotoTypeList PhotoTypeList
        {
            // Same direct reference handling as OriginalTypeList; use Clone to get an independent
            // copy.
            get { return this.m_PhotoTypeList; }
            set { this.m_PhotoTypeList = value; }
        }
    }
}
