namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// The codes of the device information's BindingPosition list, as GetDeviceInfoRequest writes them; each
    /// has the number of the common library's ScanBindingPositionType member of the same meaning, which is how the
    /// codes are read back.
    /// </summary>
    public enum BindingPosition
    {
        Auto = 1,
        Left = 2,
        Top = 3
    }
}
