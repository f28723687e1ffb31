namespace Norrator.Settings
{
    /// <summary>
    /// Tables the output profiles are read from.
    /// </summary>
    public static class Tables
    {
        public const string OUTPUT_PROFILES = "prj_outputprofile";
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
