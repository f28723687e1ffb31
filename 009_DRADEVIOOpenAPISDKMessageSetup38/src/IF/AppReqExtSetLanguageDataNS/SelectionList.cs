using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetLanguageDataNS
{
    /// <summary>
    /// SelectionList
    /// </summary>
    /// <remarks>
    /// SelectionList type.
    /// </remarks>
    public class SelectionList
    {
        /// <summary>
        /// m_Selection
        /// </summary>
        /// <remarks>
        /// Selection.
        /// </remarks>
        private Selection[] m_Selection;

        /// <summary>
        /// SelectionList
        /// </summary>
        /// <remarks>
        /// Constructor.
        /// </remarks>
        public SelectionList()
		{
            this.m_Selection = null;
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <remarks>
        /// Clone method.
        /// <remarks>
        /// <returns>
        /// SelectionList
        /// </returns>
        public SelectionList Clone()
        {
            // The copy shares no array or element with this list; null slots stay null.
            SelectionList p_SelectionList = new SelectionList();
            if (this.m_Selection != null)
            {
                p_SelectionList.Selection = new Selection[this.m_Selection.Length];
                for (int i = 0; i < this.m_Selection.Length; i++)
                {
                    if (this.m_Selection[i] != null)
                    {
                        p_SelectionList.Selection[i] = this.m_Selection[i].Clone();
                    }
                }
            }
            return p_SelectionList;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <remarks>
        /// Equals method.
        /// </remarks>
        /// <param name="obj" type="Object">
        /// <para>
        /// Comparison Object
        /// </para>
        /// </param>
        /// <returns>
        /// Result of the comparison(true:agreement,false:not agreement)
        /// </returns>
        public bool Equals(SelectionList obj)
        {
            // A null argument is never equal; the repeated null check below is always true once
            // reached.
            if (obj != null)
            {
                if (obj != null)
                {
                    // Selection
                    if ((this.m_Selection == null && obj.Selection != null)
                        || (this.m_Selection != null && obj.Selection == null))
                    {
                        return false;
                    }
                    if (this.m_Selection != null && obj.Selection != null)
                    {
                        // Comparison is positional, so the same selections in another order are
                        // unequal.
                        if (this.m_Selection.Length != obj.Selection.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < this.m_Selection.Length; i++)
                        {
                            if ((this.m_Selection[i] == null && obj.Selection[i] != null)
                                || (this.m_Selection[i] != null && obj.Selection[i] == null))
                            {
                                return false;
                            }
                            if (this.m_Selection[i] != null && obj.Selection[i] != null)
                            {
                                // Element equality is delegated to Selection.Equals, called on the
                                // argument's element.
                                if (!obj.Selection[i].Equals(this.m_Selection[i]))
                                {
                                    return false;
                                }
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

        /// <summary>
        /// Add
        /// </summary>
        /// <remarks>
        /// Add action.
        /// </remarks>
        /// <param name="target" type="Selection">
        /// <para>
        /// Selection
        /// </para>
        /// </param>
        /// <returns>
        /// Increase the element and returns the number of the element
        /// </returns>
        public int Add(Selection target)
        {
            // A null array counts as empty, so the first Add returns index 0.
            if (this.m_Selection == null)
            {
                this.m_Selection = new Selection[0];
            }
            // Every Add reallocates one longer and clones all existing elements.
            Selection[] p_Selection = new Selection[this.m_Selection.Length + 1];
            for (int i = 0; i < this.m_Selection.Length; i++)
            {
                if (this.m_Selection[i] != null)
                {
                    p_Selection[i] = this.m_Selection[i].Clone();
                }
            }
            // The added Selection is cloned, so the caller keeps its own instance; a null target
            // throws here.
            p_Selection[this.m_Selection.Length] = target.Clone();
            this.m_Selection = p_Selection;
            return (this.m_Selection.Length - 1);
        }


        /// <summary>
        /// RemoveAt
        /// </summary>
        /// <remarks>
        /// Delete element in the specified location.
        /// </remarks>
        /// <param name="target" type="int">
        /// <para>
        /// element number
        /// </para>
        /// </param>
        /// <returns>
        /// None
        /// </returns>
        public void RemoveAt(int target)
        {
            if (this.m_Selection == null)
            {
                return;
            }
            if (target < 0 || target >= this.m_Selection.Length)
            {
                return;
            }
            int p_index = 0;
            // Removing the last remaining element leaves a zero-length array rather than null.
            Selection[] p_Selection = new Selection[this.m_Selection.Length - 1];
            for (int i = 0; i < this.m_Selection.Length; i++)
            {
                if (target != i)
                {
                    if (this.m_Selection[i] != null
                        && p_index < p_Selection.Length)
                    {
                        p_Selection[p_index] = this.m_Selection[i].Clone();
                    }
                    // The index advances past null slots too, keeping order and gaps intact.
                    p_index++;
                }
            }
            this.m_Selection = p_Selection;
        }

        /// <summary>
        /// ArraySize
        /// </summary>
        /// <remarks>
        /// Getter or Setter Array length.
        /// </remarks>
        public string ArraySize
        {
            get
            {
                // Null and empty both give "0".
                if (this.m_Selection == null)
                {
                    return "0";
                }
                return this.m_Selection.Length.ToString();
            }
            // Writes are ignored; the size is always taken from the array.
            set
            { }
        }

        /// <summary>
        /// Selection
        /// </summary>
        /// <remarks>
        /// Getter or Setter Selection.
        /// </remarks>
        [System.Xml.Serialization.XmlElement("Selection")]
        public Selection[] Selection
        {
            // Stores the caller's array by reference, with no copy.
            set { this.m_Selection = value; }
            get { return this.m_Selection; }
        }
    }
}
