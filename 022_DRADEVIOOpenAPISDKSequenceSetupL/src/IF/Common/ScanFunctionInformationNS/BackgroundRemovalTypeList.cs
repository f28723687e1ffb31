/*
 * Wraps a string array that changes size only by copying into a new array of the exact new length,
 * and exposes it whole for XML serialization as repeated BackgroundRemovalType elements. Add
 * appends one value and returns its index, RemoveAt drops one index and closes the gap, and
 * ArraySize reports the length as text. Clone and Equals work entry by entry in index order. The
 * array may be null, and a null array neither clones to nor equals an empty one.
 */
using System;
using System.Xml.Serialization;
using CommonLibModule = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    public class BackgroundRemovalTypeList
    {
        //Element
        private string[] m_BackgroundRemovalType;

        /// <summary>
        /// Constructor
        /// </summary>
        public BackgroundRemovalTypeList()
        {
        }


        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>BackgroundRemovalTypeList instance</returns>
        public BackgroundRemovalTypeList Clone()
        {
            BackgroundRemovalTypeList tmpObj = new BackgroundRemovalTypeList();
            if (m_BackgroundRemovalType != null)
            {
                // The clone gets its own array, so writing into one instance's elements does not
                // affect the other; a null array stays null in the copy.
                tmpObj.BackgroundRemovalType = new string[m_BackgroundRemovalType.Length];
                for (int cnt = 0; cnt < m_BackgroundRemovalType.Length; cnt++)
                {
                    tmpObj.BackgroundRemovalType[cnt] = m_BackgroundRemovalType[cnt];
                }
            }
            return tmpObj;
        }

        /// <summary>
        /// Value comparison method.
        /// </summary>
        /// <param name="obj">Target BackgroundRemovalTypeList instance</param>
        /// <returns>Matched : true, Not matched : false</returns>
        public bool Equals(BackgroundRemovalTypeList obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (obj != null)
            {
                if ((m_BackgroundRemovalType == null && obj.BackgroundRemovalType != null)
                    || (m_BackgroundRemovalType != null && obj.BackgroundRemovalType == null))
                {
                    return false;
                }
                if (m_BackgroundRemovalType != null && obj.BackgroundRemovalType != null)
                {
                    // Different lengths fail at once; entries are then compared pairwise by index,
                    // so ["a","b"] and ["b","a"] differ, and a null entry matches only a null
                    // entry.
                    if (m_BackgroundRemovalType.Length != obj.BackgroundRemovalType.Length)
                    {
                        return false;
                    }
                    
                    for (int cnt = 0; cnt < m_BackgroundRemovalType.Length; cnt++)
                    {
                        if ((m_BackgroundRemovalType[cnt] == null && obj.BackgroundRemovalType[cnt] != null)
                            || (m_BackgroundRemovalType[cnt] != null && obj.BackgroundRemovalType[cnt] == null))
                        {
                            return false;
                        }

                        if (m_BackgroundRemovalType[cnt] != null && obj.BackgroundRemovalType[cnt] != null)
                        {
                            if (!obj.BackgroundRemovalType[cnt].Equals(m_BackgroundRemovalType[cnt]))
                            {
                                return false;
                            }
                        }
                    }
                }

            }
            return true;
        }

        /// <summary>
        /// Method to add to Array class object.
        /// </summary>
        /// <param name="target">BackgroundRemovalType</param>
        /// <returns>Index value of array</returns>
        public int Add(string target)
        {
            //Memory allocation at the time of initialization if BackgroundRemovalType is null.
            if (m_BackgroundRemovalType == null)
            { 
                m_BackgroundRemovalType = new string[0];
            }
            // Every Add allocates an array one slot longer: length 2 becomes 3, target goes to
            // index 2 and 2 is returned. A null target is stored as null.
            string[] tmp = 
                 new string[m_BackgroundRemovalType.Length + 1];
            //Set value and return value
            for (int i = 0; i < m_BackgroundRemovalType.Length; i++)
            {
                if (m_BackgroundRemovalType[i] != null)
                {
                    tmp[i] = m_BackgroundRemovalType[i];
                }
            }
            tmp[m_BackgroundRemovalType.Length] = target;
            m_BackgroundRemovalType = tmp;
            return m_BackgroundRemovalType.Length-1;
        }
        
        /// <summary>
        /// Method to delete data in the array class.
        /// </summary>
        /// <param name="target">Index value of the data to be deleted</param>
        public void RemoveAt (int target)
        {
            if (m_BackgroundRemovalType == null)
            {
                return;
            }
            // A null array or an index outside 0 to Length-1 is ignored without any signal to the
            // caller.
            if (target < 0 || target >= m_BackgroundRemovalType.Length)
            {
                return;
            }
            int cnt = 0;
            // The result is one shorter: removing index 1 from [a,b,c] copies a to 0, skips b and
            // copies c to 1, giving [a,c]. Removing the only entry leaves an empty array, not
            // null.
            string[] tmp = 
                new string[m_BackgroundRemovalType.Length-1];
            
            for(int i = 0; i < m_BackgroundRemovalType.Length; i++)
            {
                if (target != i)
                {
                    if (m_BackgroundRemovalType[i] != null && cnt < tmp.Length)
                    {
                        tmp[cnt] = m_BackgroundRemovalType[i];
                    }
                    // cnt advances for every kept index, null entries included, so later entries
                    // keep their positions relative to each other.
                    cnt++;
                }
            }
            m_BackgroundRemovalType = tmp;
        }


        /// <summary>
        /// Number of acquisition target data
        /// </summary>
        public string ArraySize
        {
            // Derived from the array on each read; a null array and an empty one both give "0".
            get
            {
                if (m_BackgroundRemovalType == null)
                {
                    return "0";
                }
                else
                {     
                    return m_BackgroundRemovalType.Length.ToString();
                }
            }
            // Assigned values are discarded, so a deserialized ArraySize never changes the array.
            set
            {
            }
        }


        //BackgroundRemovalType
        [XmlElement("BackgroundRemovalType")]
        public string[] BackgroundRemovalType
        {
            get
            {
                return m_BackgroundRemovalType;
            }
            set
            {
                m_BackgroundRemovalType = value;
            }
        }
    }
}
