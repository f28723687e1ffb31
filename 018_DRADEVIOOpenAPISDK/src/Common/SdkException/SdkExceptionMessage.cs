using System;

namespace DRADEVIO.OpenAPISDK.Common.SdkException
{
    /// <summary>
    /// Exception message
    /// </summary>
    public class SdkExceptionMessage
    {
        /// <summary>
        /// Function to create message
        /// </summary>
        /// <param name="format">Message formatting string</param>
        /// <param name="args">Log arguments</param>
        /// <returns>Composite Messages</returns>
        public static string CreateMessage(string format, params object[] args)
        {
            // Placeholders index into args, so an index past the end throws FormatException. A
            // literal brace must be doubled, and a null format throws ArgumentNullException.
            return string.Format(format, args);
        }

        /// <summary>
        /// Function to create message
        /// </summary>
        /// <param name="format">Message formatting string</param>
        /// <param name="arg0">Log argument</param>
        /// <returns>Composite Messages</returns>
        public static string CreateMessage(string format, object arg0)
        {
            // Only {0} is valid here. For example, ("id {0}", 5) gives "id 5".
            return string.Format(format, arg0);
        }

        /// <summary>
        /// Function to create message
        /// </summary>
        /// <param name="format">Message formatting string</param>
        /// <param name="arg0">Log argument</param>
        /// <param name="arg1">Log argument</param>
        /// <returns>Composite Messages</returns>
        public static string CreateMessage(
            string format,
            object arg0,
            object arg1)
        {
            // {0} and {1} are valid, and a null argument formats as an empty string.
            return string.Format(format, arg0, arg1);
        }

        /// <summary>
        /// Function to create message
        /// </summary>
        /// <param name="format">Message formatting string</param>
        /// <param name="arg0">Log argument</param>
        /// <param name="arg1">Log argument</param>
        /// <param name="arg2">Log argument</param>
        /// <returns>Composite Messages</returns>
        public static string CreateMessage(
            string format,
            object arg0,
            object arg1,
            object arg2)
        {
            // Indices {0} to {2} are valid, and a higher index throws FormatException.
            return string.Format(format, arg0, arg1, arg2);
        }

    }
}
