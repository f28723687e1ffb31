using System;
using AccountLimitation = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountLimitationNS.AccountLimitation;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	/// <summary>
	/// Account limit setting item / accumulated limit
	/// </summary>
	public class ChargeLimitInfo
	{
		private Boolean m_Enabled;
		private Decimal m_Rental;

		/// <summary>
		/// Create an instance.
		/// </summary>
		public ChargeLimitInfo()
		{
			m_Enabled = false;
			// The limit defaults to 1 and is kept while the limit is disabled, because it is sent
			// and parsed only when the limit is enabled.
			m_Rental = 1;
		}

		/// <summary>
		/// Convert this instance to AccountLimitation.
		/// </summary>
		/// <returns>AccountLimitation instance transformed</returns>
		public AccountLimitation ToAccountLimitation()
		{
			AccountLimitation temp = new AccountLimitation();

			temp.Entry = OAPConvert.ONOFF(m_Enabled);
			if (m_Enabled)
			{
				// ToString here uses the current culture, and a fractional value such as 1.5
				// cannot be read back by Parse, which accepts only whole Int64 values.
				temp.AccountLimit = m_Rental.ToString();
			}
			return temp;
		}

		/// <summary>
		/// Analyze the incoming AccountLimitation instance and update the value.
		/// </summary>
		/// <param name="source">Reference the AccountLimitation instance of</param>
		public void Parse(AccountLimitation source)
		{
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}

			m_Enabled = OAPConvert.ONOFF(source.Entry);
			if (m_Enabled)
			{
				// Parsing as Int64 rejects fractional or null limits when enabled, throwing
				// FormatException or ArgumentNullException.
				m_Rental = (Decimal)Int64.Parse(source.AccountLimit);
			}
		}
		/// <summary>
		/// It will be Establish/Acquire the account balance limit of the use.
		/// </summary>
		public Boolean Enabled
		{
			get
			{
				return m_Enabled;
			}
			set
			{
				m_Enabled = value;
			}
		}

		/// <summary>
		/// It will be Establish/Acquire the uplimit number of credits.
		/// </summary>
		public Decimal Rental
		{
			get
			{
				return m_Rental;
			}
			set
			{
				m_Rental = value;
			}
		}
	}
}
