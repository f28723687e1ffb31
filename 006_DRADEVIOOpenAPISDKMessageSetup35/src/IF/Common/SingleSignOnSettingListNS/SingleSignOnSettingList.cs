using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.SingleSignOnSettingListNS
{
    /// <summary>
    /// SingleSignOnSettingList
    /// </summary>
    [Serializable()]
    public class SingleSignOnSettingList
    {

        //Member variables
        private SingleSignOnSetting[] m_SingleSignOnSetting;
        /// <summary>
        /// This field is written only by the ArraySize setter and never read.
        /// </summary>
        private string m_ArraySize;

        /// <summary>
        /// Member initialization
        /// </summary>
        public SingleSignOnSettingList()
        {
            // The array starts null, which Equals and ArraySize treat differently from an empty
            // array.
            m_SingleSignOnSetting = null;
        }

        /// <summary>
        /// Generate a deep copy
        /// </summary>
        /// <returns>Copy</returns>
        public SingleSignOnSettingList Clone()
        {

            SingleSignOnSettingList c = new SingleSignOnSettingList();
            if (m_SingleSignOnSetting != null)
            {
                // The copy keeps the same length, and null entries stay null at the same index.
                c.SingleSignOnSetting = new SingleSignOnSetting[m_SingleSignOnSetting.Length];
                for (int i = 0; i < m_SingleSignOnSetting.Length; i++)
                {
                    if (m_SingleSignOnSetting[i] != null)
                    {
                        c.SingleSignOnSetting[i] = m_SingleSignOnSetting[i].Clone();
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
        public bool Equals(SingleSignOnSettingList obj)
        {

            //If the object is null, return false
            if (obj == null)
            {
                return false;
            }

            //Comparing each member variable of the target object and the current object
            if (m_SingleSignOnSetting == null && obj.SingleSignOnSetting != null ||
                m_SingleSignOnSetting != null && obj.SingleSignOnSetting == null)
            {
                return false;
            }
            if (m_SingleSignOnSetting != null && obj.SingleSignOnSetting != null)
            {
                // Lists of different lengths are unequal without any element being compared.
                if (m_SingleSignOnSetting.Length != obj.SingleSignOnSetting.Length)
                {
                    return false;
                }
                for (int i = 0; i < m_SingleSignOnSetting.Length; i++)
                {
                    // Entries are compared by position, so order matters.
                    if (m_SingleSignOnSetting[i] == null && obj.SingleSignOnSetting[i] != null ||
                        m_SingleSignOnSetting[i] != null && obj.SingleSignOnSetting[i] == null)
                    {
                        return false;
                    }
                    if (m_SingleSignOnSetting[i] != null && obj.SingleSignOnSetting[i] != null &&
                        !obj.SingleSignOnSetting[i].Equals(m_SingleSignOnSetting[i]))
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
        public int Add(SingleSignOnSetting target)
        {

            // A null array is treated as empty, so the first Add returns 0.
            if (m_SingleSignOnSetting == null)
            {
                m_SingleSignOnSetting = new SingleSignOnSetting[0];
            }

            //Generate an array with the number of elements +1
            SingleSignOnSetting[] tmpArr = new SingleSignOnSetting[m_SingleSignOnSetting.Length + 1];

            //Copy array
            for (int i = 0; i < m_SingleSignOnSetting.Length; i++)
            {
                if (m_SingleSignOnSetting[i] != null)
                {
                    // Existing entries are re-cloned on every Add, giving O(n) work per call.
                    tmpArr[i] = m_SingleSignOnSetting[i].Clone();
                }
            }

            //Set your data at the end
            tmpArr[m_SingleSignOnSetting.Length] = target.Clone();

            //Replace the original array
            m_SingleSignOnSetting = tmpArr;

            // The index of the new entry, e.g. 3 after adding to a list of 3.
            return m_SingleSignOnSetting.Length - 1;

        }

        /// <summary>
        /// ArrayList Remove
        /// </summary>
        /// <param name="target">Array number of data to be deleted</param>
        public void RemoveAt(int target)
        {

            //Do nothing if the array is null
            if (m_SingleSignOnSetting == null)
            {
                return;
            }

            //If the number of elements is exceeded or below, do nothing
            if (target < 0 || target >= m_SingleSignOnSetting.Length)
            {
                // An index out of range does nothing and raises no error.
                return;
            }

            //Generate an array with the number of elements -1
            int j = 0;
            SingleSignOnSetting[] tmpArr = new SingleSignOnSetting[m_SingleSignOnSetting.Length - 1];

            //Except for the specified number, copy
            for (int i = 0; i < m_SingleSignOnSetting.Length; i++)
            {
                if (target != i)
                {
                    //In case of not specified number, copy
                    if (m_SingleSignOnSetting[i] != null && j < tmpArr.Length)
                    {
                        // Entries after the removed index move down by one position.
                        tmpArr[j] = m_SingleSignOnSetting[i].Clone();
                    }
                    j++;
                }
            }

            //Replace the original array
            m_SingleSignOnSetting = tmpArr;

        }

        //Accessor
        public string ArraySize
        {
            // The getter always reports the real array length, "0" when the array is null.
            get
            {

                if (m_SingleSignOnSetting == null)
                {
                    return "0";
                }
                else
                {
                    return m_SingleSignOnSetting.Length.ToString();
                }
            }
            // The incoming value is ignored; the setter only records the current length in the
            // private field.
            set
            {

                if (m_SingleSignOnSetting != null)
                {
                    m_ArraySize = m_SingleSignOnSetting.Length.ToString();
                }
                else
                {
                    m_ArraySize = "0";
                }
            }
        }
        /// <summary>
        /// Entries serialize as repeated SingleSignOnSetting elements with no wrapper.
        /// </summary>
        [XmlElement("SingleSignOnSetting")]
        public SingleSignOnSetting[] SingleSignOnSetting
        {
            get { return m_SingleSignOnSetting; }
            set { m_SingleSignOnSetting = value; }
        }
    }
}
