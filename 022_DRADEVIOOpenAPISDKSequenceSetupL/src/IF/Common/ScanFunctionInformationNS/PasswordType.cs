namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// The codes of the device information's PasswordType list, as GetDeviceInfoRequest writes them; each
    /// has the number of the common library's ScanPasswordType member of the same meaning, which is how the
    /// codes are read back.
    /// </summary>
    public enum PasswordType
    {
        EncryptedPassword = 1,
        AuthorizedPassword = 2
    }
}
