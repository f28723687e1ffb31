using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
	/// <summary>
	/// Class that contains response status constants.
	/// </summary>
	internal class StatusType
	{
		/// <summary>
		/// String value of Ack.
		/// </summary>
		public const string ACK = "1";
		/// <summary>
		/// String value of Nack.
		/// </summary>
		public const string NACK = "2";
	}
}
