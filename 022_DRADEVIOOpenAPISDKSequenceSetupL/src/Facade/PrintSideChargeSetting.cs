namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 印刷面別課金設定 (of ColorChargeSetting), converted to and read from the protocol's
    /// PrintSideAccount as IF.AccountMapSettingNS.PrintSideCreditSetting does.
    /// </summary>
    public class PrintSideChargeSetting : IF.AccountMapSettingNS.PrintSideCreditSetting
    {
    }
}
