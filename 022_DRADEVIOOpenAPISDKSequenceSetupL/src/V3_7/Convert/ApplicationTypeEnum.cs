namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    /// <summary>
    /// Application types as the message numbers them in FunctionVersion.ApplicationType. Only the
    /// one the sequence compares is named: Custom is 2, the type whose registration carries
    /// custom controls (the "2" V3_5, V3_8 and the earlier versions compare with).
    /// </summary>
    internal enum ApplicationTypeEnum
    {
        Custom = 2
    }
}
