using System;
using System.Xml.Serialization;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS
{
    /// <summary>
    /// This object is used for identifying an application 
    /// for which application settings are obtained.
    /// </summary>
    /// <version> 4.0.0 </version>
    public class ApplicationRegistration
    {
        #region PrivateMember
        /// <summary>
        /// This member stores the value of ID element.
        /// </summary>
        /// <version> 4.0.0 </version>
        private string m_ID;

        /// <summary>
        /// This member stores the value of No element.
        /// </summary>
        /// <version> 4.0.0 </version>
        private string m_No;
        #endregion

        #region PrivateMethod
        /// <summary>
        /// This method is an empty constructor.
        /// </summary>
        /// <version> 4.0.0 </version>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// This method is a constructor for setting initial values.
        /// </summary>
        /// <param name="id"> 
        /// This argument specifies the value of ID element. 
        /// </param>
        /// <param name="no">
        /// This argument specifies the value of No element. 
        /// </param>
        /// <version> 4.0.0 </version>
        public ApplicationRegistration(string id, string no)
        {
            // Here the parameter order is ID first, then number, which is the reverse of the icon
            // request class; check the order when switching between the two.
            this.m_ID = id;
            this.m_No = no;
        }


        /// <summary>
        /// This method does a deep-copy of the ApplicationRegistration object.
        /// </summary>
        /// <returns>returns the ApplicationRegistration.</returns>
        /// <version> 4.0.0 </version>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration newApplicationRegistration = new ApplicationRegistration();
            // Strings cannot be changed in place, so copying the references gives an independent
            // copy.
            newApplicationRegistration.ID = this.m_ID;
            newApplicationRegistration.No = this.m_No;
            return newApplicationRegistration;
        }

        /// <summary>
        /// This method evaluates content equivalence of two ApplicationRegistration objects.
        /// </summary>
        /// <param name="obj">ApplicationRegistration object.</param>
        /// <returns>If it is same, returns true.</returns>
        /// <version> 4.0.0 </version>
        public bool Equals(ApplicationRegistration obj)
        {
            // A null argument returns false.
            if (obj != null)
            {
                #region Comparison
                // A null ID equals only a null ID; an empty string is treated as different from
                // null.
                if ((this.m_ID == null && obj.ID != null) || (this.m_ID != null && obj.ID == null))
                {
                    return false;
                }
                else if (this.m_ID != null && obj.ID != null)
                {
                    // Comparison is ordinal and case-sensitive.
                    if (!obj.ID.Equals(this.m_ID))
                    {
                        return false;
                    }
                }

                if ((this.m_No == null && obj.No != null) || (this.m_No != null && obj.No == null))
                {
                    return false;
                }
                else if (this.m_No != null && obj.No != null)
                {
                    // The number is compared as text, so "1" and "01" are not equal.
                    if (!obj.No.Equals(this.m_No))
                    {
                        return false;
                    }
                }
                #endregion
                return true;
            }
            return false;
        }
        #endregion

        #region PublicAccesor

        /// <summary>
        /// This property contains the application ID.
        /// </summary>
        /// <version> 4.0.0 </version>
        public string ID
        {
            // Plain storage with no checks.
            get { return this.m_ID; }
            set { this.m_ID = value; }
        }

        /// <summary>
        /// This property contains the application registration No.
        /// </summary>
        /// <version> 4.0.0 </version>
        public string No
        {
            get { return this.m_No; }
            set { this.m_No = value; }
        }

        #endregion
    }
}
