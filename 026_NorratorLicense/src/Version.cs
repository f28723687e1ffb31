using System;

namespace Norrator.License
{
    /// <summary>
    /// A released version and its release date.
    /// </summary>
    [Serializable()]
    public class Version
    {
        public DateTime ReleaseDate { get; set; }
        public string VersionNumber { get; set; }
    }
}
