namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// The colour mode codes of a scan setting's ColorModeList, read by
    /// IF.ApplicationSettingNS.ScanColorSetting; the numbers of IF.ApplicationSettingNS.ScanColorType
    /// of the same meaning.
    /// </summary>
    public enum ColorMode
    {
        FULLCOLOR = 1,
        BLACK = 2,
        BICOLOR = 3,
        GREYSCALE = 4,
        MONOCOLOR = 5,
        AUTOSELECT = 6
    }
}
