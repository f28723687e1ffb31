using System;

namespace Norrator.License
{
    /// <summary>
    /// This class is serializable together with the License it wraps. It adds import and check
    /// details that are kept outside the licence data itself.
    /// </summary>
    [Serializable()]
    public class LicenseSettings
    {
        /// <summary>
        /// Gets or sets the license.
        /// </summary>
        public License License { get; set; }
        /// <summary>
        /// Gets or sets the import date.
        /// </summary>
        public DateTime ImportDate { get; set; }
        /// <summary>
        /// Gets or sets the last check time stamp.
        /// </summary>
        public DateTime LastCheckTimeStamp { get; set; }
        /// <summary>
        /// Gets or sets the process counter.
        /// </summary>
        public bool ProcessCounter { get; set; }
        /// <summary>
        /// Gets or sets the process count exeeded flag.
        /// </summary>
        public bool ProcessCountExeeded { get; set; }
        /// <summary>
        /// Gets or sets the expired flag.
        /// </summary>
        public bool Expired { get; set; }
    }
}
