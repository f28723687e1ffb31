/*
 * Holds shared string constants: message texts for an unregistered event handler, an application
 * error and an undefined enum property, two response code values, and width, height, colour tone
 * and palette number settings for three kinds of icon. Every value, including the numeric ones, is
 * stored as a string.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    public class ConstString
    {
        public const string RESPONSE_PROCESS_NOT_REGISTERED = "The event handler is not registered.\\:";
        public const string NACK = "2";
        public const string ERRORINFO_CODE = "1";
        public const string APPLICATION_ERROR_DESCRIPTION = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\";
        /// <summary>
        /// Starts with a space and has no subject, so it only reads as a complete sentence once
        /// other text is put in front of it.
        /// </summary>
        public const string UNDEFINED_ENUM_ERROR_DESCRIPTION = " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.";
        public const string ICON_WIDTH = "48";
        public const string ICON_HEIGHT = "48";
        public const string ICON_COLOR_TONE = "1";
        public const string ICON_PALETTE_NO = "1";
        /// <summary>
        /// Application-list icons and group icons share the same 80 by 64 size, which differs from
        /// the 48 by 48 given by ICON_WIDTH and ICON_HEIGHT.
        /// </summary>
        public const string APPLICATIONLIST_ICON_WIDTH = "80";
        public const string APPLICATIONLIST_ICON_HEIGHT = "64";
        public const string APPLICATIONLIST_ICON_COLOR_TONE = "1";
        public const string APPLICATIONLIST_ICON_PALETTE_NO = "1";
        public const string GROUP_ICON_WIDTH = "80";
        public const string GROUP_ICON_HEIGHT = "64";
        public const string GROUP_ICON_COLOR_TONE = "1";
        public const string GROUP_ICON_PALETTE_NO = "1";
    }
}
