/*
 * Holds the adjustRotation values of a searchable PDF setting in a plain string array. Add and
 * RemoveAt change the array by building a new one and swapping it in. Clone copies the array into
 * a fresh one, Equals walks both arrays in step, and ArraySize reports the current length as text.
 * The array is exposed directly through AdjustRotation, which XmlSerializer writes as one repeated
 * AdjustRotation element per item. Every member treats a null array as different from an empty
 * one.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    public class AdjustRotationList
    {
        /// <summary>
        /// Backing array. It stays null until it is assigned or until the first Add, and every
        /// member keeps null and zero-length as separate states.
        /// </summary>
        private string[] m_AdjustRotation;

        /// <summary>
        /// </summary>
        public AdjustRotationList()
        {
        }

        /// <summary>
        /// 複製を生成します。
        /// </summary>
        public AdjustRotationList Clone()
        {
            // The copy gets its own array holding the same string references. Add and RemoveAt
            // replace the array rather than write into it, so later changes through those methods
            // on either object do not reach the other.
            AdjustRotationList obj = new AdjustRotationList();
            if (this.m_AdjustRotation != null)
            {
                obj.AdjustRotation = new string[this.m_AdjustRotation.Length];
                for (int i = 0; i < this.m_AdjustRotation.Length; i++)
                {
                    obj.AdjustRotation[i] = this.m_AdjustRotation[i];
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
        public bool Equals(AdjustRotationList obj)
        {
            // Compares the arrays element by element with ordinal, case-sensitive string equality,
            // and order matters, so {"a","b"} and {"b","a"} are unequal. This is an overload, not
            // an override of object.Equals, so code that relies on default equality still compares
            // references.
            if (obj != null)
            {
                if (obj != null)
                {
                    // A null array and an empty array are unequal. A list that never had Add
                    // called therefore differs from one whose last element was removed.
                    if (m_AdjustRotation == null && obj.AdjustRotation != null
                        || m_AdjustRotation != null && obj.AdjustRotation == null)
                    {
                        return false;
                    }
                    if (m_AdjustRotation != null && obj.AdjustRotation != null)
                    {
                        if (m_AdjustRotation.Length != obj.AdjustRotation.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_AdjustRotation.Length; i++)
                        {
                            // A null entry matches only a null entry at the same position, so
                            // {"a", null} equals {"a", null} but not {"a", ""}.
                            if (m_AdjustRotation[i] == null && obj.AdjustRotation[i] != null
                                || m_AdjustRotation[i] != null && obj.AdjustRotation[i] == null)
                            {
                                return false;
                            }
                            if (m_AdjustRotation[i] != null && obj.AdjustRotation[i] != null
                                && !obj.AdjustRotation[i].Equals(m_AdjustRotation[i]))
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

        public int Add(string target)
        {
            // Each call allocates an array one longer and copies the old entries, so building n
            // items costs O(n²) copies. A null target is stored as a null entry.
            if (m_AdjustRotation == null)
            {
                m_AdjustRotation = new string[0];
            }
            string[] newList = new string[m_AdjustRotation.Length + 1];
            for (int i = 0; i < m_AdjustRotation.Length; i++)
            {
                if (m_AdjustRotation[i] != null)
                {
                    newList[i] = m_AdjustRotation[i];
                }
            }
            newList[m_AdjustRotation.Length] = target;
            m_AdjustRotation = newList;
            // Returns the index of the new item: the first Add on a null array yields 0, and the
            // next yields 1.
            return m_AdjustRotation.Length - 1;
        }

        /// <summary>
        /// 要素を削除します。
        /// </summary>

        public void RemoveAt(int target)
        {
            // A null array, or an index outside 0..Length-1, returns silently instead of throwing.
            if (m_AdjustRotation == null)
            {
                return;
            }
            if (target < 0 || target >= m_AdjustRotation.Length)
            {
                return;
            }
            int existIndex = 0;
            // Items after the removed index shift down by one, so removing index 1 from
            // {"a","b","c"} gives {"a","c"}. existIndex is the next free slot in the shorter
            // array.
            string[] newList = new string[m_AdjustRotation.Length - 1];
            for (int i = 0; i < m_AdjustRotation.Length; i++)
            {
                if (target != i)
                {
                    if (m_AdjustRotation[i] != null && existIndex < newList.Length)
                    {
                        newList[existIndex] = m_AdjustRotation[i];
                    }
                    existIndex++;
                }
            }
            // Removing the last remaining item leaves a zero-length array, not null. ArraySize
            // then returns "0", yet Equals against a never-filled list returns false.
            m_AdjustRotation = newList;
        }

        /// <summary>
        /// 配列の要素数を取得、設定します。
        /// </summary>

        public string ArraySize
        {
            get
            {
                // Both a null array and an empty array report "0".
                if (m_AdjustRotation == null)
                {
                    return "0";
                }
                return m_AdjustRotation.Length.ToString();
            }
            // Assigned values are discarded, so the reported size always follows the array itself.
            set
            {
            }
        }

        /// <summary>
        ///
        ///http://localhost/wsdl/IAccessWS/ScanFunctionInformation/scanFunctionInfoResult/extendedFunctionSettingsList/searchablePDF/adjustRotationList/adjustRotation
        ///  原稿の向き補正のサポート状態情報
        /// Generated from element 'adjustRotation' whose base type is {http://www.w3.org/2001/XMLSchema}string
        ///
        /// </summary>
        [XmlElement("AdjustRotation")]
        public string[] AdjustRotation
        {
            // The getter hands out the live array and the setter keeps the caller's array without
            // copying, so edits made to either array show through here.
            get { return this.m_AdjustRotation; }
            set { this.m_AdjustRotation = value; }
        }
    }
}
