namespace Norrator.Settings
{
    public partial class Manager
    {
        /// <summary>
        /// How flags are stored in integer columns.
        /// </summary>
        public const string ValueStatusEnable = "1";
        public const string ValueStatusDisable = "0";

        /// <summary>
        /// Positions (1-based) of the key letters DesEncrypt and DesDecrypt pick from the
        /// 20-letter hash they derive a user password's key from.
        /// </summary>
        private readonly int[] letterMatrix = { 3, 7, 1, 12, 18, 5, 9, 14, 20, 2, 16, 11, 6, 19, 8, 13 };

        /// <summary>
        /// A user password as stored: DesEncrypt turns plain text into the stored form (DesDecrypt
        /// reads it back), and the same text always gives the same form, so it can be matched in
        /// a WHERE clause.
        /// </summary>
        private string Password(string password)
        {
            return DesEncrypt(password);
        }

        /// <summary>
        /// An OAuth profile's PIN as stored, in the same form as a user password.
        /// </summary>
        private string EncryptPIN(string pin)
        {
            return DesEncrypt(pin);
        }

        /// <summary>
        /// The plain PIN from its stored form, or null when it cannot be read back.
        /// </summary>
        private string VerifyPIN(string stored)
        {
            return DesDecrypt(stored);
        }
    }
}
