/*
 * Keeps an array of DocumentSize entries for XML that starts null and grows or shrinks one element
 * at a time. Add and RemoveAt rebuild the array from clones of the surviving entries instead of
 * changing it in place. Clone and Equals work element by element, and ArraySize gives the element
 * count as text.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DocumentSizeListNS
{
    /// <summary>
    /// Provides Common.DocumentSizeList
    /// </summary>
    public class DocumentSizeList
    {
        /// <summary>
        /// Provides List of document size.
        /// </summary>
        private DocumentSize[] m_DocumentSize;

        /// <summary>
        /// Initializes a new instance of the DocumentSizeList class.
        /// </summary>
        public DocumentSizeList()
        {
            // Null here means no entries. Equals tells it apart from a zero-length array, although
            // ArraySize reports "0" for both.
            m_DocumentSize = null;
        }

        /// <summary>
        /// Create a imagmemored copy of the DocumentSizeList class instance.
        /// </summary>
        /// <returns>Perfect copy of the DocumentSizeList class instance.</returns>
        public DocumentSizeList Clone()
        {
            DocumentSizeList cloneObj = new DocumentSizeList();

            if (this.m_DocumentSize != null)
            {
                // The copy keeps the source length and positions, and null entries are left null.
                cloneObj.DocumentSize = new DocumentSize[this.m_DocumentSize.Length];
                for (int documentSizeMemberIdx = 0; documentSizeMemberIdx < this.m_DocumentSize.Length; documentSizeMemberIdx++)
                {
                    if (this.m_DocumentSize[documentSizeMemberIdx] != null)
                    {
                        cloneObj.m_DocumentSize[documentSizeMemberIdx] = this.m_DocumentSize[documentSizeMemberIdx].Clone();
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
        public bool Equals(DocumentSizeList obj)
        {
            if (obj != null)
            {

                if (obj is DocumentSizeList)
                {
                    if ((this.m_DocumentSize == null && obj.DocumentSize != null) ||
                        (this.m_DocumentSize != null && obj.DocumentSize == null))
                    {
                        return false;
                    }
                    else if (this.m_DocumentSize != null && obj.DocumentSize != null)
                    {
                        // Different lengths fail before any element is compared. Arrays of equal
                        // length are then checked index by index, and two null slots count as
                        // equal.
                        if (this.m_DocumentSize.Length != obj.DocumentSize.Length)
                        {
                            return false;
                        }
                        for (int documentSizeMemberIdx = 0; documentSizeMemberIdx < this.m_DocumentSize.Length; documentSizeMemberIdx++)
                        {
                            if ((this.m_DocumentSize[documentSizeMemberIdx] == null && obj.DocumentSize[documentSizeMemberIdx] != null) ||
                                (this.m_DocumentSize[documentSizeMemberIdx] != null && obj.DocumentSize[documentSizeMemberIdx] == null))
                            {
                                return false;
                            }
                            else if (this.m_DocumentSize[documentSizeMemberIdx] != null && obj.DocumentSize[documentSizeMemberIdx] != null)
                            {
                                if (!obj.DocumentSize[documentSizeMemberIdx].Equals(this.m_DocumentSize[documentSizeMemberIdx]))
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
        /// Add document size.
        /// </summary>
        /// <param name="target">Document size.</param>
        /// <returns>Document size index.</returns>
        public int Add(DocumentSize target)
        {
            if (this.m_DocumentSize == null)
            {
                m_DocumentSize = new DocumentSize[0];
            }

            // Example: from two entries, the new array has length 3. Entries 0 and 1 are cloned
            // across, target's clone lands at index 2, and 2 is returned.
            DocumentSize[] newTarget = new DocumentSize[m_DocumentSize.Length + 1];
            for (int ii = 0; ii < m_DocumentSize.Length; ii++)
            {
                if (this.m_DocumentSize[ii] != null)
                {
                    newTarget[ii] = this.m_DocumentSize[ii].Clone();
                }
            }
            // target must not be null, because it is cloned here. The list keeps its own copy, so
            // editing target afterwards does not change the list.
            newTarget[m_DocumentSize.Length] = target.Clone();
            this.m_DocumentSize = newTarget;
            return m_DocumentSize.Length - 1;
        }
        /// <summary>
        /// Remove document size.
        /// </summary>
        /// <param name="target">Document size index.</param>
        public void RemoveAt(int target)
        {
            if (this.m_DocumentSize == null)
            {
                return;
            }

            // A negative or out-of-range index, or a list with no array, returns silently with
            // nothing removed.
            if (target < 0 || target >= this.m_DocumentSize.Length)
            {
                return;
            }

            int ii = 0;
            // Example: removing index 0 from [A, B, C] gives a length-2 array holding clones of B
            // and C at 0 and 1. ii counts every kept slot, null ones included, so later entries
            // shift down by exactly one.
            DocumentSize[] newTarget = new DocumentSize[m_DocumentSize.Length - 1];
            for (int j = 0; j < m_DocumentSize.Length; j++)
            {

                if (target != j)
                {
                    if (this.m_DocumentSize[j] != null)
                    {
                        if (ii < newTarget.Length)
                        {
                            newTarget[ii] = this.m_DocumentSize[j].Clone();
                        }
                    }
                    ii++;
                }

            }
            // Removing the last remaining entry leaves a zero-length array rather than null.
            this.m_DocumentSize = newTarget;
        }


        /// <summary>
        /// Provides The number of elements of document size list.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (this.m_DocumentSize == null)
                {
                    return "0";
                }
                else
                {
                    return this.m_DocumentSize.Length.ToString();
                }

            }
            // The assigned value is ignored, and the count always follows the array.
            set
            {

            }
        }

        /// <summary>
        /// Provides DocumentSize fields.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DocumentSize")]
        public DocumentSize[] DocumentSize
        {
            get
            {
                return this.m_DocumentSize;
            }
            // Stores the caller's array as it is. Later Add or RemoveAt calls replace the array
            // rather than writing into it, so they leave the caller's array unchanged.
            set
            {
                this.m_DocumentSize = value;
            }
        }
    }
}
