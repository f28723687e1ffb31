using System;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Provides data for the Connected event.
	/// </summary>
	public class AsyncConnectEventArgs : EventArgs
	{
		private NetworkStreamAction nextAction;

		/// <summary>
		/// Creates a new instance of the AsyncConnectEventArgs class.
		/// </summary>
		/// <param name="nextAction">Action that has been requested by the protocol layer.</param>
		public AsyncConnectEventArgs(NetworkStreamAction nextAction)
		{
			this.nextAction = nextAction;
		}

		/// <summary>
		/// Gets an action that has been requested by the protocol layer.
		/// </summary>
		public NetworkStreamAction NextAction
		{
			get { return nextAction; }
		}
	}
}
