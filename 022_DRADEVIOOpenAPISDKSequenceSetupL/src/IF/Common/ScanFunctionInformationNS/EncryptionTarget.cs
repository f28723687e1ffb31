namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// The codes of the device information's EncryptionTarget list, as GetDeviceInfoRequest writes them; each
    /// has the number of the common library's ScanEncryptionTargetType member of the same meaning, which is how the
    /// codes are read back.
    /// </summary>
    public enum EncryptionTarget
    {
        All = 1,
        ExceptMetaData = 2
    }
}
