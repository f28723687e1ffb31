/*
 * Holds an XML-serializable array of Selection items, each written as a "Selection" element, and
 * lets callers copy, compare, grow and shrink it. Add and RemoveAt never edit the array in place.
 * Each builds a new array, fills it with Clone copies of the remaining items and swaps it into
 * m_Selection, so an array or item read earlier through the Selection property is detached from
 * the list afterwards. Equals and Clone treat a null array and null entries as distinct states
 * that must match position by position, and ArraySize reports the count as text.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ControlNS
{
    public class SelectionList
    {
        /// <summary>
        /// Selection detailed data
        /// </summary>
        private Selection[] m_Selection;

        #region Properties

        /// <summary>
        /// Selection detailed data
        /// </summary>
        [XmlElement("Selection")]
        public Selection[] Selection
        {
            get { return m_Selection; }
            set { m_Selection = value; }
        }

        #endregion

        /// <summary>
        /// Default constructor
        /// </summary>
        public SelectionList()
        {
            // A new list has no array at all. Add turns null into an array, and removing the last
            // item with RemoveAt leaves an empty array rather than null.
            m_Selection = null;
        }

        /// <summary>
        /// Constructor with arguments
        /// </summary>
        /// <param name="selection">Selection detailed data</param>
        public SelectionList(Selection[] selection)
        {
            // Stores the caller's array itself, not a copy, so later changes to that array show
            // through this list.
            m_Selection = selection;
        }

        /// <summary>
        /// Perform a clone
        /// </summary>
        /// <returns>Copy result</returns>
        public SelectionList Clone()
        {
            // Copies element by element with each Selection's Clone; a null source array stays
            // null in the copy, and null entries stay null at the same index.
            SelectionList newData = new SelectionList();
    
            //Selection
            if (m_Selection != null)
            {
                newData.Selection = new Selection[m_Selection.Length];
                for (int i = 0; i < m_Selection.Length; i++)
                {
                    if (m_Selection[i] != null)
                        newData.Selection[i] = m_Selection[i].Clone();
                }
                
            }
            
            return newData;
        }
        
        /// <summary>
        /// Execute content comparison
        /// </summary>
        /// <param name="obj">Compare this object's content and the target object's content</param>
        /// <returns>Comparison results</returns>
        public bool Equals(SelectionList obj)
        {
            // This overload takes a SelectionList and does not override object.Equals, so a call
            // through an object-typed reference falls back to reference equality.
            if (obj == null) 
            {
                return false;
            }

            //Selection
            if ((m_Selection == null && obj.Selection != null) || (m_Selection != null && obj.Selection == null))
            {
                return false;
            }
            if (m_Selection != null && obj.Selection != null)
            {
                if (m_Selection.Length != obj.Selection.Length)
                {
                    return false;
                }

                // Entries must match index by index: [a, null] equals [b, null] only if
                // b.Equals(a) holds, while [a, null] against [null, a] fails at index 0.
                for (int i = 0; i < m_Selection.Length; i++)
                {
                    if (m_Selection[i] == null && obj.Selection[i] != null)
                    {
                        return false;
                    }

                    if (m_Selection[i] != null && obj.Selection[i] == null)
                    {
                        return false;
                    }
                    
                    if (m_Selection[i] != null && obj.Selection[i] != null)
                    {
                        if (!obj.Selection[i].Equals(m_Selection[i]))
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }    
        /// <summary>
        /// Array of information item SelectionList
        /// </summary>
        /// <param name="target">Selection Detailed information to add to the Selection information item array</param>
            
        public int Add(Selection target)
        {
            // Add needs a non-null target, because target.Clone() is called without a check; a
            // null array is first treated as empty.
            if (m_Selection == null)
            {
                m_Selection = new Selection[0];
            }
            
            // With two items the new array has length 3, the copy of target lands at index 2 and 2
            // is returned; on an empty or null list it returns 0.
            Selection[] tmp = new Selection[m_Selection.Length + 1];

            for (int idx = 0; idx < m_Selection.Length; idx++)
            {
                if (m_Selection[idx] != null)
                    tmp[idx] = m_Selection[idx].Clone();
            }
            //Selection
            tmp[m_Selection.Length] = target.Clone();

            m_Selection = tmp;

            return (m_Selection.Length - 1);
        }

        /// <summary>
        /// Array of information item  SelectionList
        /// </summary>
        public void RemoveAt(int target)
        {
            if (m_Selection == null)
            {
                return;
            }

            // A null array, or an index outside 0..Length-1, leaves the list unchanged and raises
            // no error.
            if (target < 0 || target >= m_Selection.Length)
            {
                return;
            }
            
            int idx = 0;
            Selection[] tmp = new Selection[m_Selection.Length - 1];

            // Removing index 1 from [a, b, c] yields [copy of a, copy of c]; idx also advances
            // past null entries, so they stay null in their shifted slot.
            for (int i = 0; i < m_Selection.Length; i++)
            {
                if (target != i)
                {
                    if (m_Selection[i] != null)
                    {
                        if (idx < tmp.Length)
                        {
                            tmp[idx] = m_Selection[i].Clone();
                        }
                    }
                    idx++;
                }
            }
            //Selection
            m_Selection = tmp;
        }

        /// <summary>
        /// Number of elements of the information item
        /// </summary>
        public string ArraySize
        {
            get
            {
                // Returns the count as a string, "0" for a null array; the setter below discards
                // any value assigned to it.
                if (m_Selection == null)
                {
                    return "0";
                }
                return m_Selection.Length.ToString();
            }
            set { }
        }
    }
}
