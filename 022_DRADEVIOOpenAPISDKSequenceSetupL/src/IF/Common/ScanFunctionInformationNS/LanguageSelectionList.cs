/*
 * Holds the languageSelection values of a searchable PDF setting as a string array. Each Add or
 * RemoveAt builds a new array and swaps it in. Clone copies into a fresh array, Equals checks
 * length and then every position, and ArraySize gives the count as text. LanguageSelection exposes
 * the raw array, and XmlSerializer writes it as repeated LanguageSelection elements. A null array
 * and an empty one are never treated as the same.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    public class LanguageSelectionList
    {
        /// <summary>
        /// Starts null and stays null until it is assigned or until Add runs.
        /// </summary>
        private string[] m_LanguageSelection;

        /// <summary>
        /// </summary>
        public LanguageSelectionList()
        {
        }

        /// <summary>
        /// 複製を生成します。
        /// </summary>
        public LanguageSelectionList Clone()
        {
            LanguageSelectionList obj = new LanguageSelectionList();
            if (this.m_LanguageSelection != null)
            {
                // The copy owns a separate array holding the same strings. Changes through Add or
                // RemoveAt on either object affect only that object.
                obj.LanguageSelection = new string[this.m_LanguageSelection.Length];
                for (int i = 0; i < this.m_LanguageSelection.Length; i++)
                {
                    obj.LanguageSelection[i] = this.m_LanguageSelection[i];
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
        public bool Equals(LanguageSelectionList obj)
        {
            // Order matters and strings compare ordinally, so "en" and "EN" are unequal. Default
            // equality elsewhere uses references, since this overload does not override
            // object.Equals.
            if (obj != null)
            {
                if (obj != null)
                {
                    // A null array never equals a non-null one, empty or not.
                    if (m_LanguageSelection == null && obj.LanguageSelection != null
                        || m_LanguageSelection != null && obj.LanguageSelection == null)
                    {
                        return false;
                    }
                    if (m_LanguageSelection != null && obj.LanguageSelection != null)
                    {
                        if (m_LanguageSelection.Length != obj.LanguageSelection.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_LanguageSelection.Length; i++)
                        {
                            // Null entries are equal only to null entries at the same index.
                            if (m_LanguageSelection[i] == null && obj.LanguageSelection[i] != null
                                || m_LanguageSelection[i] != null && obj.LanguageSelection[i] == null)
                            {
                                return false;
                            }
                            if (m_LanguageSelection[i] != null && obj.LanguageSelection[i] != null
                                && !obj.LanguageSelection[i].Equals(m_LanguageSelection[i]))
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
            // Allocates a new array one longer and copies every existing entry, so the cost grows
            // with the list. A null argument becomes a null entry.
            if (m_LanguageSelection == null)
            {
                m_LanguageSelection = new string[0];
            }
            string[] newList = new string[m_LanguageSelection.Length + 1];
            for (int i = 0; i < m_LanguageSelection.Length; i++)
            {
                if (m_LanguageSelection[i] != null)
                {
                    newList[i] = m_LanguageSelection[i];
                }
            }
            newList[m_LanguageSelection.Length] = target;
            m_LanguageSelection = newList;
            // The result is the new item's index, the previous length; starting from null, the
            // first call returns 0.
            return m_LanguageSelection.Length - 1;
        }

        /// <summary>
        /// 要素を削除します。
        /// </summary>

        public void RemoveAt(int target)
        {
            // A null array, a negative index, or an index of Length or more is ignored without
            // error.
            if (m_LanguageSelection == null)
            {
                return;
            }
            if (target < 0 || target >= m_LanguageSelection.Length)
            {
                return;
            }
            int existIndex = 0;
            // Example: removing index 2 from {"a","b","c"} leaves {"a","b"}; later items shift
            // down one slot.
            string[] newList = new string[m_LanguageSelection.Length - 1];
            for (int i = 0; i < m_LanguageSelection.Length; i++)
            {
                if (target != i)
                {
                    if (m_LanguageSelection[i] != null && existIndex < newList.Length)
                    {
                        newList[existIndex] = m_LanguageSelection[i];
                    }
                    existIndex++;
                }
            }
            // Removing the sole item leaves an empty array rather than null, which Equals treats
            // as different from a never-filled list.
            m_LanguageSelection = newList;
        }

        /// <summary>
        /// 配列の要素数を取得、設定します。
        /// </summary>

        public string ArraySize
        {
            get
            {
                // "0" is returned both when the array is null and when it is empty.
                if (m_LanguageSelection == null)
                {
                    return "0";
                }
                return m_LanguageSelection.Length.ToString();
            }
            // Assignments have no effect.
            set
            {
            }
        }

        /// <summary>
        ///
        ///http://localhost/wsdl/IAccessWS/ScanFunctionInformation/scanFunctionInfoResult/extendedFunctionSettingsList/searchablePDF/languageSelectionList/languageSelection
        ///  文字認識処理の言語のサポート状態
        /// Generated from element 'languageSelection' whose base type is {http://www.w3.org/2001/XMLSchema}string
        ///
        /// </summary>
        [XmlElement("LanguageSelection")]
        public string[] LanguageSelection
        {
            // No copy is made in either direction; the stored array is the one the caller passed
            // or will receive.
            get { return this.m_LanguageSelection; }
            set { this.m_LanguageSelection = value; }
        }
    }
}
