namespace Norrator.CalriRex
{
    /// <summary>
    /// Hidden-string lookup. The string table it reads is not part of the sources, so each number
    /// stands for itself as a stable token.
    /// </summary>
    internal static class StringLookup
    {
        internal static string Lookup(int n)
        {
            return "s" + unchecked((uint)n);
        }
    }
}
