namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// The codes of the device information's DuplexMode list, as GetDeviceInfoRequest writes them; each
    /// has the number of the common library's ScanDuplexType member of the same meaning, which is how the
    /// codes are read back.
    /// </summary>
    public enum DuplexMode
    {
        Simplex = 1,
        Duplex = 2,
        CoverAndDuplex = 3
    }
}
