using System;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade
{
	/// <summary>
	/// Start sends the SSDP advertise packet and Stop sends the bye-bye packet.
	/// </summary>
	public interface IAdvertiseByeBye : IDisposable
	{
		#region public Function

		///**********************************************************
		///<summary>
		///Execute sending the packet of the advertise for SSDP.
		///</summary>
		///**********************************************************
		void Start();

		///**********************************************************
		///<summary>
		///Execute sending the packet of the advertise bye bye for SSDP.
		///</summary>
		///**********************************************************
		void Stop();

		/// <summary>
		/// Redeclared here even though IDisposable already declares it, so the interface reads as
		/// one complete contract for implementers.
		/// </summary>
		void Dispose();

		#endregion
	}
}
