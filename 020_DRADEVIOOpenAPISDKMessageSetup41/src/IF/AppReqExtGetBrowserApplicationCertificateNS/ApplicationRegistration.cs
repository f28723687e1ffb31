using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtGetBrowserApplicationCertificateNS
{
    /// <summary>
    /// [Class Name ]
    ///   ApplicationRegistration
    /// </summary>
    public class ApplicationRegistration
    {
        /// <summary>
        /// Refer to [ID]
        /// </summary>
        private String m_ID;

        /// <summary>
        /// Refer to [No]
        /// </summary>
        private String m_No;

        /// <summary>
        /// Constructor
        /// </summary>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// [Description]
        ///   Create a copy of this instance
        /// [Return Value]
        ///   ApplicationRegistration The copy
        /// </summary>
        public ApplicationRegistration Clone()
        {
            // Both fields are strings, so copying the references gives an independent instance.
            // Reassigning ID or No on the copy leaves the original unchanged.
            ApplicationRegistration aApplicationRegistration = new ApplicationRegistration();

            aApplicationRegistration.ID = this.m_ID;

            aApplicationRegistration.No = this.m_No;

            return aApplicationRegistration;
        }
		
        /// <summary>
        /// [Description]
        ///   Compare to other instance
        /// [Arguments]
        ///   obj    :The instance of ApplicationRegistration to comparison.
        /// [Return Value]
        ///   bool
        ///     true  :Two elements are equal.
        ///     false :Two elements are not equal.
        /// </summary>
        public bool Equals(ApplicationRegistration obj)
        {
            // This is an overload, not an override of object.Equals. It is chosen only when the
            // argument's static type is this ApplicationRegistration. A null argument gives false.
            if (obj != null)
            {
				// ID is checked before No, and the first mismatch returns. A field that is null on
				// one side only fails; null on both sides passes.
				if ((this.m_ID == null && obj.ID != null) ||
                    (this.m_ID != null && obj.ID == null))
                {
                    return false;
                }

                if (this.m_ID != null && obj.ID != null && !obj.ID.Equals(this.m_ID))
                {
                    return false;
                }

                if ((this.m_No == null && obj.No != null) ||
                    (this.m_No != null && obj.No == null))
                {
                    return false;
                }

                // Ordinal, case-sensitive comparison, so values that differ only in letter case
                // are unequal.
                if (this.m_No != null && obj.No != null && !obj.No.Equals(this.m_No))
                {
                    return false;
                }

                return true;
            }
            else
            {
                return false;
            }
        }
		
        /// <summary>Refer to [ID]</summary>
        public String ID
        {
            set
            {
                m_ID = value;
            }
            get
            {
                return m_ID;
            }
        }

        /// <summary>Refer to [No].</summary>
        /// <value>The value set in [No].</value>
        public string No
        {
            set
            {
                this.m_No = value;
            }
            get
            {
                return this.m_No;
            }
        }
    }       // End of class

}
