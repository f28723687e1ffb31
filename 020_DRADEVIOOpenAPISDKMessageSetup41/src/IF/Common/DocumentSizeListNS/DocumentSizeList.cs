/*
 * Keeps an ordered array of DocumentSize entries, serialized as repeated DocumentSize elements,
 * with copy, compare, append and remove operations. The array stays null until Add runs or the
 * property is assigned. Add and RemoveAt each build a replacement array and fill it with each
 * element's Clone result. Equality and copying both go index by index, so order and null slots
 * matter.
 */
using System;

using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DocumentSizeListNS
{
    public class DocumentSizeList
    {
        /// <summary>
        /// Null and an empty array are distinct states; Equals treats them as different.
        /// </summary>
        private DocumentSize[] m_DocumentSize;

        public DocumentSizeList()
        {
            m_DocumentSize = null;
        }

        /// <summary>
        /// Gives the copy its own array of the same length; each non-null slot holds that entry's
        /// Clone result, and null slots stay null.
        /// </summary>
        public DocumentSizeList Clone()
        {
            DocumentSizeList ret = new DocumentSizeList();

            if (m_DocumentSize != null)
            {
                ret.DocumentSize = new DocumentSize[m_DocumentSize.Length];
                for (int i=0; i<m_DocumentSize.Length; i++)
                {
                    if (m_DocumentSize[i] != null)
                    {
                        ret.DocumentSize[i] = m_DocumentSize[i].Clone();
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Returns false for a null argument, for one null array, or for different lengths.
        /// Otherwise each index must be null on both sides or equal by the argument entry's Equals,
        /// so two lists holding the same sizes in a different order are unequal.
        /// </summary>
        public bool Equals(DocumentSizeList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if ((m_DocumentSize == null && obj.DocumentSize != null) ||
                        (m_DocumentSize != null && obj.DocumentSize == null))
                    {
                        return false;
                    }
                    if (m_DocumentSize != null && obj.DocumentSize != null)
                    {
                        if (m_DocumentSize.Length != obj.DocumentSize.Length)
                        {
                            return false;
                        }
                        for (int i=0; i<m_DocumentSize.Length; i++)
                        {
                            if ((m_DocumentSize[i] == null && obj.DocumentSize[i] != null) ||
                                (m_DocumentSize[i] != null && obj.DocumentSize[i] == null))
                            {
                                return false;
                            }
                            if (m_DocumentSize[i] != null && obj.DocumentSize[i] != null &&
                                !(obj.DocumentSize[i].Equals(m_DocumentSize[i])))
                            {
                                return false;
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
            return false;
        }

        /// <summary>
        /// Returns the new entry's index: the first Add on a null array creates an empty array,
        /// grows it to length 1 and returns 0. A null target throws at target.Clone() before
        /// anything is replaced.
        /// </summary>
        public int Add(DocumentSize target)
        {
            if (m_DocumentSize == null)
            {
                m_DocumentSize = new DocumentSize[0];
            }

            DocumentSize[] buf = new DocumentSize[m_DocumentSize.Length+1];
            for (int i=0; i<m_DocumentSize.Length; i++)
            {
                if (m_DocumentSize[i] != null)
                {
                    buf[i] = m_DocumentSize[i].Clone();
                }
            }

            buf[m_DocumentSize.Length] = target.Clone();

            m_DocumentSize = buf;
            return m_DocumentSize.Length-1;
        }

        /// <summary>
        /// With length 3 and target 0, the new array of length 2 holds clones of old slots 1 and 2.
        /// A null array or an out-of-range index returns silently; a null slot that is kept remains
        /// null at its shifted position.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (m_DocumentSize == null)
            {
                return;
            }
            if ((target < 0) || (target >= m_DocumentSize.Length))
            {
                return;
            }

            int j=0;
            DocumentSize[] buf = new DocumentSize[m_DocumentSize.Length-1];
            for (int i=0; i<m_DocumentSize.Length; i++)
            {
                if (target != i)
                {
                    if (m_DocumentSize[i] != null && j < buf.Length)
                    {
                        buf[j] = m_DocumentSize[i].Clone();
                    }
                    j++;
                }
            }
            m_DocumentSize = buf;
        }

        /// <summary>
        /// The count is returned as text, and "0" is returned for a null array. Assigned values are
        /// ignored so that XmlSerializer can emit the property without it ever changing the array.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_DocumentSize == null)
                {
                    return "0";
                }
                else
                {
                    return m_DocumentSize.Length.ToString();
                }
            }
            set { }
        }

        /// <summary>
        /// Each entry becomes its own DocumentSize element with no wrapper. The getter returns the
        /// live array, not a copy.
        /// </summary>
        [System.Xml.Serialization.XmlElement("DocumentSize")]
        public DocumentSize[] DocumentSize
        {
            get { return m_DocumentSize; }
            set { m_DocumentSize = value; }
        }
    }
}
