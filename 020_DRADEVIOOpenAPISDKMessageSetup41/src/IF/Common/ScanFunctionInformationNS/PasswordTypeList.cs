/*
 * Maintains a list of strings that XML serialization writes as consecutive PasswordType elements,
 * without an element wrapping the array. The only state is one backing array, which Add and
 * RemoveAt replace with a newly built array of the new size, never editing it in place. Clone
 * yields a copy with its own array, and Equals compares lists positionally.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
    public class PasswordTypeList
    {
        /// <summary>
        /// Null until something is added or assigned. Equals treats null and an empty array as
        /// unequal.
        /// </summary>
        private string[] m_PasswordType;

        public PasswordTypeList()
        {
        }

        /// <summary>
        /// Copies each reference into a new array of matching length. Because strings are
        /// immutable, changes to either list afterwards do not reach the other. A null array yields
        /// a clone with a null array.
        /// </summary>
        public PasswordTypeList Clone()
        {
            PasswordTypeList target = new PasswordTypeList();
            if (m_PasswordType != null)
            {
                target.PasswordType = new string[m_PasswordType.Length];
                for (int counter = 0; counter < m_PasswordType.Length; counter++)
                {
                    target.PasswordType[counter] = m_PasswordType[counter];
                }
            }
            return target;
        }

        /// <summary>
        /// Null obj gives false. Otherwise the lists are equal when both arrays are null, or when
        /// lengths match and each position holds two nulls or two ordinally equal strings, with
        /// case mattering. For example, {"A"} and {"A", null} differ by length.
        /// </summary>
        public bool Equals(PasswordTypeList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if (m_PasswordType == null && obj.PasswordType != null || m_PasswordType != null && obj.PasswordType == null)
                    {
                        return false;
                    }
                    if (m_PasswordType != null && obj.PasswordType != null)
                    {
                        if (m_PasswordType.Length != obj.PasswordType.Length)
                        {
                            return false;
                        }
                        for (int index0 = 0; index0 < m_PasswordType.Length; index0++)
                        {
                            if (m_PasswordType[index0] == null && obj.PasswordType[index0] != null || m_PasswordType[index0] != null && obj.PasswordType[index0] == null)
                            {
                                return false;
                            }
                            if (m_PasswordType[index0] != null && obj.PasswordType[index0] != null && !obj.PasswordType[index0].Equals(m_PasswordType[index0]))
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
        /// The returned index is the length before the call, where target now sits. For example,
        /// the first call returns 0, and a call on a list of five returns 5. A null target becomes
        /// a null entry.
        /// </summary>
        public int Add(string target)
        {
            // initialize collection, if it's uninitialized
            if (m_PasswordType == null)
            {
                m_PasswordType = new string[0];
            }

            // Unwritten slots in temp default to null, so skipping null sources still reproduces
            // them exactly.
            string[] temp = new string[m_PasswordType.Length + 1];
            for (int counter = 0; counter < m_PasswordType.Length; counter++)
            {
                if (m_PasswordType[counter] != null)
                {
                    temp[counter] = m_PasswordType[counter];
                }
            }
            temp[m_PasswordType.Length] = target;
            m_PasswordType = temp;

            return m_PasswordType.Length - 1;
        }

        /// <summary>
        /// Invalid indexes (negative, not less than the length) and a null array are ignored
        /// without error. A valid index produces a new array one shorter with later entries shifted
        /// down. For example, {"A","B","C"} minus index 1 becomes {"A","C"}.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (m_PasswordType == null)
            {
                return;
            }
            if (target < 0 || target >= m_PasswordType.Length)
            {
                return;
            }
            // Next free position in temp. It increments for every retained entry, so null entries
            // also hold their place.
            int index1 = 0;
            string[] temp = new string[m_PasswordType.Length - 1];
            for (int counter = 0; counter < m_PasswordType.Length; counter++)
            {
                if (target != counter)
                {
                    if (m_PasswordType[counter] != null && index1 < temp.Length)
                    {
                        temp[index1] = m_PasswordType[counter];
                    }
                    index1++;
                }
            }
            m_PasswordType = temp;
        }

        /// <summary>
        /// Returns the current length as text, or "0" if null. Assigned values are discarded, so
        /// this cannot contradict the array.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_PasswordType == null)
                {
                    return ("0");
                }
                return (m_PasswordType.Length.ToString());
            }
            set
            {
                //do nothing
            }
        }

        /// <summary>
        /// The setter keeps the caller's array reference, so the caller and this object share it
        /// until the next Add or RemoveAt.
        /// </summary>
        [XmlElement("PasswordType")]
        public string[] PasswordType
        {
            get
            {
                return m_PasswordType;
            }
            set
            {
                m_PasswordType = value;
            }
        }
    }
}
