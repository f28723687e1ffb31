/*
 * Pairs an account ID with a ColorChargeSetting and converts both to and from a
 * GeneralDocumentAccount, handing the colour part to ColorChargeSetting's own conversion methods.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	public class GeneralDocumentChargeSetting
	{
		private string m_ID;
		private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.ColorChargeSetting m_Color;

		public GeneralDocumentChargeSetting()
		{
			m_ID = string.Empty;
			m_Color = new ColorChargeSetting();
		}

		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount ToGeneralDocumentAccount()
		{
			GeneralDocumentAccount obj = new GeneralDocumentAccount();
			obj.ID = m_ID;
			// If Color has been set to null, the account is built without a ColorTypeAccount.
			if (m_Color != null)
			{
				obj.ColorTypeAccount = m_Color.ToColorTypeAccount();
			}
			return obj;
		}
		public void Parse(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount source)
		{
			if (source == null)
			{
				throw new SDKLibraryArgumentNullException("source");
			}
			m_ID = source.ID;
			// Parse writes into the existing m_Color rather than creating a new one, so a Color
			// object handed out earlier sees the update. A null ColorTypeAccount leaves it
			// unchanged.
			if (source.ColorTypeAccount != null)
			{
				m_Color.Parse(source.ColorTypeAccount);
			}
		}

		public string ID
		{
			set
			{
				m_ID = value;
			}
			get
			{
				return m_ID;
			}
		}

		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.ColorChargeSetting Color
		{
			set
			{
				m_Color = value;
			}
			get
			{
				return m_Color;
			}
		}

	}

}
