/*
 * Holds one registration number string and gives it value-style copying and comparison. Clone puts
 * the same string into a fresh instance. Equals counts two instances as equal when both numbers
 * are null, or when both are set and equal as strings; a null argument gives false.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtSetApplicationNS
{
    public class ApplicationRegistration
    {
        /// <summary>
        /// Application registration number
        /// </summary>
        private String m_No;
                    
        public ApplicationRegistration()
        {
        }
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration obj = new ApplicationRegistration();
            obj.No = this.m_No;
            return obj;
        }
        public bool Equals(ApplicationRegistration obj)
        {
            if (obj != null)
            {
                // A number present on only one side means the two differ. Both null falls through
                // to the final true, so two new instances compare equal.
                if (this.m_No == null && obj.No != null 
                    || this.m_No != null && obj.No == null)
                {
                    return false;
                }
                if (this.m_No != null && obj.No != null
                        && !obj.No.Equals(this.m_No))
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
        public String No
        {
            set
            {
                m_No = value;
            }
            get
            {
                return m_No;
            }
        }
    }
}
