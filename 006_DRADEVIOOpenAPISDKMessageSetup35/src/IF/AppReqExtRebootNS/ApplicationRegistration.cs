/*
 * Holds two strings, ID and No, with Clone to build a separate instance and Equals to compare both
 * values one field at a time. Neither value is checked or given a default, so both stay null until
 * set.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtRebootNS
{
    /// <summary>
    /// Schema type : AppReqExtReboot.ApplicationRegistration
    /// </summary>
    public class ApplicationRegistration
    {
        #region Local Variables

        /// <summary>
        /// Application ID
        /// </summary>
        private String m_ID;

        /// <summary>
        /// Authentication number
        /// </summary>
        private String m_No;

        #endregion Local Variables

        #region Constructor

        /// <summary>
        /// Default Constructor
        /// </summary>
        public ApplicationRegistration()
        {
        }

        #endregion Constructor

        #region Clone

        /// <summary>
        /// Clone ApplicationRegistration
        /// </summary>
        public ApplicationRegistration Clone()
        {
            // The copy is built through the public setters, which store values directly, so it
            // ends up with the same field values as this instance.
            ApplicationRegistration target = new ApplicationRegistration();

            // Strings are immutable, so copying the references gives a copy that no later
            // assignment on this instance can change.
            target.ID = this.m_ID;
            target.No = this.m_No;

            return target;
        }

        #endregion Clone

        #region Equals

        /// <summary>
        /// Compare info of ApplicationRegistration.
        /// </summary>
        public bool Equals(ApplicationRegistration obj)
        {
            // This is an overload taking ApplicationRegistration, not an override of
            // Equals(object). It is chosen only when the argument's static type is
            // ApplicationRegistration; a call made through object falls back to the inherited
            // reference comparison.
            if (obj == null)
            {
                return false;
            }
            else
            {
                // If exactly one side is null, the objects are unequal. If both are null, that
                // counts as a match and the check moves on to No.
                if ((this.m_ID == null && obj.ID != null) || (this.m_ID != null && obj.ID == null))
                {
                    return false;
                }

                if (this.m_ID != null && obj.ID != null)
                {
                    // String.Equals compares ordinally and is case-sensitive, so "abc" and "ABC"
                    // count as different.
                    if (!obj.ID.Equals(this.m_ID))
                    {
                        return false;
                    }
                }

                if ((this.m_No == null && obj.No != null) || (this.m_No != null && obj.No == null))
                {
                    return false;
                }

                if (this.m_No != null && obj.No != null)
                {
                    if (!obj.No.Equals(this.m_No))
                    {
                        return false;
                    }
                }
                // Reached only when ID and No each match, with a pair of nulls counted as equal.
                return true;
            }

        }

        #endregion Equals

        #region Methods

        #endregion Methods

        #region Parameter methods

        /// <summary>
        /// Application ID
        /// </summary>
        public String ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                this.m_ID = value;
            }
        }

        /// <summary>
        /// Authentication number
        /// </summary>
        public String No
        {
            get
            {
                return m_No;
            }
            set
            {
                this.m_No = value;
            }
        }
        #endregion Parameter methods
    }
}
