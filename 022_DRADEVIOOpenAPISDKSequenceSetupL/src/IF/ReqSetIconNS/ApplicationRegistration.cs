using System;
using System.Xml.Serialization;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS
{
    /// <summary>
    /// This object is used for identifying an application 
    /// for which an icon is to be registered.
    /// </summary>
    /// <version> 3.7.0 </version>
    public class ApplicationRegistration
    {
        #region PrivateMember
        /// <summary>
        /// This member stores the value of No element.
        /// </summary>
        /// <version> 3.7.0 </version>
        private string m_No;

        /// <summary>
        /// This member stores the value of ID element.
        /// </summary>
        /// <version> 3.7.0 </version>
        private string m_ID;
        #endregion

        #region PrivateMethod
        /// <summary>
        /// This method is an empty constructor.
        /// </summary>
        /// <version> 3.7.0 </version>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// This method is a constructor for setting initial values.
        /// </summary>
        /// <param name="no">
        /// This argument specifies the value of No element. 
        /// </param>
        /// <param name="id"> 
        /// This argument specifies the value of ID element. 
        /// </param>
        /// <version> 4.8.0 </version>
        public ApplicationRegistration(string no, string id)
        {
            // Here the parameter order is number first, then ID, which is the reverse of the
            // request class for application details; swapping them puts the values in the wrong
            // fields without any error.
            this.m_No = no;
            this.m_ID = id;
        }


        /// <summary>
        /// This method does a deep-copy of the ApplicationRegistration object.
        /// </summary>
        /// <returns>returns the ApplicationRegistration.</returns>
        /// <version> 3.7.0 </version>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration newApplicationRegistration = new ApplicationRegistration();
            // Strings cannot be changed in place, so copying the references gives an independent
            // copy.
            newApplicationRegistration.No = this.m_No;
            newApplicationRegistration.ID = this.m_ID;
            return newApplicationRegistration;
        }

        /// <summary>
        /// This method evaluates content equivalence of two ApplicationRegistration objects.
        /// </summary>
        /// <param name="obj">ApplicationRegistration object.</param>
        /// <returns>If it is same, returns true.</returns>
        /// <version> 3.7.0 </version>
        public bool Equals(ApplicationRegistration obj)
        {
            // A null argument returns false.
            if (obj != null)
            {
                #region Comparison
                // A null No equals only a null No; an empty string is treated as different from
                // null.
                if ((this.m_No == null && obj.No != null) || (this.m_No != null && obj.No == null))
                {
                    return false;
                }
                else if (this.m_No != null && obj.No != null)
                {
                    // Comparison is ordinal and case-sensitive.
                    if (!obj.No.Equals(this.m_No))
                    {
                        return false;
                    }
                }

                if ((this.m_ID == null && obj.ID != null) || (this.m_ID != null && obj.ID == null))
                {
                    return false;
                }
                else if (this.m_ID != null && obj.ID != null)
                {
                    // IDs are compared case-sensitively in the same way.
                    if (!obj.ID.Equals(this.m_ID))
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
        /// This property contains the application registration No.
        /// </summary>
        /// <version> 3.7.0 </version>
        public string No
        {
            // Plain storage with no format or range check.
            get { return this.m_No; }
            set { this.m_No = value; }
        }

        /// <summary>
        /// This property contains the application ID.
        /// </summary>
        /// <version> 3.7.0 </version>
        public string ID
        {
            get { return this.m_ID; }
            set { this.m_ID = value; }
        }

        #endregion
    }
}
