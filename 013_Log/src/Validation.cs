namespace Norrator.Log
{
    /// <summary>
    /// Formats shared with the parts that store dates as text.
    /// </summary>
    public class Validation
    {
        /// <summary>
        /// A date and time that can stand in a file name and sorts as text.
        /// </summary>
        public const string DateTimeFormat_FileName = "yyyyMMddHHmmss";
    }
}
