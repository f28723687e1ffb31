using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtDeleteApplicationNS
{
    /// <summary>
    /// Provides DeleteApplication.Request.ApplicationRegistration
    /// </summary>
    public class ApplicationRegistration
    {
        /// <summary>
        /// Provides No.
        /// </summary>
        private string m_No;

        /// <summary>
        /// Initializes a new instance of the ApplicationRegistration class.
        /// </summary>
        public ApplicationRegistration()
        {

        }

        /// <summary>
        /// Create a imagmemored copy of the ApplicationRegistration class instance.
        /// </summary>
        /// <returns>Perfect copy of the ApplicationRegistration class instance.</returns>
        public ApplicationRegistration Clone()
        {
            // No is an immutable string, so copying the reference gives an independent copy.
            ApplicationRegistration cloneObj = new ApplicationRegistration();

            cloneObj.No = this.m_No;

            return cloneObj;
        }

        /// <summary>
        /// Compare to object value of equivalence. 
        /// </summary>
        /// <param name="obj">Comparison object.</param>
        /// <returns>Call result.
        /// true:Equivalence,false:Nonequivalence</returns>
        public bool Equals(ApplicationRegistration obj)
        {
            // A null argument never compares equal. No matches only if both are null or both are
            // ordinally equal strings.
            if (obj != null)
            {
                if ((this.m_No == null && obj.No != null) ||
                    (this.m_No != null && obj.No == null))
                {
                    return false;
                }
                else if (this.m_No != null && obj.No != null)
                {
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
        /// Provides No.
        /// </summary>
        public string No
        {
            get
            {
                return this.m_No;
            }
            set
            {
                this.m_No = value;
            }
        }
    }
}
