/*
 * Holds the GeneralApplicationRegistrationList part of AppResExtGetApplicationList as an array of
 * ApplicationRegistration entries. Its members behave like those of ApplicationRegistrationList:
 * adding and removing rebuild the array from clones of the remaining entries rather than editing
 * it in place. Null marks a list that has never held entries, and Clone and Equals keep the
 * difference between a null array and an empty one.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetApplicationListNS
{
    /// <summary>
    /// [Class Name ]
    ///   GeneralApplicationRegistrationList
    /// </summary>
    public class GeneralApplicationRegistrationList
    {
        /// <summary>
        /// [MIXED]
        /// </summary>
        private ApplicationRegistration[] m_ApplicationRegistration;

        /// <summary>
        /// Constructor
        /// </summary>
        public GeneralApplicationRegistrationList()
        {
            // Null until Add runs or the property is assigned, which is how the XML serializer
            // fills it.
            this.m_ApplicationRegistration = null;
        }
		
        /// <summary>
        /// [Description]
        ///   Create a copy of this instance
        /// [Return Value]
        ///   GeneralApplicationRegistrationList(The copy)
        /// </summary>
        public GeneralApplicationRegistrationList Clone()
        {
            GeneralApplicationRegistrationList aGeneralApplicationRegistrationList = new GeneralApplicationRegistrationList();
			
            // The copy's array stays null when this one is null, so a cloned empty list stays
            // distinguishable from an emptied one.
            if (this.m_ApplicationRegistration != null)
            {
                aGeneralApplicationRegistrationList.ApplicationRegistration = new ApplicationRegistration[this.m_ApplicationRegistration.Length];
                for (int i = 0; i < this.m_ApplicationRegistration.Length; i++)
                {
                    // Null slots are copied as null at the same position, keeping the copy's
                    // length equal to the source's.
                    if (this.m_ApplicationRegistration[i] != null)
                    {
                        aGeneralApplicationRegistrationList.ApplicationRegistration[i] = this.m_ApplicationRegistration[i].Clone();
                    }
                }
            }
			
            return aGeneralApplicationRegistrationList;
        }
		
        /// <summary>
        /// [Description]
        ///   Compare to other instance
        /// [Arguments]
        ///   obj    :The instance of GeneralApplicationRegistrationList to comparison.
        /// [Return Value]
        ///   bool
        ///     true like "The two elements are equal."
        ///     false like "The two elements are not equal."
        /// </summary>
        public bool Equals(GeneralApplicationRegistrationList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // One side null and the other not gives false, even when the non-null array
                    // has zero length.
                    if ((this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null) ||
                        (this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                    {
                        return false;
                    }
                    else if (this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
                    {
                        // Arrays of different length are unequal at once, which also keeps the
                        // indexed reads of obj's array in range.
                        if(this.m_ApplicationRegistration.Length != obj.ApplicationRegistration.Length)
                        {
                            return false;
                        }

                        for(int i = 0; i < this.m_ApplicationRegistration.Length; i++)
                        {
                            if ((this.m_ApplicationRegistration[i] == null && obj.ApplicationRegistration[i] != null) ||
                                (this.m_ApplicationRegistration[i] != null && obj.ApplicationRegistration[i] == null))
                            {
                                return false;
                            }

                            // Equality of each pair of entries is left to the Equals of obj's
                            // entry; both null at one index is treated as a match.
                            if (this.m_ApplicationRegistration[i] != null && obj.ApplicationRegistration[i] != null && !obj.ApplicationRegistration[i].Equals(this.m_ApplicationRegistration[i]))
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
        /// [Description]
        ///   Add to ApplicationRegistration
        /// [Arguments]
        ///   target    :The ApplicationRegistration to add
        /// [Return Value]
        ///   int    :The index of the added element
        /// </summary>
        public int Add(ApplicationRegistration target)
        {
            if (this.m_ApplicationRegistration == null)
            {
                // An empty array stands in for a null one so that the size arithmetic below works
                // on the first call.
                this.m_ApplicationRegistration = new ApplicationRegistration[0];
            }

            // Each call allocates one extra slot, so n single additions copy entries roughly n*n/2
            // times.
            ApplicationRegistration[] temp = new ApplicationRegistration[this.m_ApplicationRegistration.Length + 1];
            for (int i = 0; i < this.m_ApplicationRegistration.Length; i++)
            {
                if (this.m_ApplicationRegistration[i] != null)
                {
                    // Earlier entries are cloned again rather than moved, so entry references read
                    // before Add no longer match the stored entries.
                    temp[i] = this.m_ApplicationRegistration[i].Clone();
                }
            }
            // target cannot be null, since its Clone is called, and the stored entry is that
            // clone.
            temp[this.m_ApplicationRegistration.Length] = target.Clone();
            this.m_ApplicationRegistration = temp;

            // For a list that held three entries, the new entry lands at index 3 and 3 is
            // returned.
            return this.m_ApplicationRegistration.Length - 1;
        }
		
        /// <summary>
        /// [Description]
        ///   Remove from ApplicationRegistration
        /// [Arguments]
        ///   target    :The index of the element to remove
        /// </summary>
        public void RemoveAt(int target)
        {
            if (this.m_ApplicationRegistration == null)
            {
                return;
            }

            // An index outside 0..Length-1 leaves the list untouched and reports nothing.
            if (target < 0 || target >= this.m_ApplicationRegistration.Length)
            {
                return;
            }

            // cnt is the next free index in the shorter array and advances for null entries as
            // well, so null slots keep their relative order.
            int cnt = 0;

            // Removing the last remaining entry produces a zero-length array, not null.
            ApplicationRegistration[] temp = new ApplicationRegistration[this.m_ApplicationRegistration.Length - 1];
            for (int i = 0; i < this.m_ApplicationRegistration.Length; i++)
            {
                // For example RemoveAt(0) on [a, b] leaves [b'].
                if (target != i)
                {
                    if (this.m_ApplicationRegistration[i] != null && cnt < temp.Length)
                    {
                        temp[cnt] = this.m_ApplicationRegistration[i].Clone();
                    }
                    cnt++;
                }
            }

            this.m_ApplicationRegistration = temp;
        }

        /// <summary>Number of elements in [ApplicationRegistration]</summary>
        public string ArraySize
        {
            set
            {
                // Any assigned value is dropped; the getter always counts the array.
                ;
            }
            get
            {
                if (this.m_ApplicationRegistration == null)
                {
                    return "0";
                }
                // Returned as text, for example "2" for two entries.
                return this.m_ApplicationRegistration.Length.ToString();
            }
        }

        /// <summary>Refer to [ApplicationRegistration]</summary>
        /// <value>The value set in [ApplicationRegistration]</value>
        /// <returns>ApplicationRegistration object</returns>
        [XmlElement("ApplicationRegistration")]
        public ApplicationRegistration[] ApplicationRegistration
        {
            // Assigning stores the given array as is, with no cloning, unlike Add; XmlElement
            // makes each entry a repeated ApplicationRegistration element with no wrapper.
            set
            {
                this.m_ApplicationRegistration = value;
            }
            get
            {
                return this.m_ApplicationRegistration;
            }
        }
    }
}
