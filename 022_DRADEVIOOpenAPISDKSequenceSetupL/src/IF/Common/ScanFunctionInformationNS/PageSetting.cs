namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// The codes of the device information's PageSetting list, as GetDeviceInfoRequest writes them; each
    /// has the number of the common library's ScanPageSettingType member of the same meaning, which is how the
    /// codes are read back.
    /// </summary>
    public enum PageSetting
    {
        PageBatch = 1,
        PageDivision = 2
    }
}
