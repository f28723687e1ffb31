using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ApplicationGroupingSettingNS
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
