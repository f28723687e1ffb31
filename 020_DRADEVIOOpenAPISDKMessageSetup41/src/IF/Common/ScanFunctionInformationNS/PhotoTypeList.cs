/*
 * Holds a list of strings that XML serialization writes as PhotoType elements, repeated once per
 * entry and not wrapped in an array element. The backing array is never resized in place: Add and
 * RemoveAt produce a new array of the new length and assign it, leaving earlier references to the
 * old array untouched. Clone yields an independent copy, and Equals compares lengths and entries
 * in order.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
    public class PhotoTypeList
    {
        /// <summary>
        /// Null until Add runs or the setter assigns an array. Equals treats null and empty as
        /// different.
        /// </summary>
        private string[] m_PhotoType;

        public PhotoTypeList()
        {
        }

        /// <summary>
        /// Allocates a matching-length array and copies the references into it. String immutability
        /// keeps the two objects independent. A null array carries over as null.
        /// </summary>
        public PhotoTypeList Clone()
        {
            PhotoTypeList target = new PhotoTypeList();
            if (m_PhotoType != null)
            {
                target.PhotoType = new string[m_PhotoType.Length];
                for (int counter = 0; counter < m_PhotoType.Length; counter++)
                {
                    target.PhotoType[counter] = m_PhotoType[counter];
                }
            }
            return target;
        }

        /// <summary>
        /// False when obj is null. Otherwise the lists match only if both arrays are null, or they
        /// have equal length and each index holds two nulls or two strings equal by ordinal,
        /// case-sensitive comparison. For example, {"A","B"} and {"A","b"} differ.
        /// </summary>
        public bool Equals(PhotoTypeList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if (m_PhotoType == null && obj.PhotoType != null || m_PhotoType != null && obj.PhotoType == null)
                    {
                        return false;
                    }
                    if (m_PhotoType != null && obj.PhotoType != null)
                    {
                        if (m_PhotoType.Length != obj.PhotoType.Length)
                        {
                            return false;
                        }
                        for (int index0 = 0; index0 < m_PhotoType.Length; index0++)
                        {
                            if (m_PhotoType[index0] == null && obj.PhotoType[index0] != null || m_PhotoType[index0] != null && obj.PhotoType[index0] == null)
                            {
                                return false;
                            }
                            if (m_PhotoType[index0] != null && obj.PhotoType[index0] != null && !obj.PhotoType[index0].Equals(m_PhotoType[index0]))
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
        /// Returns the new entry's index, which is the old length. For example, adding to a null
        /// list returns 0, and adding to a list of two returns 2. A null target is stored as a null
        /// entry.
        /// </summary>
        public int Add(string target)
        {
            // initialize collection, if it's uninitialized
            if (m_PhotoType == null)
            {
                m_PhotoType = new string[0];
            }

            // Skipped null entries remain null in temp by default, so the indexes line up.
            string[] temp = new string[m_PhotoType.Length + 1];
            for (int counter = 0; counter < m_PhotoType.Length; counter++)
            {
                if (m_PhotoType[counter] != null)
                {
                    temp[counter] = m_PhotoType[counter];
                }
            }
            temp[m_PhotoType.Length] = target;
            m_PhotoType = temp;

            return m_PhotoType.Length - 1;
        }

        /// <summary>
        /// Leaves the list alone for a null array or an index outside 0 to Length-1. Otherwise it
        /// copies the remaining entries in order into an array one shorter. For example, removing
        /// index 2 from {"A","B","C"} yields {"A","B"}.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (m_PhotoType == null)
            {
                return;
            }
            if (target < 0 || target >= m_PhotoType.Length)
            {
                return;
            }
            // Destination index into temp. It advances for each kept entry, null entries included.
            int index1 = 0;
            string[] temp = new string[m_PhotoType.Length - 1];
            for (int counter = 0; counter < m_PhotoType.Length; counter++)
            {
                if (target != counter)
                {
                    if (m_PhotoType[counter] != null && index1 < temp.Length)
                    {
                        temp[index1] = m_PhotoType[counter];
                    }
                    index1++;
                }
            }
            m_PhotoType = temp;
        }

        /// <summary>
        /// Count as text, "0" when the array is null. Assigned values are dropped.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_PhotoType == null)
                {
                    return ("0");
                }
                return (m_PhotoType.Length.ToString());
            }
            set
            {
                //do nothing
            }
        }

        /// <summary>
        /// The setter keeps the caller's array by reference.
        /// </summary>
        [XmlElement("PhotoType")]
        public string[] PhotoType
        {
            get
            {
                return m_PhotoType;
            }
            set
            {
                m_PhotoType = value;
            }
        }
    }
}
