namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// The codes of the device information's EncryptionType list, as GetDeviceInfoRequest writes them; each
    /// has the number of the common library's ScanEncryptionType member of the same meaning, which is how the
    /// codes are read back.
    /// </summary>
    public enum EncryptionType
    {
        Password = 1,
        DigitalID = 2
    }
}
