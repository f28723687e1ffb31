/*
 * Holds three decimal credit or charge amounts for push scan, pull scan and network fax, and
 * converts them to and from ScanTypeAccount, whose fields are strings. Both directions use the
 * invariant culture, so a value such as 1.5 is written as "1.5" and read back the same whatever
 * the thread culture is. Clone copies the three values into a new instance.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
	using System;
	using DRADEVIO.OpenAPISDK.CommonLibrary;
	using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanTypeAccountNS;

	/// <summary>スキャン種別毎のクレジット/課金です。</summary>
	public class ScanTypeCreditSetting
	{
		/// <summary>
		/// All three amounts start at 0 and keep that value unless set or parsed.
		/// </summary>
		private Decimal m_Push;
		private Decimal m_Pull;
		private Decimal m_NetWorkFax;

		/// <summary>コンストラクタです。</summary>
		public ScanTypeCreditSetting()
		{
			m_Push = 0;
			m_Pull = 0;
			m_NetWorkFax = 0;
		}

		/// <summary>クレジット/課金をクローンします。</summary>
		/// <returns>クローンされたクレジット/課金設定です。</returns>
		public ScanTypeCreditSetting Clone()
		{
			ScanTypeCreditSetting result = new ScanTypeCreditSetting();
			result.Push = m_Push;
			result.Pull = m_Pull;
			result.NetWorkFax = m_NetWorkFax;
			return result;
		}

		/// <summary>クレジット/課金メンバを、クレジット/課金集計部品に変換します。</summary>
		/// <returns>クレジット/課金集計部品。</returns>
		public ScanTypeAccount ToScanTypeAccount()
		{
			ScanTypeAccount result = new ScanTypeAccount();
			// The invariant culture gives a period as the decimal separator; for example, 1.5m
			// becomes "1.5", never "1,5".
			result.PullScan = m_Pull.ToString(System.Globalization.CultureInfo.InvariantCulture);
			result.PushScan = m_Push.ToString(System.Globalization.CultureInfo.InvariantCulture);
			result.NetWorkFax = m_NetWorkFax.ToString(System.Globalization.CultureInfo.InvariantCulture);
			return result;
		}

		/// <summary>設定応答のスキャン集計情報を解析します。</summary>
		/// <param name="source">設定応答のスキャン集計情報</param>
		public void Parse(ScanTypeAccount source)
		{
			// Only a null source throws here; null fields inside it are allowed.
			if (source == null) throw new SDKLibraryArgumentNullException("source");

			// A null string leaves the field unchanged, so on a new instance an absent value stays
			// 0.
			if (source.PullScan != null)
			{
				// Decimal.Parse throws FormatException for non-numeric text and OverflowException
				// for values outside the decimal range; the earlier fields stay assigned when a
				// later one fails.
				m_Pull = Decimal.Parse(source.PullScan, System.Globalization.CultureInfo.InvariantCulture);
			}
			if (source.PushScan != null)
			{
				m_Push = Decimal.Parse(source.PushScan, System.Globalization.CultureInfo.InvariantCulture);
			}
			if (source.NetWorkFax != null)
			{
				m_NetWorkFax = Decimal.Parse(source.NetWorkFax, System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		/// <summary>PULL</summary>
		/// 制限設定の場合、外部装置回収・システム装置PC取込
		/// 取得設定の場合、外部装置回収
		public Decimal Pull
		{
			get { return m_Pull; }
			set { m_Pull = value; }
		}

		/// <summary>PUSH</summary>
		/// 制限設定の場合、送信
		/// 取得設定の場合、-
		public Decimal Push
		{
			get { return m_Push; }
			set { m_Push = value; }
		}

		/// <summary>ネットワークFAX</summary>
		/// 制限設定の場合、ネットワークFAX
		/// 取得設定の場合、-
		public Decimal NetWorkFax
		{
			get { return m_NetWorkFax; }
			set { m_NetWorkFax = value; }
		}
	}
}
