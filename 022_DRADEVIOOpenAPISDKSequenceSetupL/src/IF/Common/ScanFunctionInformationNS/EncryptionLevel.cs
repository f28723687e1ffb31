namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// The codes of the device information's EncryptionLevel list, as GetDeviceInfoRequest writes them; each
    /// has the number of the common library's ScanEncryptionLevelType member of the same meaning, which is how the
    /// codes are read back.
    /// </summary>
    public enum EncryptionLevel
    {
        EncryptionLevel128BitRC4 = 1,
        EncryptionLevel128BitAES = 2,
        EncryptionLevel256BitAES = 3
    }
}
