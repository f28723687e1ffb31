namespace Norrator.Settings
{
    /// <summary>
    /// Reads the hidden string table, which is missing: returns a stable token made from the number alone.
    /// </summary>
    internal static class bj
    {
        public static string fh(int n)
        {
            return "s" + unchecked((uint)n);
        }
    }
}
