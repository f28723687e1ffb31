/*
 * Wraps a string array that XML serialization emits as a run of MixedOriginal elements, one per
 * entry, with no enclosing array element. Add and RemoveAt each build a new array of the adjusted
 * size and assign it to the single backing field, so callers holding the previous array see no
 * change. Clone duplicates the array so the copy is independent, and Equals checks null-ness,
 * length and each entry in turn.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
    public class MixedOriginalList
    {
        /// <summary>
        /// Null until Add or the setter assigns it. A null array and a zero-length array are
        /// different to Equals, though ArraySize reports both as "0".
        /// </summary>
        private string[] m_MixedOriginal;

        public MixedOriginalList()
        {
        }

        /// <summary>
        /// Creates a new array of equal length and copies every reference into it. String
        /// immutability makes the result independent of the source. A null array is left null in
        /// the copy.
        /// </summary>
        public MixedOriginalList Clone()
        {
            MixedOriginalList target = new MixedOriginalList();
            if (m_MixedOriginal != null)
            {
                target.MixedOriginal = new string[m_MixedOriginal.Length];
                for (int counter = 0; counter < m_MixedOriginal.Length; counter++)
                {
                    target.MixedOriginal[counter] = m_MixedOriginal[counter];
                }
            }
            return target;
        }

        /// <summary>
        /// False for a null argument. Otherwise the arrays must both be null, or match in length
        /// with each pair of entries both null or equal as strings under ordinal, case-sensitive
        /// comparison. For example, {"A","B"} equals {"A","B"} but not {"B","A"}.
        /// </summary>
        public bool Equals(MixedOriginalList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if (m_MixedOriginal == null && obj.MixedOriginal != null || m_MixedOriginal != null && obj.MixedOriginal == null)
                    {
                        return false;
                    }
                    if (m_MixedOriginal != null && obj.MixedOriginal != null)
                    {
                        if (m_MixedOriginal.Length != obj.MixedOriginal.Length)
                        {
                            return false;
                        }
                        for (int index0 = 0; index0 < m_MixedOriginal.Length; index0++)
                        {
                            if (m_MixedOriginal[index0] == null && obj.MixedOriginal[index0] != null || m_MixedOriginal[index0] != null && obj.MixedOriginal[index0] == null)
                            {
                                return false;
                            }
                            if (m_MixedOriginal[index0] != null && obj.MixedOriginal[index0] != null && !obj.MixedOriginal[index0].Equals(m_MixedOriginal[index0]))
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
        /// Appends target (null allowed) in a freshly allocated array one slot longer and returns
        /// the index it landed at, equal to the previous length. For example, a null list gives
        /// index 0, and a list of four gives index 4.
        /// </summary>
        public int Add(string target)
        {
            // initialize collection, if it's uninitialized
            if (m_MixedOriginal == null)
            {
                m_MixedOriginal = new string[0];
            }

            // Entries skipped as null are left at temp's default of null, so each index keeps the
            // same value as before.
            string[] temp = new string[m_MixedOriginal.Length + 1];
            for (int counter = 0; counter < m_MixedOriginal.Length; counter++)
            {
                if (m_MixedOriginal[counter] != null)
                {
                    temp[counter] = m_MixedOriginal[counter];
                }
            }
            temp[m_MixedOriginal.Length] = target;
            m_MixedOriginal = temp;

            return m_MixedOriginal.Length - 1;
        }

        /// <summary>
        /// Returns quietly if there is no array or the index is below 0 or not less than the
        /// length. Otherwise it copies all other entries, in order, into an array one shorter. For
        /// example, removing index 2 from {"A","B","C"} gives {"A","B"}, and removing the last
        /// remaining entry leaves an empty, non-null array.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (m_MixedOriginal == null)
            {
                return;
            }
            if (target < 0 || target >= m_MixedOriginal.Length)
            {
                return;
            }
            // Write cursor into temp. It moves forward for each kept entry, null or not, so the
            // order is preserved.
            int index1 = 0;
            string[] temp = new string[m_MixedOriginal.Length - 1];
            for (int counter = 0; counter < m_MixedOriginal.Length; counter++)
            {
                if (target != counter)
                {
                    if (m_MixedOriginal[counter] != null && index1 < temp.Length)
                    {
                        temp[index1] = m_MixedOriginal[counter];
                    }
                    index1++;
                }
            }
            m_MixedOriginal = temp;
        }

        /// <summary>
        /// Length as a decimal string, "0" when null. The setter drops any assigned value, so the
        /// reported count always comes from the array.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_MixedOriginal == null)
                {
                    return ("0");
                }
                return (m_MixedOriginal.Length.ToString());
            }
            set
            {
                //do nothing
            }
        }

        /// <summary>
        /// The setter adopts the caller's array reference directly, not a copy.
        /// </summary>
        [XmlElement("MixedOriginal")]
        public string[] MixedOriginal
        {
            get
            {
                return m_MixedOriginal;
            }
            set
            {
                m_MixedOriginal = value;
            }
        }
    }
}
