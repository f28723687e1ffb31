/*
 * Keeps a list of strings serialized as repeated Despeckle elements directly under the owning
 * element. All changes go through Add and RemoveAt, which allocate a resized array and replace the
 * one backing field, so arrays read earlier from the Despeckle property are not affected. Clone
 * produces a copy that can change independently, and Equals compares the two lists element by
 * element.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
    public class DespeckleList
    {
        /// <summary>
        /// Stays null until Add or the setter supplies an array. ArraySize reports null as "0", but
        /// Equals does not treat null as equal to an empty array.
        /// </summary>
        private string[] m_Despeckle;

        public DespeckleList()
        {
        }

        /// <summary>
        /// The copy gets its own array with the same references. Because strings cannot change, the
        /// two objects share no mutable state afterwards. A null array stays null.
        /// </summary>
        public DespeckleList Clone()
        {
            DespeckleList target = new DespeckleList();
            if (m_Despeckle != null)
            {
                target.Despeckle = new string[m_Despeckle.Length];
                for (int counter = 0; counter < m_Despeckle.Length; counter++)
                {
                    target.Despeckle[counter] = m_Despeckle[counter];
                }
            }
            return target;
        }

        /// <summary>
        /// Returns false when obj is null. Otherwise it returns true only if both arrays are null,
        /// or both have equal length and every position holds either two nulls or two strings that
        /// are equal by ordinal, case-sensitive comparison. For example, {"X"} and {"x"} differ.
        /// </summary>
        public bool Equals(DespeckleList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if (m_Despeckle == null && obj.Despeckle != null || m_Despeckle != null && obj.Despeckle == null)
                    {
                        return false;
                    }
                    if (m_Despeckle != null && obj.Despeckle != null)
                    {
                        if (m_Despeckle.Length != obj.Despeckle.Length)
                        {
                            return false;
                        }
                        for (int index0 = 0; index0 < m_Despeckle.Length; index0++)
                        {
                            if (m_Despeckle[index0] == null && obj.Despeckle[index0] != null || m_Despeckle[index0] != null && obj.Despeckle[index0] == null)
                            {
                                return false;
                            }
                            if (m_Despeckle[index0] != null && obj.Despeckle[index0] != null && !obj.Despeckle[index0].Equals(m_Despeckle[index0]))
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
        /// Grows the array by one, puts target in the new last slot and returns that slot's index.
        /// For example, the first call on a null list returns 0, and a call on a two-item list
        /// returns 2. Null targets are kept as null entries.
        /// </summary>
        public int Add(string target)
        {
            // initialize collection, if it's uninitialized
            if (m_Despeckle == null)
            {
                m_Despeckle = new string[0];
            }

            // Positions not copied because the source slot is null remain null in temp, matching
            // the source.
            string[] temp = new string[m_Despeckle.Length + 1];
            for (int counter = 0; counter < m_Despeckle.Length; counter++)
            {
                if (m_Despeckle[counter] != null)
                {
                    temp[counter] = m_Despeckle[counter];
                }
            }
            temp[m_Despeckle.Length] = target;
            m_Despeckle = temp;

            return m_Despeckle.Length - 1;
        }

        /// <summary>
        /// An out-of-range index or a null array leaves the list unchanged without an error. For a
        /// valid index, every other slot is copied in order into an array one shorter. For example,
        /// removing index 0 from {"A","B"} leaves {"B"}.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (m_Despeckle == null)
            {
                return;
            }
            if (target < 0 || target >= m_Despeckle.Length)
            {
                return;
            }
            // index1 counts kept slots, including null ones, and gives each its new position.
            int index1 = 0;
            string[] temp = new string[m_Despeckle.Length - 1];
            for (int counter = 0; counter < m_Despeckle.Length; counter++)
            {
                if (target != counter)
                {
                    if (m_Despeckle[counter] != null && index1 < temp.Length)
                    {
                        temp[index1] = m_Despeckle[counter];
                    }
                    index1++;
                }
            }
            m_Despeckle = temp;
        }

        /// <summary>
        /// The count as text, "0" for a null array. Assignments are ignored, so the count cannot
        /// drift from the actual array length.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_Despeckle == null)
                {
                    return ("0");
                }
                return (m_Despeckle.Length.ToString());
            }
            set
            {
                //do nothing
            }
        }

        /// <summary>
        /// Each array entry becomes its own Despeckle element. The setter keeps the given
        /// reference, not a copy.
        /// </summary>
        [XmlElement("Despeckle")]
        public string[] Despeckle
        {
            get
            {
                return m_Despeckle;
            }
            set
            {
                m_Despeckle = value;
            }
        }
    }
}
