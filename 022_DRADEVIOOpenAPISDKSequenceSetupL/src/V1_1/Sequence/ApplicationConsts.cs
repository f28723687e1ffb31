namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Sequence
{
    /// <summary>
    /// The TotalStatus values the 1.1 sequence compares with: "1" (succeeded) and "2" (failed).
    /// </summary>
    internal static class ApplicationConsts
    {
        public const string TOTAL_STATUS_SUCCESS = "1";
        public const string TOTAL_STATUS_FAILURE = "2";
    }
}
