/*
 * Groups four optional sub-lists of a searchable PDF setting: an enable list, language selections,
 * rotation adjustments and document-name extraction. Each is held by reference and is null until
 * assigned. Clone rebuilds the whole tree by calling each sub-list's Clone, and Equals walks the
 * four in a fixed order, delegating to each sub-list's Equals. No member here fills the sub-lists;
 * callers build them and attach them through the properties.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    public class SearchablePDF
    {
        /// <summary>
        /// All four fields start null and any subset may be set. Clone and Equals check each one
        /// for null on its own.
        /// </summary>
        private EnableList m_EnableList;
        private LanguageSelectionList m_LanguageSelectionList;
        private AdjustRotationList m_AdjustRotationList;
        private DocumentNameAutoExtractionList m_DocumentNameAutoExtractionList;

        /// <summary>
        /// </summary>
        public SearchablePDF()
        {
            m_EnableList = null;
            m_LanguageSelectionList = null;
            m_AdjustRotationList = null;
            m_DocumentNameAutoExtractionList = null;
        }

        /// <summary>
        /// 複製を生成します。
        /// </summary>
        public SearchablePDF Clone()
        {
            SearchablePDF obj = new SearchablePDF();
            if (this.m_EnableList != null)
            {
                // Each present sub-list is copied through its own Clone, so LanguageSelectionList
                // and AdjustRotationList give the copy fresh string arrays. Absent sub-lists
                // remain null.
                obj.EnableList = this.m_EnableList.Clone();
            }
            if (this.m_LanguageSelectionList != null)
            {
                obj.LanguageSelectionList = this.m_LanguageSelectionList.Clone();
            }
            if (this.m_AdjustRotationList != null)
            {
                obj.AdjustRotationList = this.m_AdjustRotationList.Clone();
            }
            if (this.m_DocumentNameAutoExtractionList != null)
            {
                obj.DocumentNameAutoExtractionList = this.m_DocumentNameAutoExtractionList.Clone();
            }
            return obj;
        }

        /// <summary>
        /// 対象オブジェクトと等価性を比較します。
        /// 主キープロパティが等価な場合は、等価と判定します。
        /// 主キープロパティが設定されていない場合は等価性の判定が行えません。
        /// この場合はReferenceEqualsを使用して判定して下さい。
        /// </summary>
        public bool Equals(SearchablePDF obj)
        {
            // Returns false at the first mismatch, checking EnableList, LanguageSelectionList,
            // AdjustRotationList and DocumentNameAutoExtractionList in that order. The null check
            // before each delegated call keeps that call off a null reference.
            if (obj != null)
            {
                if (m_EnableList == null && obj.EnableList != null || m_EnableList != null && obj.EnableList == null)
                {
                    return false;
                }
                if (m_EnableList != null && obj.EnableList != null && !obj.EnableList.Equals(m_EnableList))
                {
                    return false;
                }
                // Example: a null LanguageSelectionList and an attached but empty new
                // LanguageSelectionList() are unequal here, even though neither holds a language.
                if (m_LanguageSelectionList == null && obj.LanguageSelectionList != null || m_LanguageSelectionList != null && obj.LanguageSelectionList == null)
                {
                    return false;
                }
                // Delegates to LanguageSelectionList.Equals, which compares the language strings
                // in order and case-sensitively.
                if (m_LanguageSelectionList != null && obj.LanguageSelectionList != null && !obj.LanguageSelectionList.Equals(m_LanguageSelectionList))
                {
                    return false;
                }
                if (m_AdjustRotationList == null && obj.AdjustRotationList != null || m_AdjustRotationList != null && obj.AdjustRotationList == null)
                {
                    return false;
                }
                // AdjustRotationList.Equals likewise compares the rotation strings position by
                // position, so the same values in a different order do not match.
                if (m_AdjustRotationList != null && obj.AdjustRotationList != null && !obj.AdjustRotationList.Equals(m_AdjustRotationList))
                {
                    return false;
                }
                if (m_DocumentNameAutoExtractionList == null && obj.DocumentNameAutoExtractionList != null || m_DocumentNameAutoExtractionList != null && obj.DocumentNameAutoExtractionList == null)
                {
                    return false;
                }
                if (m_DocumentNameAutoExtractionList != null && obj.DocumentNameAutoExtractionList != null && !obj.DocumentNameAutoExtractionList.Equals(m_DocumentNameAutoExtractionList))
                {
                    return false;
                }

                // Reached only when all four pairs are both null or equal, so two freshly
                // constructed instances compare equal.
                return true;
            }
            return false;
        }

        /// <summary>
        ///
        ///http://localhost/wsdl/IAccessWS/ScanFunctionInformation/scanFunctionInfoResult/extendedFunctionSettingsList/searchablePDF/enableList
        ///  サーチャブルPDFのサポート情報
        /// Generated from element 'enableList'
        ///
        /// Get
        ///返却値: EnableList
        /// Set
        ///Parameters[value]: EnableList
        /// </summary>
        public EnableList EnableList
        {
            // The properties store and return sub-list references directly, so mutating a returned
            // list, for example through its Add, changes this object.
            get { return this.m_EnableList; }
            set { this.m_EnableList = value; }
        }

        /// <summary>
        ///
        ///http://localhost/wsdl/IAccessWS/ScanFunctionInformation/scanFunctionInfoResult/extendedFunctionSettingsList/searchablePDF/languageSelectionList
        ///  文字認識処理の言語の対応状態
        /// Generated from element 'languageSelectionList'
        ///
        /// Get
        ///返却値: LanguageSelectionList
        /// Set
        ///Parameters[value]: LanguageSelectionList
        /// </summary>
        public LanguageSelectionList LanguageSelectionList
        {
            get { return this.m_LanguageSelectionList; }
            set { this.m_LanguageSelectionList = value; }
        }

        /// <summary>
        ///
        ///http://localhost/wsdl/IAccessWS/ScanFunctionInformation/scanFunctionInfoResult/extendedFunctionSettingsList/searchablePDF/adjustRotationList
        ///  原稿の向き補正のサポート状態
        /// Generated from element 'adjustRotationList'
        ///
        /// Get
        ///返却値: AdjustRotationList
        /// Set
        ///Parameters[value]: AdjustRotationList
        /// </summary>
        public AdjustRotationList AdjustRotationList
        {
            get { return this.m_AdjustRotationList; }
            set { this.m_AdjustRotationList = value; }
        }

        /// <summary>
        ///
        ///http://localhost/wsdl/IAccessWS/ScanFunctionInformation/scanFunctionInfoResult/extendedFunctionSettingsList/searchablePDF/documentNameAutoExtractionList
        ///  文書名の自動抽出のサポート状態
        /// Generated from element 'documentNameAutoExtractionList'
        ///
        /// Get
        ///返却値: DocumentNameAutoExtractionList
        /// Set
        ///Parameters[value]: DocumentNameAutoExtractionList
        /// </summary>
        public DocumentNameAutoExtractionList DocumentNameAutoExtractionList
        {
            // Setting null here detaches the sub-list. Clone and Equals then treat this slot as
            // absent rather than empty.
            get { return this.m_DocumentNameAutoExtractionList; }
            set { this.m_DocumentNameAutoExtractionList = value; }
        }
    }
}
