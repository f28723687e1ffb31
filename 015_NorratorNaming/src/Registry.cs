namespace Norrator.Naming
{
    /// <summary>
    /// All key names.
    /// </summary>
    public class Registry
    {
        #region MainKey
        /// <summary>
        /// The main key storing all subkeys.
        /// </summary>
        public const string MainKey = @"NorratorV4";
        #endregion

        #region Keys
        /// <summary>
        /// The application license key.
        /// </summary>
        public const string ApplicationLicenseKey = @"{B7002322-4D0C-482C-8042-E3368D837B49}";

        /// <summary>
        /// The update allowance key.
        /// </summary>
        public const string UpdateAllowanceKey = @"{E89B6E7F-D252-4D62-B61A-B886582E6E5A}";

        /// <summary>
        /// The volume key.
        /// </summary>
        public const string VolumeKey = @"{6F47BD14-B1D9-4053-A8E8-D50604DD587D}";

        /// <summary>
        /// The trial key.
        /// </summary>
        public const string TrialKey = @"{FACD8A08-92F0-4176-B6DD-E88DB1A440B8}";
        #endregion

        #region SubKeys
        /// <summary>
        /// The subkey of Calrirex.
        /// </summary>
        public const string SubKey_Solvimex = @"Solvimex";
        #endregion
    }
}
