using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
	/// <summary>
	/// Setting item of document information for charging (Fax).
	/// </summary>
	public class FaxDocumentCreditSetting
	{
		/// <summary>
		/// All values start at 0 until they are set or parsed.
		/// </summary>
		private Int32 m_ID;
		private Decimal m_Standard;
		private Decimal m_Fine;
		private Decimal m_SuperFine;
		private Decimal m_UltraFine;

		/// <summary>
		/// Create an instance.
		/// </summary>
		public FaxDocumentCreditSetting()
			: base()
		{

		}

		/// <summary>
		/// Convert this instance to FaxDocumentAccountt.
		/// </summary>
		/// <returns>FaxDocumentAccount instance transformed</returns>
		public FaxDocumentAccount ToFaxDocumentAccount()
		{
			// Each credit is written with the invariant culture so that Parse reads it back
			// regardless of the machine locale. The ID uses the current culture.
			FaxDocumentAccount temp = new FaxDocumentAccount();
			temp.ID = this.m_ID.ToString();
			temp.Standard = this.m_Standard.ToString(System.Globalization.CultureInfo.InvariantCulture);
			temp.Fine = this.m_Fine.ToString(System.Globalization.CultureInfo.InvariantCulture);
			temp.SuperFine = this.m_SuperFine.ToString(System.Globalization.CultureInfo.InvariantCulture);
			temp.UltraFine = this.m_UltraFine.ToString(System.Globalization.CultureInfo.InvariantCulture);
			return temp;
		}

		/// <summary>
		/// Analyze the incoming FaxDocumentAccounty instance and update the value.
		/// </summary>
		/// <param name="source">Reference the FaxDocumentAccounty instance of</param>
		public void Parse(FaxDocumentAccount source)
		{
			if (source == null)
			{
				throw new SDKLibraryArgumentNullException("source");
			}
			// Each field is applied separately, and a null one keeps its previous value. A parse
			// failure throws partway through, leaving the fields before it updated.
			if (source.ID != null)
			{
				this.m_ID = Int32.Parse(source.ID);
			}
			if (source.Standard != null)
			{
				this.m_Standard = Decimal.Parse(
					source.Standard,
					System.Globalization.CultureInfo.InvariantCulture);
			}
			if (source.Fine != null)
			{
				this.m_Fine = Decimal.Parse(
					source.Fine,
					System.Globalization.CultureInfo.InvariantCulture);
			}
			if (source.SuperFine != null)
			{
				this.m_SuperFine = Decimal.Parse(source.SuperFine, System.Globalization.CultureInfo.InvariantCulture);
			}
			if (source.UltraFine != null)
			{
				this.m_UltraFine = Decimal.Parse(
					source.UltraFine,
					System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		//---------------------------------------------------------------------------------
		// Attributes
		//---------------------------------------------------------------------------------

		/// <summary>
		/// It will be Establish/Acquire an ID.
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
		/// It will be Establish/Acquire the number of credits of Standard.
		/// </summary>
		public Decimal Standard
		{
			get
			{
				return this.m_Standard;
			}
			set
			{
				this.m_Standard = value;
			}
		}

		/// <summary>
		/// It will be Establish/Acquire the number of credits of Fine.
		/// </summary>
		public Decimal Fine
		{
			get
			{
				return this.m_Fine;
			}
			set
			{
				this.m_Fine = value;
			}
		}

		/// <summary>
		/// It will be Establish/Acquire the number of credits of SuperFine.
		/// </summary>
		public Decimal SuperFine
		{
			get
			{
				return this.m_SuperFine;
			}
			set
			{
				this.m_SuperFine = value;
			}
		}

		/// <summary>
		/// It will be Establish/Acquire the number of credits of UltraFine.
		/// </summary>
		public Decimal UltraFine
		{
			get
			{
				return this.m_UltraFine;
			}
			set
			{
				this.m_UltraFine = value;
			}
		}

	}
}
