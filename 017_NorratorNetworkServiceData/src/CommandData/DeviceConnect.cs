using System;
using System.Linq;

namespace Norrator.Network.Service.Data.CommandData
{
    /// <summary>
    /// Command to connect to the device message server
    /// </summary>
	[Serializable()]
	public class DeviceConnect
	{
        /// <summary>
        /// IP Address of the device
        /// </summary>
		public string IpAddress { get; set; }

        /// <summary>
        /// Whether the connection request is allowed or not
        /// </summary>
		public bool Allowed { get; set; }

        /// <summary>
        /// Message returned about why the connection request was refused
        /// </summary>
		public string Message { get; set; }

        /// <summary>
        /// Type of client the connection is coming from
        /// </summary>
		public ClientTypes ClientType { get; set; }
        
        /// <summary>
        /// Method to force the connection allowed
        /// </summary>
        /// <returns></returns>
		public DeviceConnect Execute()
		{
			// Execute leaves IpAddress, Message and ClientType as they are and only sets Allowed,
			// so a refusal Message already on the object is still sent back with an allowed
			// connection.
			this.Allowed = true;
            // The same instance is returned, not a copy, so the caller can send back the object it
            // received.
            return this;
		}
	}
}
