namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// The codes of the device information's Density list, as GetDeviceInfoRequest writes them; each
    /// has the number of the common library's ScanDensityType member of the same meaning, which is how the
    /// codes are read back.
    /// </summary>
    public enum Density
    {
        Auto = 1,
        Manual = 2
    }
}
