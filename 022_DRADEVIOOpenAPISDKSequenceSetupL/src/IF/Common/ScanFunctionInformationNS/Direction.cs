namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// The codes of the device information's Direction list, as GetDeviceInfoRequest writes them; each
    /// has the number of the common library's ScanOriginalDirectionType member of the same meaning, which is how the
    /// codes are read back.
    /// </summary>
    public enum Direction
    {
        Top = 1,
        Bottom = 2,
        Left = 3,
        Right = 4
    }
}
