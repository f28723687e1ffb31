using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.SpecialAddressAccountListNS
{
    public class SpecialAddressAccountList
    {

        //Member variables
        private SpecialAddressAccount[] m_SpecialAddressAccount;

        /// <summary>
        /// Member initialization
        /// </summary>
        public SpecialAddressAccountList()
        {
            // Null means there is no list, which is different from an empty array.
            m_SpecialAddressAccount = null;
        }

        /// <summary>
        /// Generate a deep copy
        /// </summary>
        /// <returns>Copy</returns>
        public SpecialAddressAccountList Clone()
        {

            SpecialAddressAccountList c = new SpecialAddressAccountList();
            if (m_SpecialAddressAccount != null)
            {
                // The copy keeps the same length, and null slots stay null at the same index.
                c.SpecialAddressAccount = new SpecialAddressAccount[m_SpecialAddressAccount.Length];
                for (int i = 0; i < m_SpecialAddressAccount.Length; i++)
                {
                    if (m_SpecialAddressAccount[i] != null)
                    {
                        c.SpecialAddressAccount[i] = m_SpecialAddressAccount[i].Clone();
                    }
                }
            }

            return c;

        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object
        /// </summary>
        /// <param name="obj">Object</param>
        /// <returns>Result</returns>
        public bool Equals(SpecialAddressAccountList obj)
        {

            //If the object is null, return false
            if (obj == null)
            {
                return false;
            }

            //Comparing each member variable of the target object and the current object
            if (m_SpecialAddressAccount == null && obj.SpecialAddressAccount != null ||
                m_SpecialAddressAccount != null && obj.SpecialAddressAccount == null)
            {
                return false;
            }
            if (m_SpecialAddressAccount != null && obj.SpecialAddressAccount != null)
            {
                // Lists of different lengths are unequal without any element being compared.
                if (m_SpecialAddressAccount.Length != obj.SpecialAddressAccount.Length)
                {
                    return false;
                }
                for (int i = 0; i < m_SpecialAddressAccount.Length; i++)
                {
                    // The comparison is by position, so reordered lists are unequal.
                    if (m_SpecialAddressAccount[i] == null && obj.SpecialAddressAccount[i] != null ||
                        m_SpecialAddressAccount[i] != null && obj.SpecialAddressAccount[i] == null)
                    {
                        return false;
                    }
                    if (m_SpecialAddressAccount[i] != null && obj.SpecialAddressAccount[i] != null &&
                        !obj.SpecialAddressAccount[i].Equals(m_SpecialAddressAccount[i]))
                    {
                        return false;
                    }
                }
            }

            return true;

        }

        /// <summary>
        /// Add
        /// </summary>
        /// <param name="target">Data to add</param>
        /// <returns>Number of the last array</returns>
        public int Add(SpecialAddressAccount target)
        {

            // A null array is treated as empty, so the first Add returns 0.
            if (m_SpecialAddressAccount == null)
            {
                m_SpecialAddressAccount = new SpecialAddressAccount[0];
            }

            //Generate an array with the number of elements +1
            SpecialAddressAccount[] tmpArr = new SpecialAddressAccount[m_SpecialAddressAccount.Length + 1];

            //Copy array
            for (int i = 0; i < m_SpecialAddressAccount.Length; i++)
            {
                if (m_SpecialAddressAccount[i] != null)
                {
                    // Every existing element is re-cloned, which makes Add O(n) and replaces the
                    // element instances.
                    tmpArr[i] = m_SpecialAddressAccount[i].Clone();
                }
            }

            //Set your data at the end
            tmpArr[m_SpecialAddressAccount.Length] = target.Clone();

            //Replace the original array
            m_SpecialAddressAccount = tmpArr;

            // This returns the index of the appended element, e.g. 0 for the first Add.
            return m_SpecialAddressAccount.Length - 1;

        }

        /// <summary>
        /// ArrayList Remove
        /// </summary>
        /// <param name="target">Array number of data to be deleted</param>
        public void RemoveAt(int target)
        {

            //Do nothing if the array is null
            if (m_SpecialAddressAccount == null)
            {
                return;
            }

            //If the number of elements is exceeded or below, do nothing
            if (target < 0 || target >= m_SpecialAddressAccount.Length)
            {
                // A negative or too-large index is silently ignored.
                return;
            }

            //Generate an array with the number of elements -1
            int j = 0;
            SpecialAddressAccount[] tmpArr = new SpecialAddressAccount[m_SpecialAddressAccount.Length - 1];

            //Except for the specified number, copy
            for (int i = 0; i < m_SpecialAddressAccount.Length; i++)
            {
                if (target != i)
                {
                    //In case of not specified number, copy
                    if (m_SpecialAddressAccount[i] != null && j < tmpArr.Length)
                    {
                        // Later elements shift down one index; null slots keep their shifted
                        // position.
                        tmpArr[j] = m_SpecialAddressAccount[i].Clone();
                    }
                    j++;
                }
            }

            //Replace the original array
            m_SpecialAddressAccount = tmpArr;

        }

        //Accessor
        public string ArraySize
        {
            // The size is derived from the array, "0" when the array is null.
            get { if (m_SpecialAddressAccount == null) { return "0"; } return m_SpecialAddressAccount.Length.ToString(); }
            // The setter discards its value, so the size always follows the array.
            set { }
        }
        /// <summary>
        /// Items are written as repeated sibling elements with no wrapper.
        /// </summary>
        [XmlElement("SpecialAddressAccount")]
        public SpecialAddressAccount[] SpecialAddressAccount
        {
            get { return m_SpecialAddressAccount; }
            set { m_SpecialAddressAccount = value; }
        }
    }
}
