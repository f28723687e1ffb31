namespace Norrator.Settings.V3
{
    /// <summary>
    /// V3's encryption helpers as its question settings call them.
    /// </summary>
    public static class SDK
    {
        public static class Crypt
        {
            /// <summary>
            /// V3 stored a question's regular expression AES-encrypted under a key that is not in
            /// the first commit. Without it the text cannot be decrypted, so it is returned as
            /// stored (a plain expression written by hand migrates as it is).
            /// </summary>
            public static string DecryptStringAES(string text)
            {
                return text ?? string.Empty;
            }
        }
    }
}
