using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Util
{
    /// <summary>
    /// One printer's share of a MultiAppRequest that sets the account map configuration: the
    /// setting to send, with the printer and the callback, as SetAppState keeps an application
    /// setting.
    /// </summary>
    internal class SetAccountMapConfigurationState : MultiAppRegisterState
    {
        private AccountMapConfigurationSetting m_AccountMapConfigurationSetting;

        public SetAccountMapConfigurationState(AccountMapConfigurationSetting accountMapConfigurationSetting,
            MfpInfo mfpInfo, AppRequestResultEventHandler callback)
            : base(mfpInfo, callback)
        {
            this.m_AccountMapConfigurationSetting = accountMapConfigurationSetting;
        }

        public AccountMapConfigurationSetting AccountMapConfigurationSetting
        {
            get { return m_AccountMapConfigurationSetting; }
        }
    }
}
