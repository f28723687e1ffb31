using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.UserConfigurationNS
{
	/// <summary>
	/// Class for DefaultApplication.
	/// </summary>
    public class DefaultApplication
    {
		/// <summary>
		/// Indicates DefaultApplication Function Setting.
		/// </summary>
		/// <remarks>
		///  0: Disable
		///  1: Can be changed to Enable
		///  2: Enable
		///  missing:*:*:-1
		///  XML DEFAULT:*:*:None
		/// </remarks>
		private string m_Enable;

        /// <summary>
		/// Indicates that the Default Application must be changed by Each User.
		/// </summary>
		/// <remarks>
		///  0: Not Changeable by Each User
		///  1: Changeable by Each User
		///  XML DEFAULT:1:Yes
		/// </remarks>
		private string m_ChangeDefaultApplication;

		/// <summary>
		/// Constructor of DefaultApplication
		/// </summary>
		public DefaultApplication()
        {
        }

		/// <summary>
		/// The function to make Clone of DefaultApplication Class object.
		/// </summary>
		/// <returns>The clone of DefaultApplication Class object.</returns>
        public DefaultApplication Clone()
        {
            // Strings are immutable, so copying the references gives a clone that is independent
            // of this instance.
            DefaultApplication obj = new DefaultApplication();
            
            obj.Enable = m_Enable;
            
            obj.ChangeDefaultApplication = m_ChangeDefaultApplication;
            
            return obj;
        }

        /// <summary>
		/// Compares the value of the object passed as a parameter.
		/// </summary>
		/// <param name="obj">DefaultApplication class field object.</param>
		/// <returns>true: Equal. false: Not Equal.</returns>
        public bool Equals(DefaultApplication obj)
        {
            // Comparing with null always returns false and never throws.
            if (obj != null)
            {
                // This check runs first so that the Equals call below never runs on a null value.
                if ((this.m_Enable == null && obj.Enable != null) || (this.m_Enable != null && obj.Enable == null))
                {
                    return false;
                }
                if ((this.m_Enable != null && obj.Enable != null) && !obj.Enable.Equals(this.m_Enable))
                {
                    return false;
                }
                // Same null-then-value pattern as Enable: null matches only null, and otherwise
                // the strings must match exactly.
                if ((this.m_ChangeDefaultApplication == null && obj.ChangeDefaultApplication != null) || (this.m_ChangeDefaultApplication != null && obj.ChangeDefaultApplication == null))
                {
                    return false;
                }
                if ((this.m_ChangeDefaultApplication != null && obj.ChangeDefaultApplication != null) && !obj.ChangeDefaultApplication.Equals(this.m_ChangeDefaultApplication))
                {
                    return false;
                }
                // Every field has matched. A new field added to the class must also be added here
                // and in Clone, or it will be ignored.
                return true;
            }
            else
            {
                return false;
            }
        }

  		/// <summary>
		/// Member of m_Enable.
		/// </summary>
        public string Enable
        {
            get
            {
                return this.m_Enable;
            }
            set
            {
                this.m_Enable = value;
            }
        }

		/// <summary>
		/// Member of m_ChangeDefaultApplication.
		/// </summary>
        public string ChangeDefaultApplication
        {
            get
            {
                return this.m_ChangeDefaultApplication;
            }
            set
            {
                this.m_ChangeDefaultApplication = value;
            }
        }

    }
}
