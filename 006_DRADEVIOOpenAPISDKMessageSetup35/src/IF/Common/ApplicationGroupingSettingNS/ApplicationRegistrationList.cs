using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ApplicationGroupingSettingNS
{
    /// <summary>
    /// Class to realize a element of "ApplicationRegistrationList" described in the Common I/F Specification<BR />
    /// Meaning of the element : Application Grouping List
    /// </summary>
    public class ApplicationRegistrationList
    {
        /// local variables

        /// <summary>
        /// Define the information for grouping list.
        /// </summary>
        private ApplicationRegistration[] m_ApplicationRegistration;

        /// public constructor

        /// <summary>
        /// The operator to create an object<BR />
        /// Initialize any variable which has a primitive type in appropriate valid values.
        /// Create an instance in each variable with the object type arranged in the element.
        /// </summary>
        public ApplicationRegistrationList()
        {
            // A null list is a valid state; Add, RemoveAt and ArraySize all accept it.
            m_ApplicationRegistration = null;
        }

        public ApplicationRegistrationList(ApplicationRegistration[] applicationRegistration)
        {
            // The array is stored by reference, not copied, so later changes the caller makes to
            // it show up in this list.
            m_ApplicationRegistration = applicationRegistration;
        }

        /// public method

        /// <summary>
        /// The cloning method of the class ApplicationRegistrationList
        /// </summary>
        /// <returns>The instance of the same class as the original</returns>
        public ApplicationRegistrationList Clone()
        {

            ApplicationRegistrationList aret = new ApplicationRegistrationList();
            if (m_ApplicationRegistration != null)
            {
                // The copy keeps the same length and positions; null slots stay null rather than
                // being compacted.
                aret.ApplicationRegistration = new ApplicationRegistration[m_ApplicationRegistration.Length];
                for (int li = 0; li < m_ApplicationRegistration.Length; li++)
                {
                    if (m_ApplicationRegistration[li] != null)
                    {
                        aret.ApplicationRegistration[li] = m_ApplicationRegistration[li].Clone();
                    }
                }
            }

            return (aret);
        }

        /// <summary>
        /// The equivalence comparison method of the class ApplicationRegistrationList
        /// </summary>
        /// <param name="obj">An instance of the class to be compared with</param>
        /// <returns>
        /// Whether or not all variable fields are compared with their values equivalent as a result of comparing the bottom-level elements
        /// TRUE : Both values match
        /// FALSE : Values do not match
        /// </returns>
        public bool Equals(ApplicationRegistrationList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // The comparison of m_ApplicationRegistration (Define the information for grouping list.)
                    if (((m_ApplicationRegistration == null) && (obj.ApplicationRegistration != null))
                        || ((m_ApplicationRegistration != null) && (obj.ApplicationRegistration == null)))
                    {
                        return (false);
                    }
                    if ((m_ApplicationRegistration != null) && (obj.ApplicationRegistration != null))
                    {
                        // Lists of different length are never equal, even if the extra slots are
                        // null.
                        if (m_ApplicationRegistration.Length != obj.ApplicationRegistration.Length)
                        {
                            return (false);
                        }
                        // The comparison is positional, so the same registrations in a different
                        // order compare as unequal.
                        for (int li = 0; li < m_ApplicationRegistration.Length; li++)
                        {
                            if (((m_ApplicationRegistration[li] == null) && (obj.ApplicationRegistration[li] != null))
                                || ((m_ApplicationRegistration[li] != null) && (obj.ApplicationRegistration[li] == null)))
                            {
                                return (false);
                            }
                            if ((m_ApplicationRegistration[li] != null) && (obj.ApplicationRegistration[li] != null))
                            {
                                if (obj.ApplicationRegistration[li].Equals(m_ApplicationRegistration[li]) == false)
                                {
                                    return (false);
                                }
                            }
                        }
                    }
                }
                else
                {
                    return (false);
                }
                return (true);
            }
            else
            {
                return (false);
            }
        }

        /// <summary>
        /// Add an instance of this class with ApplicationRegistration class to the passing parameter at the end of the variable m_ApplicationRegistration (Define the information for grouping list.)
        /// </summary>
        /// <param name="target">The instance of ApplicationRegistration class which need to be added to the variable m_ApplicationRegistration (Define the information for grouping list.)</param>
        /// <returns>Completion status value</returns>
        public int Add(ApplicationRegistration target)
        {
            // Starting from an empty array lets the same growth code handle the first Add; for
            // example, a null list becomes length 1 and Add returns index 0.
            if (m_ApplicationRegistration == null)
            {
                m_ApplicationRegistration = new ApplicationRegistration[0];
            }
            // Every Add allocates a new array one longer and re-clones every existing entry, so
            // adding n items costs on the order of n squared clones.
            ApplicationRegistration[] aApplicationRegistration = new ApplicationRegistration[m_ApplicationRegistration.Length + 1];
            for (int li = 0; li < m_ApplicationRegistration.Length; li++)
            {
                if (m_ApplicationRegistration[li] != null)
                {
                    aApplicationRegistration[li] = m_ApplicationRegistration[li].Clone();
                }
            }
            // The caller's object is cloned, so changing target after Add does not change the
            // stored entry; a null target throws here.
            aApplicationRegistration[m_ApplicationRegistration.Length] = target.Clone();
            m_ApplicationRegistration=aApplicationRegistration;
            // Returns the index of the new entry, which is always the last slot; for example,
            // adding to a list of 3 returns 3.
            return (m_ApplicationRegistration.Length - 1);
        }

        /// <summary>
        /// Remove the instance of ApplicationRegistration class from "target" position in the variable m_ApplicationRegistration (Define the information for grouping list.)
        /// </summary>
        /// <param name="target">The position of ApplicationRegistration class instance which need to be removed</param>
        public void RemoveAt(int target)
        {
            if (m_ApplicationRegistration == null)
            {
                return;
            }
            // An index out of range is ignored silently instead of throwing, so the caller cannot
            // tell whether anything was removed.
            if (target < 0 || target >= m_ApplicationRegistration.Length)
            {
                return;
            }
            int liCount = 0;
            // The new array is one shorter; removing the only entry leaves an empty array, not
            // null.
            ApplicationRegistration[] aApplicationRegistration = new ApplicationRegistration[m_ApplicationRegistration.Length - 1];
            for( int li = 0; li < m_ApplicationRegistration.Length; li++)
            {
                if(target!=li)
                {
                    // Entries after the removed one shift down by one; a null entry still advances
                    // liCount so the later entries keep their relative positions.
                    if((m_ApplicationRegistration[li]!=null)&&(liCount<aApplicationRegistration.Length))
                    {
                        aApplicationRegistration[liCount]=m_ApplicationRegistration[li].Clone();
                    }
                    liCount++;
                }
            }
            m_ApplicationRegistration=aApplicationRegistration;
        }

        /// <summary>
        /// A getter/setter of the variable m_ApplicationRegistration (Define the information for grouping list.) 
        /// </summary>
        [XmlElement("ApplicationRegistration")]
        public ApplicationRegistration[] ApplicationRegistration
        {
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }

        /// <summary>
        /// Reports the element count as text, with "0" for a null list; for example, three entries
        /// give "3".
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_ApplicationRegistration == null)
                {
                    return "0";
                }
                return m_ApplicationRegistration.Length.ToString();
            }
            // Assignments are ignored, so the count always follows the array itself.
            set
            {
            }
        }
    }
}
