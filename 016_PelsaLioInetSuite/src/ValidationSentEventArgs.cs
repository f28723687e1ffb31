using System;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Names the address a validation message was sent to.
	/// </summary>
	public class ValidationSentEventArgs : EventArgs
	{
		private string email;

		public ValidationSentEventArgs(string email)
		{
			this.email = email;
		}

		public string Email
		{
			get { return email; }
		}
	}
}
