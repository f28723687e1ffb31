/*
 * Holds four credit-limit options: a job-delete setting, whether the balance is shown, how it is
 * shown, and whether off-hook quick send is allowed.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
	using DRADEVIO.OpenAPISDK.CommonLibrary;


	/// <summary>クレジット制限設定です。</summary>
	public class CreditLimitSetting
	{
		private JobDeleteSetting m_JobDelete;
		private bool m_IsDisplayBalance;
		private DisplayBalanceType m_DisplayBalanceType;
		private bool m_EnableOffHookQuickSendType;


		/// <summary>コンストラクタです。</summary>
		public CreditLimitSetting()
		{
			// The job-delete setting starts non-null so its members can be set at once; the setter
			// can still replace it, including with null.
			m_JobDelete = new JobDeleteSetting();
			m_IsDisplayBalance = false;
			m_EnableOffHookQuickSendType = false;
			// The display type defaults to Rental even while IsDisplayBalance is false, so it has
			// a value if display is later turned on.
			m_DisplayBalanceType = DisplayBalanceType.Rental;
		}

		/// <summary>ジョブ削除設定です。</summary>
		public JobDeleteSetting JobDelete
		{
			get { return m_JobDelete; }
			set { m_JobDelete = value; }
		}

		/// <summary>クレジット制限残高表示状態です。</summary>
		public bool IsDisplayBalance
		{
			get { return m_IsDisplayBalance; }
			set { m_IsDisplayBalance = value; }
		}

		/// <summary>残高表示の表示方法です。</summary>
		public DisplayBalanceType DisplayBalanceType
		{
			get { return m_DisplayBalanceType; }
			set { m_DisplayBalanceType = value; }
		}

		/// <summary>受話時短縮送信宛先許可有無です。</summary>
		public bool EnableOffHookQuickSendType
		{
			get { return m_EnableOffHookQuickSendType; }
			set { m_EnableOffHookQuickSendType = value; }
		}
	}
}
