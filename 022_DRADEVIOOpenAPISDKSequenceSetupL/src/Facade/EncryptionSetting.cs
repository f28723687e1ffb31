namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 画像転送の暗号化設定 (of ImageTransferSetting), converted to and read from the protocol's
    /// Encription as IF.ApplicationSettingNS.EncryptionSetting does.
    /// </summary>
    public class EncryptionSetting : IF.ApplicationSettingNS.EncryptionSetting
    {
    }
}
