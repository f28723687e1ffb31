namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Sequence
{
    /// <summary>
    /// The TotalStatus values the 1.1 sequence compares with: "1" (succeeded) and "2" (failed).
    /// </summary>
    internal static class ApplicationConsts
    {
        public const string CONST_INT_STRING_1 = "1";
        public const string CONST_INT_STRING_2 = "2";
    }
}
