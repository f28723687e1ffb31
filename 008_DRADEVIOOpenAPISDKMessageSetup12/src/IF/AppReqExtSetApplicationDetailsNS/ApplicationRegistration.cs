using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetApplicationDetailsNS
{
    /// <summary>Application registration status</summary>
    public class ApplicationRegistration
    {
		/// <summary>
		/// The registration number is a string, compared by exact text.
		/// </summary>
		private string m_No;

		/// <summary>
		/// ApplicationRegistrationStatusConstructor
		/// </summary>
		public ApplicationRegistration()
		{
		}
		
		
		/// <summary>
		/// Application registration No.
		/// </summary>
		public string No
		{
			get { return m_No; }
			set { m_No = value; }
		}	
	}
}
