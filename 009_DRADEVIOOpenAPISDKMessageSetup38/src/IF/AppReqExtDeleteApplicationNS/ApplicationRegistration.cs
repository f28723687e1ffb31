using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtDeleteApplicationNS
{
    /// <summary>
    /// ApplicationRegistration
    /// </summary>
    /// <remarks>
    /// ApplicationRegistration type class.
    /// </remarks>
    public class ApplicationRegistration
    {
        /// <summary>
        /// m_No
        /// </summary>
        /// <remarks>
        /// Application No.
        /// </remarks>
        private string m_No;

        /// <summary>
        /// ApplicationRegistration
        /// </summary>
        /// <remarks>
        /// Constructor.
        /// </remarks>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <remarks>
        /// Clone method.
        /// <remarks>
        /// <returns>
        /// ApplicationRegistration
        /// </returns>
        public ApplicationRegistration Clone()
        {
            // No is a string, so copying the reference gives an independent clone.
            ApplicationRegistration p_ApplicationRegistration = new ApplicationRegistration();
            p_ApplicationRegistration.No = this.m_No;
            return p_ApplicationRegistration;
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
        public bool Equals(ApplicationRegistration obj)
        {
            // A null argument is never equal; a null No only matches another null No.
            if (obj != null)
            {
                //No
                if ((this.m_No == null && obj.No != null)
                    || (this.m_No != null && obj.No == null))
                {
                    return false;
                }
                if (this.m_No != null && obj.No != null)
                {
                    // Ordinal, case-sensitive comparison of the application number.
                    if (!obj.No.Equals(this.m_No))
                    {
                        return false;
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
        /// No
        /// </summary>
        /// <remarks>
        /// Getter or Setter m_No.
        /// </remarks>
        public string No
        {
            set { this.m_No = value; }
            get { return this.m_No; }
        }

    }
}
