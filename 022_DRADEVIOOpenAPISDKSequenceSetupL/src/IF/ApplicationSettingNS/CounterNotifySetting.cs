/*
 * Holds when a counter notification is sent, as a CounterNotifyTimingType that defaults to
 * UserLogout and is read and written without checks.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    public class CounterNotifySetting
    {
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS.CounterNotifyTimingType m_NotifyTiming;

        public CounterNotifySetting()
        {
            this.m_NotifyTiming = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS.CounterNotifyTimingType.UserLogout;
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS.CounterNotifyTimingType NotifyTiming
        {
            set
            {
                this.m_NotifyTiming = value;
            }
            get
            {
                return this.m_NotifyTiming;
            }
        }
    }
}
