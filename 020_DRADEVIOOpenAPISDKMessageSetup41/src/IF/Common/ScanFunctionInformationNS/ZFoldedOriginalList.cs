/*
 * Keeps a string list serialized as ZFoldedOriginal elements, one per entry, placed directly under
 * the parent with no wrapper for the array. Add and RemoveAt construct a new array of the updated
 * size and swap it into the single field, so any array a caller read earlier is left unchanged.
 * Clone yields a copy with its own array, and Equals compares null-ness, length and every entry.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
    public class ZFoldedOriginalList
    {
        /// <summary>
        /// Null until the first Add or a set through the property. A null array is not equal to an
        /// empty one under Equals.
        /// </summary>
        private string[] m_ZFoldedOriginal;

        public ZFoldedOriginalList()
        {
        }

        /// <summary>
        /// New array of the same length filled with the same references. Immutable strings make
        /// this copy independent. A null source array gives a null array in the copy.
        /// </summary>
        public ZFoldedOriginalList Clone()
        {
            ZFoldedOriginalList target = new ZFoldedOriginalList();
            if (m_ZFoldedOriginal != null)
            {
                target.ZFoldedOriginal = new string[m_ZFoldedOriginal.Length];
                for (int counter = 0; counter < m_ZFoldedOriginal.Length; counter++)
                {
                    target.ZFoldedOriginal[counter] = m_ZFoldedOriginal[counter];
                }
            }
            return target;
        }

        /// <summary>
        /// False for null obj. Otherwise the lists are equal if both arrays are null, or if they
        /// have the same length and at each index the entries are both null or equal as strings,
        /// compared ordinally with case. For example, {"A", null} matches {"A", null} but not {"A",
        /// ""}.
        /// </summary>
        public bool Equals(ZFoldedOriginalList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if (m_ZFoldedOriginal == null && obj.ZFoldedOriginal != null || m_ZFoldedOriginal != null && obj.ZFoldedOriginal == null)
                    {
                        return false;
                    }
                    if (m_ZFoldedOriginal != null && obj.ZFoldedOriginal != null)
                    {
                        if (m_ZFoldedOriginal.Length != obj.ZFoldedOriginal.Length)
                        {
                            return false;
                        }
                        for (int index0 = 0; index0 < m_ZFoldedOriginal.Length; index0++)
                        {
                            if (m_ZFoldedOriginal[index0] == null && obj.ZFoldedOriginal[index0] != null || m_ZFoldedOriginal[index0] != null && obj.ZFoldedOriginal[index0] == null)
                            {
                                return false;
                            }
                            if (m_ZFoldedOriginal[index0] != null && obj.ZFoldedOriginal[index0] != null && !obj.ZFoldedOriginal[index0].Equals(m_ZFoldedOriginal[index0]))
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
        /// Copies the existing entries into an array one longer, stores target (which may be null)
        /// in the last slot and returns that slot's index. For example, the first Add returns 0,
        /// and an Add on six entries returns 6.
        /// </summary>
        public int Add(string target)
        {
            // initialize collection, if it's uninitialized
            if (m_ZFoldedOriginal == null)
            {
                m_ZFoldedOriginal = new string[0];
            }

            // temp starts all null, so null entries skipped in the loop end up null in the same
            // place.
            string[] temp = new string[m_ZFoldedOriginal.Length + 1];
            for (int counter = 0; counter < m_ZFoldedOriginal.Length; counter++)
            {
                if (m_ZFoldedOriginal[counter] != null)
                {
                    temp[counter] = m_ZFoldedOriginal[counter];
                }
            }
            temp[m_ZFoldedOriginal.Length] = target;
            m_ZFoldedOriginal = temp;

            return m_ZFoldedOriginal.Length - 1;
        }

        /// <summary>
        /// No effect and no error when the array is null or the index is negative or not less than
        /// the length. A valid index yields a new, shorter array with later entries shifted down by
        /// one. For example, removing index 1 from {"A","B"} leaves {"A"}.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (m_ZFoldedOriginal == null)
            {
                return;
            }
            if (target < 0 || target >= m_ZFoldedOriginal.Length)
            {
                return;
            }
            // Position for the next kept entry in temp. It advances for null entries too, keeping
            // the order intact.
            int index1 = 0;
            string[] temp = new string[m_ZFoldedOriginal.Length - 1];
            for (int counter = 0; counter < m_ZFoldedOriginal.Length; counter++)
            {
                if (target != counter)
                {
                    if (m_ZFoldedOriginal[counter] != null && index1 < temp.Length)
                    {
                        temp[index1] = m_ZFoldedOriginal[counter];
                    }
                    index1++;
                }
            }
            m_ZFoldedOriginal = temp;
        }

        /// <summary>
        /// Returns the length as a decimal string, or "0" when null. The setter ignores its value,
        /// so the count always reflects the array.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_ZFoldedOriginal == null)
                {
                    return ("0");
                }
                return (m_ZFoldedOriginal.Length.ToString());
            }
            set
            {
                //do nothing
            }
        }

        /// <summary>
        /// The setter holds on to the caller's array reference.
        /// </summary>
        [XmlElement("ZFoldedOriginal")]
        public string[] ZFoldedOriginal
        {
            get
            {
                return m_ZFoldedOriginal;
            }
            set
            {
                m_ZFoldedOriginal = value;
            }
        }
    }
}
