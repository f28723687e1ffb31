/*
 * Holds a resizable array of strings serialized as consecutive OpeningMethod elements, with no
 * enclosing element. Add appends one string and returns its index, RemoveAt drops one by index,
 * Clone duplicates the array, Equals compares it position by position, and ArraySize reports the
 * length as text. The array is replaced, never resized in place, on each Add or RemoveAt. Code
 * that cached the array from the OpeningMethod property must therefore fetch it again to see the
 * change.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// OpeningMethodList
    /// </summary>
    public class OpeningMethodList
    {
        /// <summary>
        /// A null value stands for a list that has never held anything, which differs from an empty
        /// array in Equals.
        /// </summary>
        private string[] m_OpeningMethod;
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public OpeningMethodList()
        {
        }
        #endregion

        #region Clone method
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>OpeningMethodList class deep copy instance</returns>
        public OpeningMethodList Clone()
        {
            // When the source array is null the clone also has none. Otherwise it receives a new
            // array of the same length filled with the same string references.
            OpeningMethodList cln = new OpeningMethodList();
            if(m_OpeningMethod != null)
            {
                cln.OpeningMethod = new string[m_OpeningMethod.Length];
                for(int i = 0; i < m_OpeningMethod.Length; i++)
                {
                    cln.OpeningMethod[i] = m_OpeningMethod[i];
                }
            }
            return cln;
        }

        #endregion
        #region Equals method

        /// <summary>
        /// Compare variables to a parameter class (OpeningMethodList).
        /// </summary>
        /// <param name="obj">target</param>
        /// <returns>true : identical / false : differs</returns>
        public bool Equals(OpeningMethodList obj)
        {
            // Checks, in order, the argument for null, the arrays for one-sided null, the lengths,
            // and then each slot. Each slot must be null on both sides or equal under
            // case-sensitive string.Equals, and the method stops with false at the first mismatch.
            if(obj != null)
            {
                if(obj != null)
                {
                    if(m_OpeningMethod == null && obj.OpeningMethod != null || m_OpeningMethod != null && obj.OpeningMethod == null)
                    {
                        return false;
                    }
                    if(m_OpeningMethod != null && obj.OpeningMethod != null)
                    {
                        if(m_OpeningMethod.Length != obj.OpeningMethod.Length)
                        {
                            return false;
                        }
                        for(int i = 0; i < m_OpeningMethod.Length; i++)
                        {
                            if(m_OpeningMethod[i] == null && obj.OpeningMethod[i] != null || m_OpeningMethod[i] != null && obj.OpeningMethod[i] == null)
                            {
                                return false;
                            }
                            if(m_OpeningMethod[i] != null && obj.OpeningMethod[i] != null && !obj.OpeningMethod[i].Equals(m_OpeningMethod[i]))
                            {
                                return false;
                            }
                        }
                    }
                }
                return true;
            }
            return false;
        }

        #endregion

        #region Add method
        /// <summary>
        /// Add OpeningMethod
        /// </summary>
        public int Add(string target)
        {
            // Creates an empty array first when none exists, so the first Add returns 0. It then
            // copies into a buffer one slot longer and writes target at the end. Two entries plus
            // one Add gives three entries and a return value of 2.
            if(m_OpeningMethod == null)
            {
                m_OpeningMethod = new string[0];
            }
            string[] wk = new string[m_OpeningMethod.Length + 1];
            for(int i = 0; i < m_OpeningMethod.Length; i++)
            {
                if(m_OpeningMethod[i] != null)
                {
                    wk[i] = m_OpeningMethod[i];
                }
            }
            wk[m_OpeningMethod.Length] = target;
            m_OpeningMethod = wk;
            return m_OpeningMethod.Length - 1;
        }

        #endregion

        #region RemoveAt method
        /// <summary>
        /// Delete OpeningMethod
        /// </summary>
        public void RemoveAt(int target)
        {
            // Does nothing when there is no array or when the index is negative or not less than
            // Length. Otherwise every slot except the target is copied, in order, into an array
            // one shorter. Removing index 2 from four entries moves the old index 3 down to 2.
            if(m_OpeningMethod == null)
            {
                return;
            }
            if(target < 0 || target >= m_OpeningMethod.Length)
            {
                return;
            }
            int cnt = 0;
            string[] wk = new string[m_OpeningMethod.Length - 1];
            for(int i = 0; i < m_OpeningMethod.Length; i++)
            {
                if(target == i)
                {
                    continue;
                }
                if(m_OpeningMethod[i] != null && cnt < wk.Length)
                {
                    wk[cnt] = m_OpeningMethod[i];
                }
                cnt++;
            }
            m_OpeningMethod = wk;
        }

        #endregion

        #region Properties
        /// <summary>
        /// Array Size
        /// </summary>
        public string ArraySize
        {
            // Converts the length to a string and reports "0" when no array exists.
            get
            {
                if(m_OpeningMethod == null)
                {
                    return "0";
                }
                return this.m_OpeningMethod.Length.ToString();
            }
            // The setter keeps no value, so the count cannot be set apart from the array.
            set
            {
            }
        }

        /// <summary>
        /// OpeningMethod
        /// </summary>
        [XmlElement("OpeningMethod")]
        public string[] OpeningMethod
        {
            get
            {
                return this.m_OpeningMethod;
            }
            // Stores the given array by reference, and it may be null. That resets the list to the
            // state before any Add.
            set
            {
                this.m_OpeningMethod = value;
            }
        }

        #endregion
    }

}
