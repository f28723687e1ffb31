using System;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ShortCutListNS
{
    /// <summary>
    /// ShortCutList
    /// </summary>

    public class ShortCutList
    {

        //Member variables
        private ShortCut[] m_ShortCut;

        /// <summary>
        /// Member initialization
        /// </summary>
        public ShortCutList()
        {
            // Null means no list, which is different from an empty array.
            m_ShortCut = null;
        }

        /// <summary>
        /// Generate a deep copy
        /// </summary>
        /// <returns>Copy</returns>
        public ShortCutList Clone()
        {

            ShortCutList c = new ShortCutList();
            if (m_ShortCut != null)
            {
                // The copy keeps the same length, and null slots stay null at the same index.
                c.ShortCut = new ShortCut[m_ShortCut.Length];
                for (int i = 0; i < m_ShortCut.Length; i++)
                {
                    if (m_ShortCut[i] != null)
                    {
                        c.ShortCut[i] = m_ShortCut[i].Clone();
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
        public bool Equals(ShortCutList obj)
        {

            //If the object is null, return false
            if (obj == null)
            {
                return false;
            }

            //Comparing each member variable of the target object and the current object
            if (m_ShortCut == null && obj.ShortCut != null ||
                m_ShortCut != null && obj.ShortCut == null)
            {
                return false;
            }
            if (m_ShortCut != null && obj.ShortCut != null)
            {
                // Shortcut lists of different lengths are never equal.
                if (m_ShortCut.Length != obj.ShortCut.Length)
                {
                    return false;
                }
                for (int i = 0; i < m_ShortCut.Length; i++)
                {
                    // The comparison is by position, so reordering makes the lists unequal.
                    if (m_ShortCut[i] == null && obj.ShortCut[i] != null ||
                        m_ShortCut[i] != null && obj.ShortCut[i] == null)
                    {
                        return false;
                    }
                    if (m_ShortCut[i] != null && obj.ShortCut[i] != null &&
                        !obj.ShortCut[i].Equals(m_ShortCut[i]))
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
        public int Add(ShortCut target)
        {

            // A null array is treated as empty, so the first Add returns index 0.
            if (m_ShortCut == null)
            {
                m_ShortCut = new ShortCut[0];
            }

            //Generate an array with the number of elements +1
            ShortCut[] tmpArr = new ShortCut[m_ShortCut.Length + 1];

            //Copy array
            for (int i = 0; i < m_ShortCut.Length; i++)
            {
                if (m_ShortCut[i] != null)
                {
                    // Every existing shortcut is cloned again, so Add costs O(n).
                    tmpArr[i] = m_ShortCut[i].Clone();
                }
            }

            //Set your data at the end
            tmpArr[m_ShortCut.Length] = target.Clone();

            //Replace the original array
            m_ShortCut = tmpArr;

            // This is the index of the appended shortcut.
            return m_ShortCut.Length - 1;

        }

        /// <summary>
        /// ArrayList Remove
        /// </summary>
        /// <param name="target">Array number of data to be deleted</param>
        public void RemoveAt(int target)
        {

            //Do nothing if the array is null
            if (m_ShortCut == null)
            {
                return;
            }

            //If the number of elements is exceeded or below, do nothing
            if (target < 0 || target >= m_ShortCut.Length)
            {
                // An invalid index is ignored silently.
                return;
            }

            //Generate an array with the number of elements -1
            int j = 0;
            ShortCut[] tmpArr = new ShortCut[m_ShortCut.Length - 1];

            //Except for the specified number, copy
            for (int i = 0; i < m_ShortCut.Length; i++)
            {
                if (target != i)
                {
                    //In case of not specified number, copy
                    if (m_ShortCut[i] != null && j < tmpArr.Length)
                    {
                        // Shortcuts after the removed index shift down one, e.g. removing 0 from
                        // [a,b] gives [b].
                        tmpArr[j] = m_ShortCut[i].Clone();
                    }
                    j++;
                }
            }

            //Replace the original array
            m_ShortCut = tmpArr;

        }

        //Accessor
        public string ArraySize
        {
            // The size text comes from the array, "0" when the array is null.
            get { if (m_ShortCut == null) { return "0"; } return m_ShortCut.Length.ToString(); }
            // The setter ignores its value, so the count always follows the array.
            set { }
        }
        /// <summary>
        /// Shortcuts serialize as repeated ShortCut elements with no wrapper.
        /// </summary>
        [XmlElement("ShortCut")]
        public ShortCut[] ShortCut
        {
            get { return m_ShortCut; }
            set { m_ShortCut = value; }
        }
    }
}
