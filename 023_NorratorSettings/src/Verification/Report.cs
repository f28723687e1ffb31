using System;

namespace Norrator.Settings.Verification
{
    /// <summary>
    /// A verification report as written beside a verified document (an encrypted, serialized
    /// .rep file). AllowedUsers holds the serialized list of entities allowed to verify it.
    /// </summary>
    [Serializable]
    public class Report
    {
        public string AllowedUsers;
    }
}
