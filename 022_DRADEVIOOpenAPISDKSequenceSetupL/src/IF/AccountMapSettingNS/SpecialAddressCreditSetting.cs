using System;
using SpecialAddressAccountItem = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
	/// <summary>
	/// Item setting for special address credit information.
	/// </summary>
	public class SpecialAddressCreditSetting
	{
		private Int32 m_ID;
		private Decimal m_Credit;

		/// <summary>
		/// Create an instance.
		/// </summary>
		/// <param name="id">Address</param>
		/// <param name="crecit">Unit</param>
		public SpecialAddressCreditSetting(
			Int32 id,
			Decimal crecit)
			: base()
		{
			// No range check is made, so negative ids and credits are stored as given.
			this.m_ID = id;
			this.m_Credit = crecit;
		}

		/// <summary>
		/// Create an instance.
		/// </summary>
		public SpecialAddressCreditSetting()
			: this(0, 0)
		{
		}

		/// <summary>
		/// Clone this instance.
		/// </summary>
		/// <returns>Replica of this instance</returns>
		public SpecialAddressCreditSetting Clone()
		{
			// Decimal and Int32 are value types, so this copy shares no state with the original.
			SpecialAddressCreditSetting temp = new SpecialAddressCreditSetting();
			temp.ID = this.m_ID;
			temp.Credit = this.m_Credit;
			return temp;
		}

		/// <summary>
		/// Convert this instance to SpecialAddressAccount.
		/// </summary>
		/// <returns>SpecialAddressAccount instance transformed</returns>
		public SpecialAddressAccountItem ToSpecialAddressAccount()
		{
			SpecialAddressAccountItem temp = new SpecialAddressAccountItem();
			temp.ID = this.m_ID.ToString();
			// The invariant culture keeps the decimal point as "." whatever the machine culture,
			// for example 1.5 rather than "1,5". Parse reads it back the same way.
			temp.Account = this.m_Credit.ToString(System.Globalization.CultureInfo.InvariantCulture);
			return temp;
		}

		/// <summary>
		/// Analyze the incoming SpecialAddressAccount instance and update the value.
		/// </summary>
		/// <param name="source">Reference the SpecialAddressAccount instance of</param>
		public void Parse(SpecialAddressAccountItem source)
		{
			if (source == null)
			{
				throw new SDKLibraryArgumentNullException("source");
			}

			// A null field keeps the current value. A non-null but malformed value throws
			// FormatException, and a value outside Int32 or Decimal range throws
			// OverflowException.
			if (source.ID != null)
			{
				// The ID is parsed with the current culture, unlike Credit, which uses the
				// invariant culture.
				this.m_ID = Int32.Parse(source.ID);
			}

			if (source.Account != null)
			{
				this.m_Credit = Decimal.Parse(
					source.Account,
					System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		//---------------------------------------------------------------------------------
		// Attributes
		//---------------------------------------------------------------------------------

		/// <summary>
		/// It will be Establish/Acquire the address.
		/// </summary>
		public Int32 ID
		{
			get
			{
				return this.m_ID;
			}
			set
			{
				this.m_ID = value;
			}
		}

		/// <summary>
		/// It will be Establish/Acquire the number of credit.
		/// </summary>
		public Decimal Credit
		{
			get
			{
				return this.m_Credit;
			}
			set
			{
				this.m_Credit = value;
			}
		}

	}
}
