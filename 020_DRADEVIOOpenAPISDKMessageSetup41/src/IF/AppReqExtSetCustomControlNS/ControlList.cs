using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ControlNS;
namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetCustomControlNS
{
    /// <summary>
    /// ControlList
    /// </summary>

    public class ControlList
    {

        //Member variables
        private Control[] m_Control;

        /// <summary>
        /// Member initialization
        /// </summary>
        public ControlList()
        {
            // A null array is different from an empty array both in Equals and in ArraySize text.
            m_Control = null;
        }

        /// <summary>
        /// Generate a deep copy
        /// </summary>
        /// <returns>Copy</returns>
        public ControlList Clone()
        {

            ControlList c = new ControlList();
            if (m_Control != null)
            {
                // The copy keeps the same length, and null slots stay null at the same index.
                c.Control = new Control[m_Control.Length];
                for (int i = 0; i < m_Control.Length; i++)
                {
                    if (m_Control[i] != null)
                    {
                        c.Control[i] = m_Control[i].Clone();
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
        public bool Equals(ControlList obj)
        {

            //If the object is null, return false
            if (obj == null)
            {
                return false;
            }

            //Comparing each member variable of the target object and the current object
            if (m_Control == null && obj.Control != null ||
                m_Control != null && obj.Control == null)
            {
                return false;
            }
            if (m_Control != null && obj.Control != null)
            {
                // Arrays of different lengths differ even if the shared part matches.
                if (m_Control.Length != obj.Control.Length)
                {
                    return false;
                }
                for (int i = 0; i < m_Control.Length; i++)
                {
                    // Elements are compared by position, so the same controls in a different order
                    // are not equal.
                    if (m_Control[i] == null && obj.Control[i] != null ||
                        m_Control[i] != null && obj.Control[i] == null)
                    {
                        return false;
                    }
                    if (m_Control[i] != null && obj.Control[i] != null &&
                        !obj.Control[i].Equals(m_Control[i]))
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
        public int Add(Control target)
        {

            // A null array is treated as empty, so the first Add returns index 0.
            if (m_Control == null)
            {
                m_Control = new Control[0];
            }

            //Generate an array with the number of elements +1
            Control[] tmpArr = new Control[m_Control.Length + 1];

            //Copy array
            for (int i = 0; i < m_Control.Length; i++)
            {
                if (m_Control[i] != null)
                {
                    // Existing elements are re-cloned on every Add, so each Add costs O(n) clones
                    // and replaces every element instance.
                    tmpArr[i] = m_Control[i].Clone();
                }
            }

            //Set your data at the end
            tmpArr[m_Control.Length] = target.Clone();

            //Replace the original array
            m_Control = tmpArr;

            // This is the index of the new element, e.g. 2 after adding to a list of 2.
            return m_Control.Length - 1;

        }

        /// <summary>
        /// ArrayList Remove
        /// </summary>
        /// <param name="target">Array number of data to be deleted</param>
        public void RemoveAt(int target)
        {

            //Do nothing if the array is null
            if (m_Control == null)
            {
                return;
            }

            //If the number of elements is exceeded or below, do nothing
            if (target < 0 || target >= m_Control.Length)
            {
                // An index out of range is ignored silently, with no exception.
                return;
            }

            //Generate an array with the number of elements -1
            int j = 0;
            Control[] tmpArr = new Control[m_Control.Length - 1];

            //Except for the specified number, copy
            for (int i = 0; i < m_Control.Length; i++)
            {
                if (target != i)
                {
                    //In case of not specified number, copy
                    if (m_Control[i] != null && j < tmpArr.Length)
                    {
                        // Elements after the removed index move down by one, e.g. removing 1 from
                        // [a,b,c] gives [a,c].
                        tmpArr[j] = m_Control[i].Clone();
                    }
                    j++;
                }
            }

            //Replace the original array
            m_Control = tmpArr;

        }

        //Accessor
        public string ArraySize
        {
            // The count is derived from the array as text, "0" when the array is null.
            get { if (m_Control == null) { return "0"; } return m_Control.Length.ToString(); }
            // The setter ignores its value, so a deserialized size never overrides the real count.
            set { }
        }
        /// <summary>
        /// Elements are written flat as repeated Control elements, with no wrapping array element.
        /// </summary>
        [XmlElement("Control")]
        public Control[] Control
        {
            get { return m_Control; }
            set { m_Control = value; }
        }
    }
}
