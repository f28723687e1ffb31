using System;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtDeleteApplicationNS
{
    /// <summary>
    /// ApplicationRegistration
    /// </summary>

    public class ApplicationRegistration
    {

        //Member variables
        private string m_No;

        /// <summary>
        /// Member initialization
        /// </summary>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// Generate a deep copy
        /// </summary>
        /// <returns>Copy</returns>
        public ApplicationRegistration Clone()
        {

            ApplicationRegistration c = new ApplicationRegistration();
            // Copying the string reference gives an independent copy because strings are
            // immutable.
            c.No = m_No;

            return c;

        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object
        /// </summary>
        /// <param name="obj">Object</param>
        /// <returns>Result</returns>
        public bool Equals(ApplicationRegistration obj)
        {

            //If the object is null, return false
            if (obj == null)
            {
                return false;
            }

            //Comparing each member variable of the target object and the current object
            if (m_No == null && obj.No != null ||
                m_No != null && obj.No == null)
            {
                return false;
            }
            // The identifier is compared as ordinal text, not as a number.
            if (m_No != null && obj.No != null &&
                !obj.No.Equals(m_No))
            {
                return false;
            }

            // Two instances with null No are equal.
            return true;

        }

        //Accessor
        public string No
        {
            get { return m_No; }
            set { m_No = value; }
        }
    }
}
