namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// The codes of the device information's SignatureType list, as GetDeviceInfoRequest writes them; each
    /// has the number of the common library's ScanSignatureType member of the same meaning, which is how the
    /// codes are read back.
    /// </summary>
    public enum SignatureType
    {
        SHA1 = 1,
        SHA256 = 2
    }
}
