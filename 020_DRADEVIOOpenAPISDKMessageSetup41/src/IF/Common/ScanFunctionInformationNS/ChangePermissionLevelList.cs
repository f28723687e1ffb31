/*
 * Holds a list of strings that XML serialization writes as repeated ChangePermissionLevel
 * elements, with no wrapper element around them. Add and RemoveAt never resize in place. Each
 * builds a new array one slot longer or shorter and swaps it into the single backing field, so an
 * array taken earlier from the property keeps its old contents. Clone gives an independent copy,
 * Equals compares slot by slot, and ArraySize reports the current count as text.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
    public class ChangePermissionLevelList
    {
        /// <summary>
        /// Null until Add or the property setter assigns an array. Equals treats a null array and
        /// an empty array as different.
        /// </summary>
        private string[] m_ChangePermissionLevel;

        public ChangePermissionLevelList()
        {
        }

        /// <summary>
        /// Allocates a new array of the same length and copies each reference. Strings are
        /// immutable, so this is enough to make the copy independent of later Add or RemoveAt calls
        /// on either object. A null array stays null in the copy.
        /// </summary>
        public ChangePermissionLevelList Clone()
        {
            ChangePermissionLevelList target = new ChangePermissionLevelList();
            if (m_ChangePermissionLevel != null)
            {
                target.ChangePermissionLevel = new string[m_ChangePermissionLevel.Length];
                for (int counter = 0; counter < m_ChangePermissionLevel.Length; counter++)
                {
                    target.ChangePermissionLevel[counter] = m_ChangePermissionLevel[counter];
                }
            }
            return target;
        }

        /// <summary>
        /// A null argument gives false. Otherwise both arrays must be null together, or have the
        /// same length with each slot either null on both sides or equal as strings (ordinal and
        /// case-sensitive). For example, {"A", null} equals {"A", null} but not {"a", null}, and
        /// not an empty array.
        /// </summary>
        public bool Equals(ChangePermissionLevelList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if (m_ChangePermissionLevel == null && obj.ChangePermissionLevel != null || m_ChangePermissionLevel != null && obj.ChangePermissionLevel == null)
                    {
                        return false;
                    }
                    if (m_ChangePermissionLevel != null && obj.ChangePermissionLevel != null)
                    {
                        if (m_ChangePermissionLevel.Length != obj.ChangePermissionLevel.Length)
                        {
                            return false;
                        }
                        for (int index0 = 0; index0 < m_ChangePermissionLevel.Length; index0++)
                        {
                            if (m_ChangePermissionLevel[index0] == null && obj.ChangePermissionLevel[index0] != null || m_ChangePermissionLevel[index0] != null && obj.ChangePermissionLevel[index0] == null)
                            {
                                return false;
                            }
                            if (m_ChangePermissionLevel[index0] != null && obj.ChangePermissionLevel[index0] != null && !obj.ChangePermissionLevel[index0].Equals(m_ChangePermissionLevel[index0]))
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
        /// Returns the index of the new slot, which is the old length. The first Add on a null
        /// array creates a one-element array and returns 0, and an Add on three items returns 3. A
        /// null target is stored as null. Every call copies the whole array.
        /// </summary>
        public int Add(string target)
        {
            // initialize collection, if it's uninitialized
            if (m_ChangePermissionLevel == null)
            {
                m_ChangePermissionLevel = new string[0];
            }

            // Slots of temp that are not written stay null, so skipping null entries in the copy
            // still leaves them null at the same index.
            string[] temp = new string[m_ChangePermissionLevel.Length + 1];
            for (int counter = 0; counter < m_ChangePermissionLevel.Length; counter++)
            {
                if (m_ChangePermissionLevel[counter] != null)
                {
                    temp[counter] = m_ChangePermissionLevel[counter];
                }
            }
            temp[m_ChangePermissionLevel.Length] = target;
            m_ChangePermissionLevel = temp;

            return m_ChangePermissionLevel.Length - 1;
        }

        /// <summary>
        /// Does nothing when the array is null or the index is outside 0 to Length-1. Otherwise it
        /// rebuilds the array without that slot and shifts later items down by one. For example,
        /// removing index 1 from {"A","B","C"} gives {"A","C"}, and removing the only item leaves
        /// an empty array, not null.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (m_ChangePermissionLevel == null)
            {
                return;
            }
            if (target < 0 || target >= m_ChangePermissionLevel.Length)
            {
                return;
            }
            // index1 is the next write position in temp. It advances for every kept slot, null
            // ones included, so kept items keep their relative order.
            int index1 = 0;
            string[] temp = new string[m_ChangePermissionLevel.Length - 1];
            for (int counter = 0; counter < m_ChangePermissionLevel.Length; counter++)
            {
                if (target != counter)
                {
                    if (m_ChangePermissionLevel[counter] != null && index1 < temp.Length)
                    {
                        temp[index1] = m_ChangePermissionLevel[counter];
                    }
                    index1++;
                }
            }
            m_ChangePermissionLevel = temp;
        }

        /// <summary>
        /// Returns the length as a decimal string, or "0" when the array is null. The setter
        /// discards whatever is assigned, so the value always follows the array.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_ChangePermissionLevel == null)
                {
                    return ("0");
                }
                return (m_ChangePermissionLevel.Length.ToString());
            }
            set
            {
                //do nothing
            }
        }

        /// <summary>
        /// The setter stores the caller's array reference itself, so changes the caller makes to
        /// that array afterwards show up here until the next Add or RemoveAt replaces it.
        /// </summary>
        [XmlElement("ChangePermissionLevel")]
        public string[] ChangePermissionLevel
        {
            get
            {
                return m_ChangePermissionLevel;
            }
            set
            {
                m_ChangePermissionLevel = value;
            }
        }
    }
}
