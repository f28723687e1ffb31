/// <summary>
/// Reads the hidden string table, which is missing: returns a stable token made from the number alone.
/// </summary>
internal static class StringDecoder
{
    public static string Decode(int n)
    {
        return "s" + unchecked((uint)n);
    }
}
