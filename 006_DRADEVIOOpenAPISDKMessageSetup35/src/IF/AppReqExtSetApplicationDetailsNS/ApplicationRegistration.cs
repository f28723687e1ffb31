using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetApplicationDetailsNS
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
		
		/// <summary>Copy ApplicationRegistrationStatus<object>.</summary>
		/// <returns>Returns the copied ApplicationRegistrationStatus object.</returns>
		public ApplicationRegistration Clone()
		{
			// Sharing the string keeps the clone independent of the source.
			ApplicationRegistration clone = new ApplicationRegistration();

					clone.No = m_No;
			return clone;
		}

		/// <summary>Compares specified ApplicationRegistrationStatus<object> with the current ApplicationRegistrationStatus<object>. Returns true if all properties are same</summary>
		/// <param name="obj">ApplicationRegistrationStatus object</param>
		/// <returns>Returns true if the properties are same, returns false otherwise.</returns>
		public bool Equals(ApplicationRegistration obj)
		{
			// A null argument always returns false.
			if (!(obj == null))
			{
							// A null number equals only another null number.
							if ((m_No == null && obj.No != null) || (m_No != null && obj.No == null))
				{
					return false;
				}
				else if (m_No != null && obj.No != null)
				{
					// Ordinal comparison: "1" and "01" are different registrations.
					if (!obj.No.Equals(m_No))
					{
						return false;
					}
				}

				return true;
			}
			else
			{
				return false;
			}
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
