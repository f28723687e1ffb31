/*
 * Keeps two arrays for XML, one of Selection and one of Control, each wrapped in a list class with
 * the same shape. Each array stays null until the first Add. Add and RemoveAt never edit the array
 * in place: they build a new array of cloned elements and swap it in, so an array read earlier
 * through the property keeps the old contents. Clone copies element by element, and Equals
 * compares element by element in index order. ArraySize reports the count as text and counts a
 * null array as "0".
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS;
namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetLanguageDataNS
{
    /// <summary>
    /// Provides AppReqExt.SetLanguageDataNS.Request.SelectionList
    /// </summary>
    public class SelectionList
    {
        /// <summary>
        /// Provides contents of the Control-->SelectionList-->Selection element of the xml.
        /// </summary>
        private Selection[] m_Selection;


        /// <summary>
        /// Initializes a new instance of the SelectionList class.
        /// </summary>
        public SelectionList()
        {
            // A null array, not an empty one, marks a list that has no elements. Equals treats
            // null and a zero-length array as different.
            m_Selection = null;
        }

        /// <summary>
        /// Create a imagmemored copy of the SelectionList class instance.
        /// </summary>
        /// <returns>Perfect copy of the SelectionList class instance.</returns>
        public SelectionList Clone()
        {
            SelectionList cloneObj = new SelectionList();

            if (this.m_Selection != null)
            {
                // The new array is assigned through the property and then filled through the
                // clone's field, and both name the same array. Null slots stay null, so the copy
                // keeps the source length and the position of every entry.
                cloneObj.Selection = new Selection[this.m_Selection.Length];
                for (int SelectionMemberIdx = 0; SelectionMemberIdx < this.m_Selection.Length; SelectionMemberIdx++)
                {
                    if (this.m_Selection[SelectionMemberIdx] != null)
                    {
                        cloneObj.m_Selection[SelectionMemberIdx] = this.m_Selection[SelectionMemberIdx].Clone();
                    }
                }
            }

            return cloneObj;
        }

        /// <summary>
        /// Compare to object value of equivalence. 
        /// </summary>
        /// <param name="obj">Comparison object.</param>
        /// <returns>Call result.
        /// true:Equivalence,false:Nonequivalence</returns>
        public bool Equals(SelectionList obj)
        {
            // This is an overload that takes SelectionList. A call made through an object-typed
            // reference resolves to object.Equals and does not reach this method.
            if (obj != null)
            {

                if (obj is SelectionList)
                {
                    // A null array equals only another null array. When both arrays exist, their
                    // lengths are compared before any element.
                    if ((this.m_Selection == null && obj.Selection != null) ||
                        (this.m_Selection != null && obj.Selection == null))
                    {
                        return false;
                    }
                    else if (this.m_Selection != null && obj.Selection != null)
                    {
                        if (this.m_Selection.Length != obj.Selection.Length)
                        {
                            return false;
                        }
                        for (int SelectionMemberIdx = 0; SelectionMemberIdx < this.m_Selection.Length; SelectionMemberIdx++)
                        {
                            if ((this.m_Selection[SelectionMemberIdx] == null && obj.Selection[SelectionMemberIdx] != null) ||
                                (this.m_Selection[SelectionMemberIdx] != null && obj.Selection[SelectionMemberIdx] == null))
                            {
                                return false;
                            }
                            else if (this.m_Selection[SelectionMemberIdx] != null && obj.Selection[SelectionMemberIdx] != null)
                            {
                                // Each element is compared by calling the argument's element
                                // Equals with this list's element. Two null slots at the same
                                // index count as equal, and the first mismatch ends the scan.
                                if (!obj.Selection[SelectionMemberIdx].Equals(this.m_Selection[SelectionMemberIdx]))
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


            }
            else
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Add
        /// </summary>
        /// <param name="target">Object.</param>
        /// <returns>Array index.</returns>
        public int Add(Selection target)
        {
            // A list that has never held an element gets an empty array first, so the copy below
            // can start from length 0.
            if (this.m_Selection == null)
            {
                m_Selection = new Selection[0];
            }

            // Example: with three elements, the new array has length 4. The existing three are
            // cloned into slots 0 to 2, target's clone goes to slot 3, and 3 is returned. Because
            // the old elements are cloned, element objects read before the call are no longer the
            // ones in the list.
            Selection[] newTarget = new Selection[m_Selection.Length + 1];
            for (int ii = 0; ii < m_Selection.Length; ii++)
            {
                if (this.m_Selection[ii] != null)
                {
                    newTarget[ii] = this.m_Selection[ii].Clone();
                }
            }
            // The list stores a clone of target, so later edits to target do not reach the list. A
            // null target throws NullReferenceException here, before the new array is stored.
            newTarget[m_Selection.Length] = target.Clone();
            this.m_Selection = newTarget;
            return m_Selection.Length - 1;
        }
        /// <summary>
        /// RemoveAt.
        /// </summary>
        /// <param name="target">Array index.</param>
        public void RemoveAt(int target)
        {
            // A null array, or an index outside 0 to Length-1, makes the call return with nothing
            // removed and no exception.
            if (this.m_Selection == null)
            {
                return;
            }

            if (target < 0 || target >= this.m_Selection.Length)
            {
                return;
            }

            int ii = 0;
            // Example: removing index 1 from [A, B, C] makes a length-2 array. j=0 writes A's
            // clone to slot 0, j=1 is skipped, and j=2 writes C's clone to slot 1. ii also
            // advances for a null source slot, so a null keeps its place in the shifted order.
            // Removing the only element leaves an empty array, not null.
            Selection[] newTarget = new Selection[m_Selection.Length - 1];
            for (int j = 0; j < m_Selection.Length; j++)
            {

                if (target != j)
                {
                    if (this.m_Selection[j] != null)
                    {
                        if (ii < newTarget.Length)
                        {
                            newTarget[ii] = this.m_Selection[j].Clone();
                        }
                    }
                    ii++;
                }

            }
            this.m_Selection = newTarget;
        }


        /// <summary>
        /// Array Size
        /// </summary>
        public string ArraySize
        {
            // The count is returned as a string. A null array reports "0", the same as an empty
            // array, even though Equals tells the two apart.
            get
            {
                if (this.m_Selection == null)
                {
                    return "0";
                }
                else
                {
                    return this.m_Selection.Length.ToString();
                }

            }
            // The setter discards the value, so the reported count always follows the array.
            set
            {

            }
        }

        /// <summary>
        /// Selection
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Selection")]
        public Selection[] Selection
        {
            get
            {
                return this.m_Selection;
            }
            // The setter stores the caller's array without copying it. Changes the caller makes to
            // that array afterwards show in this list until Add or RemoveAt replaces it.
            set
            {
                this.m_Selection = value;
            }
        }
    }

    /// <summary>
    /// Provides AppReqExt.SetLanguageDataNS.Request.ControlList
    /// </summary>
    public class ControlList
    {
        /// <summary>
        /// Provides contents of the Control element of the xml.
        /// </summary>
        private Control[] m_Control;


        /// <summary>
        /// Initializes a new instance of the ControlList class.
        /// </summary>
        public ControlList()
        {
            // The rules match SelectionList: null means no Control entries, and it differs from an
            // empty array in Equals.
            m_Control = null;
        }

        /// <summary>
        /// Create a imagmemored copy of the ControlList class instance.
        /// </summary>
        /// <returns>Perfect copy of the ControlList class instance.</returns>
        public ControlList Clone()
        {
            ControlList cloneObj = new ControlList();

            if (this.m_Control != null)
            {
                // Each present Control is copied through Control.Clone, and null slots are kept in
                // place, so the copy has the same length and null pattern.
                cloneObj.Control = new Control[this.m_Control.Length];
                for (int ControlMemberIdx = 0; ControlMemberIdx < this.m_Control.Length; ControlMemberIdx++)
                {
                    if (this.m_Control[ControlMemberIdx] != null)
                    {
                        cloneObj.m_Control[ControlMemberIdx] = this.m_Control[ControlMemberIdx].Clone();
                    }
                }
            }

            return cloneObj;
        }

        /// <summary>
        /// Compare to object value of equivalence. 
        /// </summary>
        /// <param name="obj">Comparison object.</param>
        /// <returns>Call result.
        /// true:Equivalence,false:Nonequivalence</returns>
        public bool Equals(ControlList obj)
        {
            if (obj != null)
            {

                if (obj is ControlList)
                {
                    if ((this.m_Control == null && obj.Control != null) ||
                        (this.m_Control != null && obj.Control == null))
                    {
                        return false;
                    }
                    else if (this.m_Control != null && obj.Control != null)
                    {
                        // Arrays of different length fail at once. Arrays of equal length are
                        // checked index by index, and the argument's Control.Equals is called on
                        // each pair that is present on both sides.
                        if (this.m_Control.Length != obj.Control.Length)
                        {
                            return false;
                        }
                        for (int ControlMemberIdx = 0; ControlMemberIdx < this.m_Control.Length; ControlMemberIdx++)
                        {
                            if ((this.m_Control[ControlMemberIdx] == null && obj.Control[ControlMemberIdx] != null) ||
                                (this.m_Control[ControlMemberIdx] != null && obj.Control[ControlMemberIdx] == null))
                            {
                                return false;
                            }
                            else if (this.m_Control[ControlMemberIdx] != null && obj.Control[ControlMemberIdx] != null)
                            {
                                if (!obj.Control[ControlMemberIdx].Equals(this.m_Control[ControlMemberIdx]))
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


            }
            else
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Add
        /// </summary>
        /// <param name="target">Object.</param>
        /// <returns>Array index.</returns>
        public int Add(Control target)
        {
            if (this.m_Control == null)
            {
                m_Control = new Control[0];
            }

            // Example: growing from one Control to two clones the first into slot 0, puts target's
            // clone in slot 1, and returns 1 as the new entry's index.
            Control[] newTarget = new Control[m_Control.Length + 1];
            for (int ii = 0; ii < m_Control.Length; ii++)
            {
                if (this.m_Control[ii] != null)
                {
                    newTarget[ii] = this.m_Control[ii].Clone();
                }
            }
            // A null target throws NullReferenceException at Clone, before the new array replaces
            // the stored one.
            newTarget[m_Control.Length] = target.Clone();
            this.m_Control = newTarget;
            return m_Control.Length - 1;
        }
        /// <summary>
        /// RemoveAt.
        /// </summary>
        /// <param name="target">Array index.</param>
        public void RemoveAt(int target)
        {
            if (this.m_Control == null)
            {
                return;
            }

            // Out-of-range, negative and empty-list calls return silently, so callers get no
            // signal that nothing was removed.
            if (target < 0 || target >= this.m_Control.Length)
            {
                return;
            }

            int ii = 0;
            // Entries after the removed index shift down by one, and each surviving entry is
            // replaced by its clone, including the entries before the index.
            Control[] newTarget = new Control[m_Control.Length - 1];
            for (int j = 0; j < m_Control.Length; j++)
            {

                if (target != j)
                {
                    if (this.m_Control[j] != null)
                    {
                        if (ii < newTarget.Length)
                        {
                            newTarget[ii] = this.m_Control[j].Clone();
                        }
                    }
                    ii++;
                }

            }
            this.m_Control = newTarget;
        }


        /// <summary>
        /// Array Size.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (this.m_Control == null)
                {
                    return "0";
                }
                else
                {
                    return this.m_Control.Length.ToString();
                }

            }
            // A value assigned to ArraySize is ignored, and the count is always taken from the
            // Control array.
            set
            {

            }
        }

        /// <summary>
        /// Control.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Control")]
        public Control[] Control
        {
            get
            {
                return this.m_Control;
            }
            // The array reference is stored as given. Add and RemoveAt later swap in a new array
            // rather than writing into this one.
            set
            {
                this.m_Control = value;
            }
        }
    }
}
