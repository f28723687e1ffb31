/*
 * Holds two independent arrays: plain strings in PageSetting and PageSeparation objects in
 * PageSeparation. Each array has its own add and remove path, and both paths rebuild the array on
 * every change. The separation path also clones every element it keeps, so stored separations are
 * not the caller's objects. Clone and Equals cover both arrays, while ArraySize reports only the
 * string array. XmlSerializer writes each array as repeated PageSetting and PageSeparation
 * elements without a wrapper.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    public class PageSettingList
    {
        /// <summary>
        /// String entries. Null until assigned or until the first Add(string).
        /// </summary>
        private string[] m_PageSetting;
        /// <summary>
        /// Separation entries. Null until assigned or until the first Add(PageSeparation); null
        /// slots can only come in through the property setter, because Add never stores null.
        /// </summary>
        private PageSeparation[] m_PageSeparation;

        /// <summary>
        /// </summary>
        public PageSettingList()
        {
            // Only the separation array is reset here; the string array starts null by default.
            m_PageSeparation = null;
        }

        /// <summary>
        /// 複製を生成します。
        /// </summary>
        public PageSettingList Clone()
        {
            PageSettingList obj = new PageSettingList();
            if (this.m_PageSetting != null)
            {
                // Copying string references into a new array is enough here, because each mutator
                // replaces the array instead of writing into it.
                obj.PageSetting = new string[this.m_PageSetting.Length];
                for (int i = 0; i < this.m_PageSetting.Length; i++)
                {
                    obj.PageSetting[i] = this.m_PageSetting[i];
                }
            }
            if (this.m_PageSeparation != null)
            {
                obj.PageSeparation = new PageSeparation[this.m_PageSeparation.Length];
                for (int i = 0; i < this.m_PageSeparation.Length; i++)
                {
                    // Null separation slots stay null in the copy, and the others are copied
                    // through PageSeparation.Clone.
                    if (this.m_PageSeparation[i] != null)
                    {
                        obj.PageSeparation[i] = this.m_PageSeparation[i].Clone();
                    }
                }
            }
            return obj;
        }

        /// <summary>
        /// 対象オブジェクトと等価性を比較します。
        /// 主キープロパティが等価な場合は、等価と判定します。
        /// 主キープロパティが設定されていない場合は等価性の判定が行えません。
        /// この場合はReferenceEqualsを使用して判定して下さい。
        /// </summary>
        public bool Equals(PageSettingList obj)
        {
            // Compares PageSetting first, then PageSeparation, each by length and then slot by
            // slot. A null array differs from an empty one. Strings use ordinal equality and
            // separations use PageSeparation.Equals.
            if (obj != null)
            {
                if (obj != null)
                {
                    if (m_PageSetting == null && obj.PageSetting != null
                        || m_PageSetting != null && obj.PageSetting == null)
                    {
                        return false;
                    }
                    if (m_PageSetting != null && obj.PageSetting != null)
                    {
                        if (m_PageSetting.Length != obj.PageSetting.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_PageSetting.Length; i++)
                        {
                            if (m_PageSetting[i] == null && obj.PageSetting[i] != null
                                || m_PageSetting[i] != null && obj.PageSetting[i] == null)
                            {
                                return false;
                            }
                            if (m_PageSetting[i] != null && obj.PageSetting[i] != null
                                && !obj.PageSetting[i].Equals(m_PageSetting[i]))
                            {
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }
                // The separation comparison runs only after every string entry has matched.
                if (obj != null)
                {
                    if (m_PageSeparation == null && obj.PageSeparation != null
                        || m_PageSeparation != null && obj.PageSeparation == null)
                    {
                        return false;
                    }
                    if (m_PageSeparation != null && obj.PageSeparation != null)
                    {
                        if (m_PageSeparation.Length != obj.PageSeparation.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_PageSeparation.Length; i++)
                        {
                            if (m_PageSeparation[i] == null && obj.PageSeparation[i] != null
                                || m_PageSeparation[i] != null && obj.PageSeparation[i] == null)
                            {
                                return false;
                            }
                            if (m_PageSeparation[i] != null && obj.PageSeparation[i] != null
                                && !obj.PageSeparation[i].Equals(m_PageSeparation[i]))
                            {
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 要素を追加します。
        /// </summary>
        public int Add(string pageSetting)
        {
            // Grows only the string array. A literal null argument does not compile, because both
            // Add overloads take a reference type; cast it to choose one.
            if (m_PageSetting == null)
            {
                m_PageSetting = new string[0];
            }
            string[] newList = new string[m_PageSetting.Length + 1];
            for (int i = 0; i < m_PageSetting.Length; i++)
            {
                if (m_PageSetting[i] != null)
                {
                    newList[i] = m_PageSetting[i];
                }
            }
            newList[m_PageSetting.Length] = pageSetting;
            m_PageSetting = newList;
            // Returns the new index within PageSetting, for example 2 after two earlier string
            // adds.
            return m_PageSetting.Length - 1;
        }

        /// <summary>
        /// 要素を追加します。
        /// </summary>

        public int Add(PageSeparation pageSeparation)
        {
            // Grows only the separation array. The argument is cloned before it is stored, so a
            // null argument throws NullReferenceException.
            if (m_PageSeparation == null)
            {
                m_PageSeparation = new PageSeparation[0];
            }
            PageSeparation[] newList = new PageSeparation[m_PageSeparation.Length + 1];
            for (int i = 0; i < m_PageSeparation.Length; i++)
            {
                if (m_PageSeparation[i] != null)
                {
                    // Existing entries are cloned again on each add, so references obtained
                    // earlier through the PageSeparation property no longer point at the stored
                    // items afterwards.
                    newList[i] = m_PageSeparation[i].Clone();
                }
            }
            newList[m_PageSeparation.Length] = pageSeparation.Clone();
            m_PageSeparation = newList;
            return m_PageSeparation.Length - 1;
        }

        /// <summary>
        /// 要素を削除します。
        /// </summary>

        public void RemoveAt(int pageSetting)
        {
            // Removes from PageSetting only; separations are removed through
            // RemovePageSeparationAt. A null array or an out-of-range index is a silent no-op.
            if (m_PageSetting == null)
            {
                return;
            }
            if (pageSetting < 0 || pageSetting >= m_PageSetting.Length)
            {
                return;
            }
            int existIndex = 0;
            // Example: removing index 0 from {"x","y"} leaves {"y"}. Removing the only item leaves
            // an empty array, not null.
            string[] newList = new string[m_PageSetting.Length - 1];
            for (int i = 0; i < m_PageSetting.Length; i++)
            {
                if (pageSetting != i)
                {
                    if (m_PageSetting[i] != null && existIndex < newList.Length)
                    {
                        newList[existIndex] = m_PageSetting[i];
                    }
                    existIndex++;
                }
            }
            m_PageSetting = newList;
        }

        /// <summary>
        /// 要素を削除します。
        /// </summary>

        public void RemovePageSeparationAt(int pageSeparation)
        {
            // Follows the same rules as RemoveAt on the separation array. Every kept entry is
            // cloned into the new array, so previously read references go stale.
            if (m_PageSeparation == null)
            {
                return;
            }
            if (pageSeparation < 0 || pageSeparation >= m_PageSeparation.Length)
            {
                return;
            }
            int existIndex = 0;
            PageSeparation[] newList = new PageSeparation[m_PageSeparation.Length - 1];
            for (int i = 0; i < m_PageSeparation.Length; i++)
            {
                if (pageSeparation != i)
                {
                    if (m_PageSeparation[i] != null && existIndex < newList.Length)
                    {
                        newList[existIndex] = m_PageSeparation[i].Clone();
                    }
                    existIndex++;
                }
            }
            m_PageSeparation = newList;
        }

        /// <summary>
        /// 配列の要素数を取得、設定します。
        /// </summary>

        public string ArraySize
        {
            get
            {
                // Counts only PageSetting, so a list with separations but no strings reports "0".
                if (m_PageSetting == null)
                {
                    return "0";
                }
                return m_PageSetting.Length.ToString();
            }
            // Assigned values are ignored.
            set
            {
            }
        }

        /// <summary>
        ///
        ///http://localhost/wsdl/IAccessWS/ScanFunctionInformation/scanFunctionInfoResult/extendedFunctionSettingsList/pageSettingList/pageSetting
        ///  ページ設定サポート情報
        /// Generated from element 'pageSetting' whose base type is {http://www.w3.org/2001/XMLSchema}string
        ///
        /// </summary>
        [XmlElement("PageSetting")]
        public string[] PageSetting
        {
            // Returns and stores the array itself, without copying.
            get { return this.m_PageSetting; }
            set { this.m_PageSetting = value; }
        }

        /// <summary>
        ///
        ///http://localhost/wsdl/IAccessWS/ScanFunctionInformation/scanFunctionInfoResult/extendedFunctionSettingsList/pageSettingList/pageSeparation
        ///  ページ分割情報
        /// Generated from element 'pageSeparation'
        /// </summary>
        [XmlElement("PageSeparation")]
        public PageSeparation[] PageSeparation
        {
            // Direct array access bypasses the cloning done by Add(PageSeparation) and
            // RemovePageSeparationAt, so objects set here stay shared with the caller.
            get { return this.m_PageSeparation; }
            set { this.m_PageSeparation = value; }
        }
    }
}
