namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// The codes of the device information's TransferProtocol list, as GetDeviceInfoRequest writes them; each
    /// has the number of the common library's ScanTransferProtocolType member of the same meaning, which is how the
    /// codes are read back.
    /// </summary>
    public enum TransferProtocol
    {
        Ftp = 1,
        WebDav = 2
    }
}
