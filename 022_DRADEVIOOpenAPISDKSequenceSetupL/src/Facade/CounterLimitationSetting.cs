
/*
 * Holds the job-management settings as a plain mutable bag: a flag for automatically deleting
 * overflow jobs, a retention period for stored jobs, a print-count limit type and a credit-limit
 * object. Each is exposed through a get/set property with no validation.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <remarks>
    /// ジョブ管理の設定
    /// </remarks>
    public class CounterLimitationSetting
    {
        #region 変数
        /// <summary>クレジット制限の設定</summary>
        private CreditLimitSetting m_CreditLimit;
        /// <summary>制限解除機能の設定</summary>
        private bool m_AutoDeleteOverflowJobs;
        /// <summary>持出し保存ジョブの保存期間</summary>
        private int m_JobExpiryTime;
        /// <summary>印刷枚数の制限種別</summary>
        private LimitType m_LimitType;
        #endregion

        /// <summary>新規インスタンスを作成する</summary>
        public CounterLimitationSetting()
        {
            //制限解除機能のフラグ
            m_AutoDeleteOverflowJobs = false;
            // 印刷枚数の制限種別
            m_LimitType = LimitType.None;
            // クレジット制限の設定
            m_CreditLimit = new CreditLimitSetting();
        }

        #region プロパティ
        /// <summary>制限解除機能の設定を取得/設定</summary>
        public bool AutoDeleteOverflowJobs
        {
            get { return m_AutoDeleteOverflowJobs; }
            set { m_AutoDeleteOverflowJobs = value; }
        }

        /// <summary>持出し保存ジョブの保存期間を取得/設定</summary>
        public int JobExpiryTime
        {
            // The constructor does not set this field, so it stays 0 until assigned. The setter
            // accepts any int, including negative values.
            get { return m_JobExpiryTime; }
            set { m_JobExpiryTime = value; }
        }

        /// <summary>印刷枚数の制限種別を取得/設定</summary>
        /// <see cref="LimitType"/>
        public LimitType LimitType
        {
            get { return m_LimitType; }
            set { m_LimitType = value; }
        }

        /// <summary>クレジット制限の設定を取得/設定</summary>
        public CreditLimitSetting CreditLimit
        {
            // The constructor creates a CreditLimitSetting, so this is non-null by default, but
            // the setter also accepts null.
            get { return m_CreditLimit; }
            set { m_CreditLimit = value; }
        }
        #endregion
    }
}
