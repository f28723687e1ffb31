/*
 * Holds the encryptionTarget values as a string array that is replaced, never edited in place, on
 * each Add or RemoveAt. Clone gives the copy its own array, and Equals compares position by
 * position. ArraySize turns the length into text. The raw array is exposed through
 * EncryptionTarget, which XmlSerializer writes as repeated EncryptionTarget elements without a
 * wrapper. A null array and an empty one count as different states.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    public class EncryptionTargetList
    {
        /// <summary>
        /// Null until it is assigned or until the first Add, and no member turns an empty array
        /// back into null.
        /// </summary>
        private string[] m_EncryptionTarget;

        /// <summary>
        /// </summary>
        public EncryptionTargetList()
        {
        }

        /// <summary>
        /// 複製を生成します。
        /// </summary>
        public EncryptionTargetList Clone()
        {
            EncryptionTargetList obj = new EncryptionTargetList();
            if (this.m_EncryptionTarget != null)
            {
                // A new array receives the same string references. Because the mutators swap in
                // fresh arrays, later Add or RemoveAt calls on either object leave the other
                // untouched.
                obj.EncryptionTarget = new string[this.m_EncryptionTarget.Length];
                for (int i = 0; i < this.m_EncryptionTarget.Length; i++)
                {
                    obj.EncryptionTarget[i] = this.m_EncryptionTarget[i];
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
        public bool Equals(EncryptionTargetList obj)
        {
            // Compares lengths first, then each slot with ordinal, case-sensitive string equality;
            // order is significant. Being an overload rather than an override, it is not used by
            // object.Equals or by default equality comparers.
            if (obj != null)
            {
                if (obj != null)
                {
                    // For example, a list whose array is null differs from one holding new
                    // string[0], even though both have no targets.
                    if (m_EncryptionTarget == null && obj.EncryptionTarget != null
                        || m_EncryptionTarget != null && obj.EncryptionTarget == null)
                    {
                        return false;
                    }
                    if (m_EncryptionTarget != null && obj.EncryptionTarget != null)
                    {
                        if (m_EncryptionTarget.Length != obj.EncryptionTarget.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_EncryptionTarget.Length; i++)
                        {
                            // A null slot matches only a null slot at the same index, and an empty
                            // string does not match null.
                            if (m_EncryptionTarget[i] == null && obj.EncryptionTarget[i] != null
                                || m_EncryptionTarget[i] != null && obj.EncryptionTarget[i] == null)
                            {
                                return false;
                            }
                            if (m_EncryptionTarget[i] != null && obj.EncryptionTarget[i] != null
                                && !obj.EncryptionTarget[i].Equals(m_EncryptionTarget[i]))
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
            // A null array is replaced by an empty one first, so the first call produces a
            // one-element array. The whole array is copied on each call, and a null target is
            // stored as it is.
            if (m_EncryptionTarget == null)
            {
                m_EncryptionTarget = new string[0];
            }
            string[] newList = new string[m_EncryptionTarget.Length + 1];
            for (int i = 0; i < m_EncryptionTarget.Length; i++)
            {
                if (m_EncryptionTarget[i] != null)
                {
                    newList[i] = m_EncryptionTarget[i];
                }
            }
            newList[m_EncryptionTarget.Length] = target;
            m_EncryptionTarget = newList;
            // Returns the index of the appended item, which equals the old length: 0, then 1, then
            // 2 for three calls.
            return m_EncryptionTarget.Length - 1;
        }

        /// <summary>
        /// 要素を削除します。
        /// </summary>

        public void RemoveAt(int target)
        {
            // A null array, or an index below 0 or at or beyond Length, returns without change or
            // exception.
            if (m_EncryptionTarget == null)
            {
                return;
            }
            if (target < 0 || target >= m_EncryptionTarget.Length)
            {
                return;
            }
            int existIndex = 0;
            // Example: removing index 0 from {"x","y","z"} yields {"y","z"}, with existIndex
            // counting kept slots 0 and 1.
            string[] newList = new string[m_EncryptionTarget.Length - 1];
            for (int i = 0; i < m_EncryptionTarget.Length; i++)
            {
                if (target != i)
                {
                    if (m_EncryptionTarget[i] != null && existIndex < newList.Length)
                    {
                        newList[existIndex] = m_EncryptionTarget[i];
                    }
                    existIndex++;
                }
            }
            // When the only item is removed the field becomes a zero-length array, not null.
            m_EncryptionTarget = newList;
        }

        /// <summary>
        /// 配列の要素数を取得、設定します。
        /// </summary>

        public string ArraySize
        {
            get
            {
                // Returns the count as a string; null and empty both yield "0".
                if (m_EncryptionTarget == null)
                {
                    return "0";
                }
                return m_EncryptionTarget.Length.ToString();
            }
            // Values assigned here are ignored.
            set
            {
            }
        }

        /// <summary>
        ///
        ///http://localhost/wsdl/IAccessWS/ScanFunctionInformation/scanFunctionInfoResult/extendedFunctionSettingsList/encryptionList/encryptionTarget
        ///  暗号化対象のサポート状態情報
        /// Generated from element 'encryptionTarget' whose base type is {http://www.w3.org/2001/XMLSchema}string
        ///
        /// </summary>
        [XmlElement("EncryptionTarget")]
        public string[] EncryptionTarget
        {
            // Returns and stores the array itself, so changes to the caller's array are seen by
            // this object.
            get { return this.m_EncryptionTarget; }
            set { this.m_EncryptionTarget = value; }
        }
    }
}
