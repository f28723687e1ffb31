namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.Enumration
{
    /// <summary>
    /// Biometric data type.
    /// </summary>
    public enum BioDataType
    {
        /// <summary>BioMetric</summary>
        BioMetric = 1,
        /// <summary>Biological</summary>
        Biological = 2,
    }
}
