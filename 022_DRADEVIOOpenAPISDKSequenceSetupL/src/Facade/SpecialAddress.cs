namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 宛先情報 (an entry of SpecialAddressCollection): the ID and address of a special address,
    /// converted to and read from the protocol's SpecialAddress as SpecialAddressSetting does.
    /// </summary>
    public class SpecialAddress : IF.AccountMapSettingNS.SpecialAddressSetting
    {
    }
}
