namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// The codes of the device information's PhotoSize list, as GetDeviceInfoRequest writes them; each
    /// has the number of the common library's ScanPhotoSizeType member of the same meaning, which is how the
    /// codes are read back.
    /// </summary>
    public enum PhotoSize
    {
        Lsef = 1,
        Llef = 2,
        Esef = 3,
        Elef = 4,
        S13_18_SEF = 5,
        S13_18_LEF = 6,
        S10_15_SEF = 7,
        S10_15_LEF = 8,
        S9_13_SEF = 9,
        S9_13_LEF = 10,
        Standard_SEF = 11,
        Standard_LEF = 12,
        R2_SEF = 13,
        R2_LEF = 14
    }
}
