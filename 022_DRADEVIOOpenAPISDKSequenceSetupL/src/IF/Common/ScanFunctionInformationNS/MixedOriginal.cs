namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// The codes of the device information's MixedOriginal list, as GetDeviceInfoRequest writes them; each
    /// has the number of the common library's ScanMixedOriginalType member of the same meaning, which is how the
    /// codes are read back.
    /// </summary>
    public enum MixedOriginal
    {
        NotMixed = 1,
        SameWidthMixed = 2,
        DifferentWidthMixed = 3
    }
}
