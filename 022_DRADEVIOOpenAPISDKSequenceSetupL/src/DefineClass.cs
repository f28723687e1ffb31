using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
	/// <summary>
	/// Class that holds constant values.
	/// </summary>
	internal class DefineClass
	{
		#region Fields
		//service mode
		/// <summary>
		/// String value of ON(2).
		/// </summary>
		public const string ON_2 = "2";
		/// <summary>
		/// String value of OFF(1).
		/// </summary>
		public const string OFF_1 = "1";
		//system clean mode
		/// <summary>
		/// String value of ON(1).
		/// </summary>
		public const string ON_1 = "1";
		/// <summary>
		/// String value of OFF(2).
		/// </summary>
		public const string OFF_2 = "2";
		/// <summary>
		/// Maximum log size.
		/// </summary>
		public const int MAX_LOG_SIZE = 10;
		/// <summary>
		/// String value of DebiceLock(1).
		/// </summary>
		public const string DEVICE_LOCK = "1";
		/// <summary>
		/// String value of DebiceLockOff(2).
		/// </summary>
		public const string DEVICE_LOCK_OFF = "2";
		/// <summary>
		/// String value of AppRequestConfirmStartup(3).
		/// </summary>
		public const string APPREQUEST_CONFIRM_STARTUP = "3";
		/// <summary>
		/// Default timeout interval(second) used for sending messages.
		/// </summary>
		public const int DEFAULT_TIMEOUT = 120;
		/// <summary>
		/// String value of Icon width(48).
		/// </summary>
		public const string ICON_WIDTH = "48";
		/// <summary>
		/// String value of Icon height(48).
		/// </summary>
		public const string ICON_HEIGHT = "48";
		/// <summary>
		/// String value of Icon color tone(1).
		/// </summary>
		public const string ICON_COLOR_TONE = "1";
		/// <summary>
		/// String value of Icon palette number(1).
		/// </summary>
		public const string ICON_PALETTE_NO = "1";
		/// <summary>
		/// String value of OpenAPI version major(101).
		/// </summary>
		public const string OPENAPI_VERSION_MAJOR = "101";
		/// <summary>
		/// String value of OpenAPI version minor(0).
		/// </summary>
		public const string OPENAPI_VERSION_MINOR = "0";
		#endregion

	}
}
