/*
 * Stores a string list that XML serialization renders as sibling PdfViewMode elements, one per
 * entry, with no array wrapper. Add and RemoveAt compute a new array of the changed size and
 * assign it to the single field, so arrays previously read through the property stay as they were.
 * Clone duplicates the array for an independent copy, and Equals walks both arrays position by
 * position.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
    public class PdfViewModeList
    {
        /// <summary>
        /// Null until the first Add or an assignment through the property. Equals distinguishes
        /// null from an empty array.
        /// </summary>
        private string[] m_PdfViewMode;

        public PdfViewModeList()
        {
        }

        /// <summary>
        /// Each reference goes into a new array of the same length. Since strings are immutable,
        /// the clone and the source no longer share anything that can change. A null array stays
        /// null.
        /// </summary>
        public PdfViewModeList Clone()
        {
            PdfViewModeList target = new PdfViewModeList();
            if (m_PdfViewMode != null)
            {
                target.PdfViewMode = new string[m_PdfViewMode.Length];
                for (int counter = 0; counter < m_PdfViewMode.Length; counter++)
                {
                    target.PdfViewMode[counter] = m_PdfViewMode[counter];
                }
            }
            return target;
        }

        /// <summary>
        /// Returns false if obj is null. Otherwise both arrays must be null, or have the same
        /// length with each pair of entries both null or equal under ordinal, case-sensitive string
        /// comparison. For example, {null} equals {null} but not {""}.
        /// </summary>
        public bool Equals(PdfViewModeList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if (m_PdfViewMode == null && obj.PdfViewMode != null || m_PdfViewMode != null && obj.PdfViewMode == null)
                    {
                        return false;
                    }
                    if (m_PdfViewMode != null && obj.PdfViewMode != null)
                    {
                        if (m_PdfViewMode.Length != obj.PdfViewMode.Length)
                        {
                            return false;
                        }
                        for (int index0 = 0; index0 < m_PdfViewMode.Length; index0++)
                        {
                            if (m_PdfViewMode[index0] == null && obj.PdfViewMode[index0] != null || m_PdfViewMode[index0] != null && obj.PdfViewMode[index0] == null)
                            {
                                return false;
                            }
                            if (m_PdfViewMode[index0] != null && obj.PdfViewMode[index0] != null && !obj.PdfViewMode[index0].Equals(m_PdfViewMode[index0]))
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
        /// Places target, which may be null, after the existing entries in a new array and returns
        /// its position, which equals the old length. For example, the first call on a null list
        /// returns 0, and a third call returns 2.
        /// </summary>
        public int Add(string target)
        {
            // initialize collection, if it's uninitialized
            if (m_PdfViewMode == null)
            {
                m_PdfViewMode = new string[0];
            }

            // Null source entries are skipped, but temp already holds null there, so the copy is
            // exact.
            string[] temp = new string[m_PdfViewMode.Length + 1];
            for (int counter = 0; counter < m_PdfViewMode.Length; counter++)
            {
                if (m_PdfViewMode[counter] != null)
                {
                    temp[counter] = m_PdfViewMode[counter];
                }
            }
            temp[m_PdfViewMode.Length] = target;
            m_PdfViewMode = temp;

            return m_PdfViewMode.Length - 1;
        }

        /// <summary>
        /// Ignores a null array and any index that is negative or not less than the length.
        /// Otherwise it keeps every other entry in order in an array one shorter. For example,
        /// removing index 0 from {"A"} leaves an empty array.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (m_PdfViewMode == null)
            {
                return;
            }
            if (target < 0 || target >= m_PdfViewMode.Length)
            {
                return;
            }
            // index1 tracks where the next kept entry goes and advances for null entries too.
            int index1 = 0;
            string[] temp = new string[m_PdfViewMode.Length - 1];
            for (int counter = 0; counter < m_PdfViewMode.Length; counter++)
            {
                if (target != counter)
                {
                    if (m_PdfViewMode[counter] != null && index1 < temp.Length)
                    {
                        temp[index1] = m_PdfViewMode[counter];
                    }
                    index1++;
                }
            }
            m_PdfViewMode = temp;
        }

        /// <summary>
        /// The length as a decimal string, "0" when null. The setter discards its input.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_PdfViewMode == null)
                {
                    return ("0");
                }
                return (m_PdfViewMode.Length.ToString());
            }
            set
            {
                //do nothing
            }
        }

        /// <summary>
        /// The setter stores the given array reference itself, not a copy.
        /// </summary>
        [XmlElement("PdfViewMode")]
        public string[] PdfViewMode
        {
            get
            {
                return m_PdfViewMode;
            }
            set
            {
                m_PdfViewMode = value;
            }
        }
    }
}
