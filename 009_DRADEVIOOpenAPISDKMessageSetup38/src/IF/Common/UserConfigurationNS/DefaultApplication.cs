using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.UserConfigurationNS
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
