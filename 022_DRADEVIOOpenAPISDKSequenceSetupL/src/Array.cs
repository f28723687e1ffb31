using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
	/// <summary>
	/// Method that registers the application to the device.
	/// </summary>
	public enum ApplicationRegistrationType
	{
		/// <summary>Automatic registration</summary>
		Automatic = 1,
		/// <summary>Overwriting registration</summary>
		OverWrite = 2,
		/// <summary>Number of registration destination specification</summary>
		NumberSpecified = 3
	}

	/// <summary>
	/// Result of the connection.
	/// </summary>
	public enum ConnectionResult
	{
		/// <summary>ACK</summary>
		Ack = 1,
		/// <summary>NACK</summary>
		Nack = 2,
		/// <summary>Partial</summary>
		Partial = 3,
		/// <summary>OK: ACK under the name MainControlManagerFacade's callers read it</summary>
		OK = Ack,
		/// <summary>Error: NACK under the name MainControlManagerFacade's callers read it</summary>
		Error = Nack,
		/// <summary>Bad request: the result MainControlManagerFacade's callers read as the application in use</summary>
		BadRequest = 4
	}

	/// <summary>
	/// Level of the log output.
	/// </summary>
	public enum LogLevel
	{
		/// <summary>Operational</summary>
		Operational = 0,
		/// <summary>None</summary>
		None = 1,
		/// <summary>OpenAPI messages only</summary>
		OpenAPIMessageOnly = 2,
		/// <summary>Fatal</summary>
		Fatal = 3,
		/// <summary>Error</summary>
		Error = 4,
		/// <summary>Warning</summary>
		Warm = 5,
		/// <summary>Information</summary>
		Info = 6,
		/// <summary>Debug</summary>
		Debug = 7,
		/// <summary>All</summary>
		All = 8,
		/// <summary>Level 9</summary>
		LOG_9 = 9,
		/// <summary>Level 100</summary>
		LOG_100 = 100
	}

	/// <summary>
	/// Represents a method to handle the connection result information notification event.
	/// </summary>
	/// <param name="sender">Object that triggered the event</param>
	/// <param name="e">Argument of the event.<see cref="NotifyConnectionResultInfoEventArgs"/></param>
	public delegate void NotifyConnectionResultInfoEventHandler(object sender, NotifyConnectionResultInfoEventArgs e);

	/// <summary>
	/// Function version of the setup application.
	/// </summary>
	public enum SetupFunctionVersionType
	{
		/// <summary>Setup1.0</summary>
		v1_0 = 0,
		/// <summary>Setup1.1</summary>
		v1_1,
		/// <summary>Setup1.2</summary>
		v1_2,
		/// <summary>Setup1.3</summary>
		v1_3,
		/// <summary>Setup2.0</summary>
		v2_0,
		/// <summary>Setup2.1</summary>
		v2_1,
		/// <summary>Setup2.5</summary>
		v2_5,
		/// <summary>Setup3.5</summary>
		v3_5,
		/// <summary>Setup3.6</summary>
		v3_6,
		/// <summary>Setup3.7</summary>
		v3_7,
		/// <summary>Setup3.8</summary>
		v3_8,
		/// <summary>Setup4.0</summary>
		v4_0,
		/// <summary>Setup4.1</summary>
		v4_1,
		/// <summary>Setup4.2</summary>
		v4_2,
		/// <summary>Setup4.5</summary>
		v4_5,
		/// <summary>Setup4.6</summary>
		v4_6,
		/// <summary>Setup4.7</summary>
		v4_7,
		/// <summary>Setup4.8</summary>
		v4_8,
		/// <summary>Setup4.9</summary>
		v4_9,
		/// <summary>Setup4.10</summary>
		v4_10,
		/// <summary>Setup4.11</summary>
		v4_11,
		/// <summary>Setup4.12</summary>
		v4_12
	}

	/// <summary>
	/// Special User ID used.
	/// </summary>
	public enum SpecialUserType
	{
		/// <summary>Public user or administrator</summary>
		PublicOrAdmin = 1,
		/// <summary>Box Administrator</summary>
		BoxAdmin
	}
}
