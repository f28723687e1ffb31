namespace Norrator.Core
{
    // The string table behind these numbers is not part of the code: each number gives a stable token
    // made from the number alone, so values stored and read under these names stay consistent.
    internal sealed class StringLookup
    {
        internal static string Lookup(int id)
        {
            return "s" + unchecked((uint)id);
        }
    }
}
