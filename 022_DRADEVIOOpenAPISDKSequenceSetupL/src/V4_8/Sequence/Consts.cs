namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Sequence
{
    /// <summary>
    /// The TotalStatus values the 4.8 sequence reads: "1" when the call succeeded, "2" when it did
    /// not (the value the message libraries give a failed exchange).
    /// </summary>
    internal static class Consts
    {
        public const string SEQUENCE_TOTAL_STATUS_SUCCESS = "1";
        public const string SEQUENCE_TOTAL_STATUS_FAILURE_NOT_DISCARDED = "2";
    }
}
