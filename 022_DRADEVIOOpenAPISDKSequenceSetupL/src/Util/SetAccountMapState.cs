using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Util
{
    /// <summary>
    /// One printer's share of a MultiAppRequest that sets the account map: the setting to send, with
    /// the printer and the callback, as SetAppState keeps an application setting.
    /// </summary>
    internal class SetAccountMapState : MultiAppRegisterState
    {
        private AccountMapSetting m_AccountMapSetting;

        public SetAccountMapState(AccountMapSetting accountMapSetting,
            MfpInfo mfpInfo, AppRequestResultEventHandler callback)
            : base(mfpInfo, callback)
        {
            this.m_AccountMapSetting = accountMapSetting;
        }

        public AccountMapSetting AccountMapSetting
        {
            get { return m_AccountMapSetting; }
        }
    }
}
