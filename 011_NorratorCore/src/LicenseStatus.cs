namespace Norrator.Core
{
    /// <summary>
    /// The OCR engine licence states stored in License.AbbyyStatus, the values Checks writes and
    /// reads.
    /// </summary>
    public static class LicenseStatus
    {
        public const int Valid = 0;
        public const int LimitReached = 97;
        public const int Expired = 98;
    }
}
