namespace Norrator.SDK.Modules
{
    /// <summary>
    /// Per-file options that a module returns to the host; the defaults mean "process normally, no
    /// custom backup".
    /// </summary>
    public class GeneralSettings
    {
        bool _skip_processing;
        string _custom_backup_path;
        public GeneralSettings()
        {
            this._skip_processing = false;
            // Empty rather than null, so callers can test for an unset path with a length or
            // emptiness check.
            this._custom_backup_path = string.Empty;
        }

        /// <summary>
        /// If true, the scanner should not process the file.
        /// However, it should still back it up.
        /// </summary>
        public bool SkipProcessing
        {
            get
            {
                return this._skip_processing;
            }
            set
            {
                this._skip_processing = value;
            }
        }

        /// <summary>
        /// If set, the module should copy up a backup of the file to this location.
        /// </summary>
        public string CustomBackup
        {
            get
            {
                return this._custom_backup_path;
            }
            set
            {
                this._custom_backup_path = value;
            }
        }
    }
}
