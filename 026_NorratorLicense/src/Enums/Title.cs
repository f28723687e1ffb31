namespace Norrator.Enums
{
    /// <summary>
    /// The product's title values. Their texts sit in a string table that is missing, so each
    /// value is a stable token made from its name alone.
    /// </summary>
    public static class Title
    {
        public static readonly string Magus36Roman2 = "t" + nameof(Magus36Roman2);
    }
}
