using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtGetCustomControlNS
{
    /// <summary>
    /// Message class for the Request message. Store of the application registration information.
    /// </summary>
    /// <remarks>
    /// This class is Internal Only.
    /// </remarks>
    public class ApplicationRegistration 
    {
        // Fields
        // No
        private string m_No;
        // ID
        private string m_ID;

        /// <summary>
        /// Constructor of ApplicationRegistration class.
        /// </summary>
        public ApplicationRegistration()
        {
        }

         /// <summary>
         /// Cloning of ApplicationRegistration class.
         /// </summary>
        /// <returns>ApplicationRegistration class object.</returns>
        public ApplicationRegistration Clone()
        {
            // Both strings are copied by reference. The clone stays independent because strings
            // are immutable.
            ApplicationRegistration cln = new ApplicationRegistration();

            cln.No = this.m_No;

            cln.ID = this.m_ID;

            return cln;
        }
        /// <summary>
        /// The Equals Method of ApplicationRegistration.
        /// </summary>
        /// <param name="obj">ApplicationRegistration class object.</param>
        /// <returns>Bool comparison result of the ApplicationRegistration. </returns>
        public bool Equals(ApplicationRegistration obj)
        {
            if (obj != null)
            {
                // A null No equals only another null No, so null and an empty string are unequal.
                if ((this.m_No == null && obj.No != null)
                    || (this.m_No != null && obj.No == null))
                {
                    return false;
                }

                if (this.m_No != null
                    && obj.No != null
                    && !obj.No.Equals(this.m_No))
                {
                    return false;
                }

                if ((this.m_ID == null && obj.ID != null)
                    || (this.m_ID != null && obj.ID == null))
                {
                    return false;
                }

                // The comparison is ordinal and case-sensitive, so IDs differing only in case are
                // unequal.
                if (this.m_ID != null
                    && obj.ID != null
                    && !obj.ID.Equals(this.m_ID))
                {
                    return false;
                }
            }
            else
            {
                // A null argument is never equal.
                return false;
            }
            return true;
        }
        /// <summary>
        /// Accessor to set No.
        /// </summary>
        public string No
        {
            get
            {
                return m_No;
            }
            set
            {
                m_No = value;
            }
        }
        /// <summary>
        /// Accessor to set ID.
        /// </summary>
        public string ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }
    }
}
