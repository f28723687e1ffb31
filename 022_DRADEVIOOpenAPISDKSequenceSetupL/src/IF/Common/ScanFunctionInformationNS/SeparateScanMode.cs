namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// The codes of the device information's SeparateScanMode list, as GetDeviceInfoRequest writes them; each
    /// has the number of the common library's ScanSeparateType member of the same meaning, which is how the
    /// codes are read back.
    /// </summary>
    public enum SeparateScanMode
    {
        InValid = 1,
        Valid = 2
    }
}
