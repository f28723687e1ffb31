/*
 * Holds an array of ApplicationRegistration entries that XML serializes as repeated sibling
 * elements, and offers deep copying, element-wise comparison, and append and remove operations.
 * Add and RemoveAt never resize in place: each builds a new array and fills it with clones, so
 * after either call the list holds no object the caller passed in or previously read. ArraySize
 * reports the current count as text.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS
{
    /// クラス定義
    public class ApplicationRegistrationList
    {
        #region "メンバ変数"
        /// <summary>
        /// May be null, meaning no list, or may hold null entries; the methods below handle both
        /// cases explicitly.
        /// </summary>
        private ApplicationRegistration[] m_ApplicationRegistration;
        #endregion

        #region "コンストラクタ"
        /// クラスオブジェクト初期化
        public ApplicationRegistrationList()
        {
            m_ApplicationRegistration = null;
        }

        /// <summary>
        /// Stores the caller's array itself, not a copy, so later changes to that array are visible
        /// here.
        /// </summary>
        public ApplicationRegistrationList(ApplicationRegistration[] applicationRegistration)
        {
            m_ApplicationRegistration = applicationRegistration;
        }
        #endregion

        #region "Clone"
        /// <summary>
        /// Makes a deep copy: the array is new and each non-null entry is cloned. Null entries stay
        /// null, and a null array stays null in the copy.
        /// </summary>
        public ApplicationRegistrationList Clone()
        {
            ApplicationRegistrationList newObj = new ApplicationRegistrationList();
            if (this.m_ApplicationRegistration != null)
            {
                newObj.ApplicationRegistration = new ApplicationRegistration[this.m_ApplicationRegistration.Length];
                for (int iLoop = 0; iLoop < this.m_ApplicationRegistration.Length; iLoop++)
                {
                    if (this.m_ApplicationRegistration[iLoop] != null)
                    {
                        newObj.ApplicationRegistration[iLoop] = this.m_ApplicationRegistration[iLoop].Clone();
                    }
                }
            }
            return newObj;
        }
        #endregion

        #region "Equals"
        /// <summary>
        /// Both arrays must be null, or have equal length with matching entries at each index.
        /// Order matters, so the same entries in another order are unequal. Null entries match only
        /// null entries, and non-null entries are compared with the entry type's Equals.
        /// </summary>
        public bool Equals(ApplicationRegistrationList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // ApplicationRegistration
                    if (this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null || this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null)
                    {
                        return false;
                    }
                    else if (this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
                    {
                        if (this.m_ApplicationRegistration.Length != obj.ApplicationRegistration.Length)
                        {
                            return false;
                        }
                        else
                        {
                            for (int iLoop = 0; iLoop < this.m_ApplicationRegistration.Length; iLoop++)
                            {
                                if (this.m_ApplicationRegistration[iLoop] == null && obj.ApplicationRegistration[iLoop] != null || this.m_ApplicationRegistration[iLoop] != null && obj.ApplicationRegistration[iLoop] == null)
                                {
                                    return false;
                                }
                                if (this.m_ApplicationRegistration[iLoop] != null && obj.ApplicationRegistration[iLoop] != null && !obj.ApplicationRegistration[iLoop].Equals(this.m_ApplicationRegistration[iLoop]))
                                {
                                    return false;
                                }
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
        #endregion

        #region "操作系メソッド"
        /// 要素追加処理
        /// 追加要素
        /// 追加された要素のIndex値
        public int Add(ApplicationRegistration target)
        {
            // A null list is treated as empty, so the first Add on a new object gives a
            // one-element array and returns 0. The target is cloned unconditionally, so it must
            // not be null.
            if (this.m_ApplicationRegistration == null)
            {
                m_ApplicationRegistration = new ApplicationRegistration[0];
            }
            // 要素追加
            ApplicationRegistration[] newElements = new ApplicationRegistration[m_ApplicationRegistration.Length + 1];

            // Existing entries are cloned into the larger array, and null entries are left null.
            // With three entries, the new array has length 4, the target's clone lands at index 3,
            // and 3 is returned.
            for (int i = 0; i < this.m_ApplicationRegistration.Length; i++)
            {
                if (this.m_ApplicationRegistration[i] != null)
                {
                    newElements[i] = this.m_ApplicationRegistration[i].Clone();
                }
            }
            // 追加する新しい要素を最後に追加
            newElements[this.m_ApplicationRegistration.Length] = target.Clone();
            // 古い配列を解放し新しい配列を充当する

            this.m_ApplicationRegistration = newElements;
            // The returned index is the old length, which is where the new entry was placed.
            return this.m_ApplicationRegistration.Length - 1;
        }

        /// 要素削除処理
        /// 削除要素
        public void RemoveAt(int target)
        {
            // nullか？ 終了
            if (this.m_ApplicationRegistration == null)
            {
                // Calling this on a null list does nothing.
                return;
            }
            // 指定Indexが範囲外か？ 終了
            if ((target < 0) || (target >= this.m_ApplicationRegistration.Length))
            {
                // Negative or too-large indexes are ignored without an exception, so the call
                // itself does not tell the caller whether anything was removed.
                return;
            }

            // 要素削除
            // 特殊なcloneの為、defaultコピー相当
            ApplicationRegistration[] newElements = new ApplicationRegistration[this.m_ApplicationRegistration.Length - 1];
            // i walks the old array and j the new one, with j advancing only for kept entries.
            // Removing index 1 from four entries copies old indexes 0, 2 and 3 into new indexes 0,
            // 1 and 2. Kept entries are cloned, and null entries stay null.
            for (int i = 0, j = 0; i < this.m_ApplicationRegistration.Length; i++)
            {
                if (target != i)
                {
                    if ((m_ApplicationRegistration[i] != null) && (j < newElements.Length))
                    {
                        newElements[j] = this.m_ApplicationRegistration[i].Clone();
                    }
                    j++;
                }
            }

            this.m_ApplicationRegistration = newElements;
        }
        #endregion
     
        #region "プロパティ"
        /// <summary>
        /// Gives the count as a decimal string, or "0" when the list is null. The setter discards
        /// its value, so the count always follows the array.
        /// </summary>
        public string ArraySize
        {
            set
            {
            }
            get
            {
                if (m_ApplicationRegistration == null)
                {
                    return "0";
                }
                return this.m_ApplicationRegistration.Length.ToString();
            }
        }
        /// <summary>
        /// XmlElement on an array makes XmlSerializer write each entry as its own
        /// ApplicationRegistration element, with no wrapping element.
        /// </summary>
        [XmlElement("ApplicationRegistration")]
        public ApplicationRegistration[] ApplicationRegistration
        {
            set
            {
                // The setter stores the given array as is, without cloning, unlike Add and
                // RemoveAt.
                m_ApplicationRegistration = value;
            }
            get
            {
                return m_ApplicationRegistration;
            }
        }
        #endregion

    }
}
