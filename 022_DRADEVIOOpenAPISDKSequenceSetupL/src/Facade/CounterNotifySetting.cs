/*
 * Holds the counter notification timing and the special-user counter notification format. It maps
 * them to and from the IF CounterManagementSetting, where both travel as decimal strings of the
 * enum values. The format value is written only when the timing is JobComplete.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// オブジェクトのカウンター通知設定クラスを提供します。
    /// </summary>
    public class CounterNotifySetting
    {
        private CounterNotifyTimingType m_NotifyTiming;
        private SpecialUserCounterNotificationType m_SpecialUserCounterNotification;

        /// <summary>
        /// CounterNotifySetting クラスの新しいインスタンスを初期化します。
        /// </summary>
        public CounterNotifySetting()
        {
            // Starts with notification at job completion and the cumulative format.
            m_NotifyTiming = CounterNotifyTimingType.JobComplete;
            m_SpecialUserCounterNotification = SpecialUserCounterNotificationType.Cumulative;
        }

        private IF.Common.DetailSettingNS.CounterManagementSetting ToCounterMgmt()
        {
            IF.Common.DetailSettingNS.CounterManagementSetting ret = new IF.Common.DetailSettingNS.CounterManagementSetting();
            // Enum values are written as their integer text, so a member whose value is 1 becomes
            // "1".
            ret.NotifyTiming = ((int)this.m_NotifyTiming).ToString();
            // For any other timing, CounterNotificationFormat is left unset on the new IF object.
            if (this.m_NotifyTiming == CounterNotifyTimingType.JobComplete)
            {
                ret.CounterNotificationFormat = ((int)this.m_SpecialUserCounterNotification).ToString();
            }
            return ret;
        }

        /// <summary>
        /// オブジェクトのカウンター通知設定をマッピングします。
        /// </summary>
        /// <param name="source">オブジェクトのカウンター通知設定</param>
        public void Parse(IF.Common.DetailSettingNS.CounterManagementSetting source)
        {
            if (source == null)
            {
                throw new CommonLibrary.SDKLibraryArgumentNullException("source");
            }

            // Null fields keep the current values, so a partly filled source overrides only what
            // it carries.
            if (source.NotifyTiming != null)
            {
                // int.Parse throws on non-numeric text. The enum cast does not check the number,
                // so a value with no matching member is stored unchanged.
                this.m_NotifyTiming = (CounterNotifyTimingType)int.Parse(source.NotifyTiming);
            }

            if (source.CounterNotificationFormat != null)
            {
                this.m_SpecialUserCounterNotification = (SpecialUserCounterNotificationType)int.Parse(source.CounterNotificationFormat);
            }
        }

        /// <summary>
        /// 通知タイミングを取得または設定します。
        /// </summary>
        public CounterNotifyTimingType NotifyTiming
        {
            get
            {
                return this.m_NotifyTiming;
            }
            set
            {
                this.m_NotifyTiming = value;
            }
        }

        /// <summary>
        /// 上級利用者カウンタ通知書式を取得または設定します。
        /// </summary>
        public SpecialUserCounterNotificationType SpecialUserCounterNotification
        {
            get
            {
                return this.m_SpecialUserCounterNotification;
            }
            set
            {
                this.m_SpecialUserCounterNotification = value;
            }
        }
    }
}
