/*
 * Keeps a list of VersionInformation entries in a single array for XML serialization. The list can
 * be copied, compared and edited one entry at a time. The array starts null and only becomes
 * non-null through the constructor, the setter or Add. Every Add or RemoveAt allocates a fresh
 * array and clones each surviving entry, so earlier references to entries stop being part of the
 * list. Equality is positional and depends on VersionInformation's own Equals. ArraySize reports
 * the length as text and ignores assignment.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS
{
    /// <summary>
    /// Version information list
    /// </summary>
    public class VersionInformationList
    {
        /// <summary>
        /// Null until filled, and slots inside it may also be null. Methods check each slot before
        /// calling into it.
        /// </summary>
        private VersionInformation[] m_VersionInformation;
        
        /// <summary>
        /// Constructor
        /// </summary>
        public VersionInformationList()
        {
            m_VersionInformation = null;
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="VersionInformation">Version information</param>
        public VersionInformationList(VersionInformation[] VersionInformation)
        {
            // The given array is stored as is, without copying.
            m_VersionInformation = VersionInformation;
        }
        
        /// <summary>
        /// Clone
        /// </summary>
        public VersionInformationList Clone()
        {
            // Each non-null entry is cloned into the same index of a new array of equal length. A
            // null array stays null.
            VersionInformationList t = new VersionInformationList();
            if (null != this.m_VersionInformation)
            {
                t.VersionInformation = new VersionInformation[this.m_VersionInformation.Length];
                for (int index = 0; index < this.m_VersionInformation.Length; index++)
                {
                    if (null != this.m_VersionInformation[index])
                    {
                        t.VersionInformation[index] = this.m_VersionInformation[index].Clone();
                    }
                }
            }
            return t;
        }

        /// <summary>
        /// Equality Comparison
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>
        /// Match result
        /// [true:Match][false:Mismatch]
        /// </returns>
        public bool Equals(VersionInformationList obj)
        {
            if (null != obj)
            {
                if (null != obj)
                {
                    // A null array and an empty array are treated as different.
                    if (((null == this.m_VersionInformation) && (null != obj.VersionInformation)) ||
                        ((null != this.m_VersionInformation) && (null == obj.VersionInformation)))
                    {
                        return false;
                    }
                    else if ((null != this.m_VersionInformation) && (null != obj.VersionInformation))
                    {
                        // Different lengths end the comparison at once, before any entry is looked
                        // at.
                        if (this.m_VersionInformation.Length != obj.VersionInformation.Length)
                        {
                            return false;
                        }

                        for (int index = 0; index < this.m_VersionInformation.Length; index++)
                        {
                            if (((null == this.m_VersionInformation[index]) && (null != obj.VersionInformation[index])) ||
                                ((null != this.m_VersionInformation[index]) && (null == obj.VersionInformation[index])))
                            {
                                return false;
                            }
                            else if ((null != this.m_VersionInformation[index]) && (null != obj.VersionInformation[index]))
                            {
                                // The entries at each index are compared with
                                // VersionInformation.Equals; a slot that is null on both sides
                                // counts as a match.
                                if (!obj.VersionInformation[index].Equals(this.m_VersionInformation[index]))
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
        /// Add one piece of data to the VersionInformation array
        /// </summary>
        public int Add(VersionInformation target)
        {
            // A null array is made empty first, so the first Add returns 0.
            if (null == this.m_VersionInformation)
            {
                this.m_VersionInformation = new VersionInformation[0];
            }

            // The array is reallocated one slot larger and old entries are cloned into it. For
            // example, length 4 becomes 5, and the new entry's index, 4, is returned.
            VersionInformation[] t = new VersionInformation[this.m_VersionInformation.Length + 1];
            for (int i = 0; i < this.m_VersionInformation.Length; i++)
            {
                if (null != this.m_VersionInformation[i])
                {
                    t[i] = this.m_VersionInformation[i].Clone();
                }
            }
            // The stored entry is a clone of target; a null target throws here.
            t[this.m_VersionInformation.Length] = target.Clone();

            this.m_VersionInformation = t;

            return (this.m_VersionInformation.Length - 1);
        }
        
        /// <summary>
        /// Delete the data of an element in the VersionInformation array
        /// </summary>
        public void RemoveAt(int target)
        {
            // A null array, or an index below 0 or at or past the length, is ignored without
            // error.
            if (null == this.m_VersionInformation)
            {
                return;
            }

            if (0 > target)
            {
                return;
            }

            if (target >= this.m_VersionInformation.Length)
            {
                return;
            }
            int j = 0;
            // The new array is one slot shorter, so removing from a one-entry list leaves an empty
            // array rather than null.
            VersionInformation[] t = new VersionInformation[this.m_VersionInformation.Length - 1];
            for (int index = 0; index < this.m_VersionInformation.Length; index++)
            {
                if (target != index)
                {
                    if ((null != this.m_VersionInformation[index]) && (j < t.Length))
                    {
                        t[j] = this.m_VersionInformation[index].Clone();
                    }
                    // j counts kept slots, null ones included, so the order of the remaining
                    // entries is preserved: removing index 2 from 4 entries keeps old slots 0, 1
                    // and 3 as new slots 0, 1 and 2.
                    j++;
                }
            }

            this.m_VersionInformation = t;
        }


        /// <summary>
        /// Returns the number of data in the VersionInformation array
        /// </summary>
        /// <value>0 or integers greater than 0; null invalid</value>
        public string ArraySize
        {
            // The count is computed from the array each time and is "0" when the array is null.
            get
            {
                if (null == this.m_VersionInformation)
                {
                    return "0";
                }
                else
                {
                    return this.m_VersionInformation.Length.ToString();
                }
            }
            // The setter does nothing. It exists so XmlSerializer treats the property as
            // read/write and writes it out; values read back are discarded.
            set
            {
            }
        }

        /// <summary>
        /// Version information
        /// </summary>
        [XmlElement("VersionInformation")]
        public VersionInformation[] VersionInformation
        {
            // Exposes the live array. Each entry serializes as a VersionInformation element
            // directly under the list.
            get { return m_VersionInformation; }
            set { m_VersionInformation = value; }
        }
    }
    
    
}
