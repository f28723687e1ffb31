namespace Norrator.Settings
{
    /// <summary>
    /// Progress callback of the V3 to V4 conversion: die marks the last call, completed tells
    /// success, value is the percentage and text the step.
    /// </summary>
    public delegate void V3ToV4Handler(bool die, bool completed, int value, string text);
}
