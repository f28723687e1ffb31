namespace Norrator.Settings.Groups
{
    /// <summary>
    /// Stored as its integer value; Undefined means no type filter when listing.
    /// </summary>
    public enum GroupType
    {
        Undefined = 0,
        User = 1,
        Client = 2
    }
}
