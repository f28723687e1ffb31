namespace Norrator.Settings
{
    /// <summary>
    /// The table output profiles are read from: SaveOutputProfile names it through the hidden
    /// string table (StringDecoder.Decode(-693178506)), so the readers use the same token.
    /// </summary>
    public static class Tables
    {
        public const string OUTPUT_PROFILES = "s3601788790";
    }

    /// <summary>
    /// ABBYY recognition languages as an output profile stores them.
    /// </summary>
    public static class AbbyLanguages
    {
        public const string English = "English";
    }
}

namespace Norrator.Language
{
    /// <summary>
    /// OCR language codes of the version 8 engine, as an output profile stores them.
    /// </summary>
    public static class Languages
    {
        public const string EN_US_v8 = "ENG";
    }
}
