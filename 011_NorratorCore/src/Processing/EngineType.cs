namespace Norrator.Core.Processing
{
    /// <summary>
    /// The imaging engines the processing code names in its log lines.
    /// </summary>
    public enum EngineType
    {
        GdPicture
    }
}
