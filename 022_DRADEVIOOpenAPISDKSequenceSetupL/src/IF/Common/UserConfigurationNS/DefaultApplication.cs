using System;
using System.Xml.Serialization;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UserConfigurationNS
{
    /// <summary>
    /// This object is used to indicate the settings about how the default application is to be changed.
    /// </summary>
    /// <version> 1.0.0 </version>
    public class DefaultApplication
    {
        #region PrivateMember
        /// <summary>
        /// This member stores the value of the enable element.
        /// </summary>
        /// <version> 1.0.0 </version>
        private string m_Enable;

        /// <summary>
        /// This member stores the value of the changeDefaultApplication element.
        /// </summary>
        /// <version> 1.0.0 </version>
        private string m_ChangeDefaultApplication;
        #endregion

        #region PrivateMethod
        /// <summary>
        /// This method is an empty constructor.
        /// </summary>
        /// <version> 1.0.0 </version>
        public DefaultApplication()
        {

        }

        /// <summary>
        /// This method is a constructor for setting initial values.
        /// </summary>
        /// <param name="enable">
        /// This argument specifies the value of the enable element.
        /// </param>
        /// <param name="changeDefaultApplication">
        /// This argument specifies the value of the changeDefaultApplication element.
        /// </param>
        /// <version> 1.0.0 </version>
        public DefaultApplication(string enable, string changeDefaultApplication)
        {
            // Both values are stored as raw strings with no check of their content.
            this.m_Enable = enable;
            this.m_ChangeDefaultApplication = changeDefaultApplication;
        }



        /// <summary>
        /// This method does a deep-copy of the DefaultApplication object.
        /// </summary>
        /// <returns>returns the DefaultApplication.</returns>
        /// <version> 1.0.0 </version>
        public DefaultApplication Clone()
        {
            DefaultApplication newDefaultApplication = new DefaultApplication();
            // Strings cannot be changed in place, so copying the references gives an independent
            // copy.
            newDefaultApplication.Enable = this.m_Enable;
            newDefaultApplication.ChangeDefaultApplication = this.m_ChangeDefaultApplication;

            return newDefaultApplication;
        }
        /// <summary>
        /// This method evaluates content equivalence of two DefaultApplication objects.
        /// </summary>
        /// <param name="obj">DefaultApplication object.</param>
        /// <returns>If it is same, returns true.</returns>
        /// <version> 1.0.0 </version>
        public bool Equals(DefaultApplication obj)
        {
            // A null argument returns false.
            if (obj != null)
            {
                #region Comparison
                // Enable is compared as text and case-sensitively; a null value equals only null.
                if ((this.m_Enable == null && obj.Enable != null) || (this.m_Enable != null && obj.Enable == null))
                {
                    return false;
                }
                else if (this.m_Enable != null && obj.Enable != null)
                {
                    if (!obj.Enable.Equals(this.m_Enable))
                    {
                        return false;
                    }
                }

                if ((this.m_ChangeDefaultApplication == null && obj.ChangeDefaultApplication != null) || (this.m_ChangeDefaultApplication != null && obj.ChangeDefaultApplication == null))
                {
                    return false;
                }
                else if (this.m_ChangeDefaultApplication != null && obj.ChangeDefaultApplication != null)
                {
                    // ChangeDefaultApplication is compared in the same way, as exact text.
                    if (!obj.ChangeDefaultApplication.Equals(this.m_ChangeDefaultApplication))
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
        /// This property contains the settings for 
        /// whether a change is to be made to the default application.
        /// </summary>
        /// <version> 1.0.0 </version>
        public string Enable
        {
            // Free text; no on/off validation is done here.
            get { return this.m_Enable; }
            set { this.m_Enable = value; }
        }

        /// <summary>
        /// This property contains information about change the default application .
        /// </summary>
        /// <version> 1.0.0 </version>
        public string ChangeDefaultApplication
        {
            get { return this.m_ChangeDefaultApplication; }
            set { this.m_ChangeDefaultApplication = value; }
        }
        #endregion
    }
}
