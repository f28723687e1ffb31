/*
 * Converts between a facade-level scan charge setting and the interface-level ScanMap. The setting
 * holds two collections: per-document charge settings and special-address charge settings.
 * ToScanMap builds a fresh ScanMap and converts each item through its own To method. Parse goes
 * the other way and converts each source entry through the item's Parse method. Parse appends to
 * the existing collections without clearing them, so parsing twice into one instance duplicates
 * the entries.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
	using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS;


	/// <summary>課金スキャン設定です。</summary>
	public class ScanChargeSetting
	{
		private ScanDocumentChargeSettingCollection m_Documents;
		private SpecialAddressChargeSettingCollection m_SpecialAddresses;

		/// <summary>コンストラクタです。</summary>
		public ScanChargeSetting()
		{
			m_Documents = new ScanDocumentChargeSettingCollection();
			m_SpecialAddresses = new SpecialAddressChargeSettingCollection();
		}

		/// <summary>スキャン情報を変換します。</summary>
		/// <returns>スキャン情報</returns>
		public ScanMap ToScanMap()
		{
			ScanMap result = new ScanMap();
			// A null or empty collection leaves ScanDocumentAccountList as a fresh ScanMap sets
			// it, rather than as an empty list; for example, zero documents produce no document
			// list at all.
			if (m_Documents != null && m_Documents.Count > 0)
			{
				result.ScanDocumentAccountList = new ScanDocumentAccountList();
				foreach (ScanDocumentChargeSetting s in m_Documents)
				{
					result.ScanDocumentAccountList.Add(s.ToScanDocumentAccount());
				}
			}
			// The same rule applies to special addresses: a list is created only when there is at
			// least one entry.
			if (m_SpecialAddresses != null && m_SpecialAddresses.Count > 0)
			{
				result.SpecialAddressAccountList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccountList();
				foreach (SpecialAddressChargeSetting s in m_SpecialAddresses)
				{
					result.SpecialAddressAccountList.Add(s.ToSpecialAddressAccount());
				}
			}
			return result;
		}

		/// <summary>スキャン情報を解析します。</summary>
		/// <param name="source">スキャン情報</param>
		public void Parse(ScanMap source)
		{
			// A null source is rejected up front; null parts inside a non-null source are
			// tolerated and skipped.
			if (source == null) throw new  DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
			ScanDocumentChargeSetting scanDocument;
			// The document part is read only when both the list wrapper and its inner
			// ScanDocumentAccount member are non-null.
			if (source.ScanDocumentAccountList != null && source.ScanDocumentAccountList.ScanDocumentAccount != null)
			{
				foreach (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount docment in source.ScanDocumentAccountList.ScanDocumentAccount)
				{
					scanDocument = new ScanDocumentChargeSetting();
					scanDocument.Parse(docment);
					// Appended after any entries already present.
					m_Documents.Add(scanDocument);
				}
			}
			SpecialAddressChargeSetting specialAddress;
			// The special-address part needs both levels non-null, like the documents; either part
			// can be absent on its own.
			if (source.SpecialAddressAccountList != null && source.SpecialAddressAccountList.SpecialAddressAccount != null)
			{
				foreach (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount address in source.SpecialAddressAccountList.SpecialAddressAccount)
				{
					specialAddress = new SpecialAddressChargeSetting();
					specialAddress.Parse(address);
					m_SpecialAddresses.Add(specialAddress);
				}
			}
		}

		/// <summary>用途別アカウントクラス</summary>
		public ScanDocumentChargeSettingCollection Documents
		{
			get { return m_Documents; }
			// Accepts null; ToScanMap then treats the collection as empty.
			set { m_Documents = value; }
		}

		/// <summary>特定宛先台帳クラス</summary>
		public SpecialAddressChargeSettingCollection SpecialAddresses
		{
			get { return m_SpecialAddresses; }
			set { m_SpecialAddresses = value; }
		}
	}
}
