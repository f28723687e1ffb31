/*
 * Keeps an ordered string array that stays null until the first Add or assignment, and grows or
 * shrinks by one element per call by building a new array each time. Because Add and RemoveAt
 * replace the field with a new array, an array obtained earlier from FixedFormSize keeps its old
 * contents and length. ArraySize reports the current count as text, while Clone and Equals work
 * element by element. FixedFormSize is mapped with XmlElement, so each string is written as its
 * own element, and its setter stores the given array without copying it.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Schema type : ScanFunctionInformation.FixedFormSizeList
    /// </summary>
    public class FixedFormSizeList
    {
        #region

        /// <summary>
        /// Fixed form size (format) list
        /// </summary>
        private String[] m_FixedFormSize;

        #endregion

        #region

        /// <summary>
        /// Default Constructor
        /// </summary>
        public FixedFormSizeList()
        {
        }

        #endregion

        #region 

        /// <summary>
        /// Clone FixedFormSizeList
        /// </summary>
        public FixedFormSizeList Clone()
        {
            FixedFormSizeList target = new FixedFormSizeList();

            if(m_FixedFormSize != null)
            {
                // A fresh array is allocated so the clone and the original never share one array;
                // the strings themselves are shared, which is harmless because strings are
                // immutable.
                target.FixedFormSize = new String[m_FixedFormSize.Length];
                for(Int32 i=0; i < m_FixedFormSize.Length; i++)
                {
                    target.FixedFormSize[i] = m_FixedFormSize[i];
                }
            }

            return target;
        }

        #endregion

        #region 

        /// <summary>
        /// Compare info of FixedFormSizeList.
        /// </summary>
        public bool Equals(FixedFormSizeList obj)
        {
            // A null argument is unequal; beyond that, two null arrays count as equal, but a null
            // array and an empty array do not.
            if(obj == null)
            {
                return false;
            }
            else
            {
                if(obj != null)
                {
                    if((m_FixedFormSize == null && obj.FixedFormSize != null) ||
 (m_FixedFormSize != null && obj.FixedFormSize == null))
                    {
                        return false;
                    }
                    if(m_FixedFormSize != null && obj.FixedFormSize != null)
                    {
                        // Arrays of different lengths differ before any element is looked at;
                        // elements are then matched by position, so [A, B] and [B, A] are unequal,
                        // and each comparison is ordinal and case-sensitive.
                        if(m_FixedFormSize.Length != obj.FixedFormSize.Length)
                        {
                            return false;
                        }
                        else
                        {
                            for(Int32 i=0; i < m_FixedFormSize.Length; i++)
                            {
                                if((m_FixedFormSize[i] == null && obj.FixedFormSize[i] != null) ||
 (m_FixedFormSize[i] != null && obj.FixedFormSize[i] == null))
                                {
                                    return false;
                                }
                                if(m_FixedFormSize[i] != null && obj.FixedFormSize[i] != null &&
 !obj.FixedFormSize[i].Equals(m_FixedFormSize[i]))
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
        }

        #endregion

        #region 

        /// <summary>
        /// Add-method for the Array of FixedFormSizeList.
        /// </summary>
        public int Add(String target)
        {
            // A null array is treated as empty, so the first Add returns index 0.
            if( m_FixedFormSize == null )
            {
                m_FixedFormSize = new String[0];
            }

            String[] temp_FixedFormSize = new String[m_FixedFormSize.Length + 1];
            for(int i=0; i < m_FixedFormSize.Length; i++)
            {
                if(m_FixedFormSize[i] != null)
                    temp_FixedFormSize[i] = m_FixedFormSize[i];
            }
            // Example: with two elements the new array has three, target lands at index 2, and 2
            // is returned; a null target is stored as a null element.
            temp_FixedFormSize[m_FixedFormSize.Length] = target;
            m_FixedFormSize = temp_FixedFormSize;

            return m_FixedFormSize.Length-1;
        }

        #endregion

        #region 

        /// <summary>
        /// RemoveAt-method for the Array of FixedFormSizeList.
        /// </summary>
        public void RemoveAt(int target)
        {
            if(m_FixedFormSize == null)
            {
                return;
            }
            // A null array or an index outside 0 to Length-1 is ignored without an exception, so
            // callers get no signal that nothing was removed.
            if(target < 0 || target >= m_FixedFormSize.Length)
            {
                return;
            }
            int index = 0;
            // Example: removing index 1 from [A, B, C] copies A to slot 0 and C to slot 1, giving
            // [A, C], because index advances only for kept elements. Removing the sole element
            // leaves an empty array rather than null, which ArraySize reports as "0" but Equals
            // treats as different from a null array.
            String[] temp_FixedFormSize = new String[m_FixedFormSize.Length-1];
            for(int i=0; i < m_FixedFormSize.Length; i++)
            {
                if(target != i)
                {
                    if(m_FixedFormSize[i] != null && index < temp_FixedFormSize.Length)
                        temp_FixedFormSize[index] = m_FixedFormSize[i];
                    index = index + 1;
                }
            }
            m_FixedFormSize = temp_FixedFormSize;

        }

        #endregion

        #region 

        /// <summary>
        /// Array size of FixedFormSize list.
        /// </summary>
        public String ArraySize
        {
            get
            {
                if(m_FixedFormSize == null)
                {
                    return "0";
                }
                else
                {
                    return this.m_FixedFormSize.Length.ToString();
                }
            }

            // Assigned values are discarded, so the reported count always follows the array.
            set { }
        }

        #endregion

        #region 

        /// <summary>
        /// Fixed form size (format) list
        /// </summary>
        [XmlElement("FixedFormSize")]
        public String[] FixedFormSize
        {
            get { return this.m_FixedFormSize; }
            set { this.m_FixedFormSize = value; }
        }

        #endregion

    }
}
