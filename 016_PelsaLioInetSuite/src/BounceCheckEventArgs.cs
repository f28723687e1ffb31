using System;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Lets a handler decide whether a message holds one of the signatures.
	/// </summary>
	public class CheckingSignatureEventArgs : EventArgs
	{
		private DataStringCollection message;
		private bool handled;
		private bool isFound;

		public CheckingSignatureEventArgs(string[] signatures, DataStringCollection message)
		{
			this.message = message;
		}

		public DataStringCollection Message
		{
			get { return message; }
		}

		/// <summary>
		/// Set by a handler that decided; IsFound is then the answer.
		/// </summary>
		public bool Handled
		{
			get { return handled; }
			set { handled = value; }
		}

		public bool IsFound
		{
			get { return isFound; }
			set { isFound = value; }
		}
	}

	/// <summary>
	/// Lets a handler decide whether and why a message bounced for an address.
	/// </summary>
	public class CheckingBouncedEventArgs : EventArgs
	{
		private string email;
		private DataStringCollection message;
		private bool handled;
		private BounceReason bounceReason;

		public CheckingBouncedEventArgs(string email, DataStringCollection message)
		{
			this.email = email;
			this.message = message;
			this.bounceReason = BounceReason.None;
		}

		public string Email
		{
			get { return email; }
		}

		public DataStringCollection Message
		{
			get { return message; }
		}

		public bool Handled
		{
			get { return handled; }
			set { handled = value; }
		}

		public BounceReason BounceReason
		{
			get { return bounceReason; }
			set { bounceReason = value; }
		}
	}

	/// <summary>
	/// Reports the result of checking one message.
	/// </summary>
	public class MessageCheckedEventArgs : EventArgs
	{
		private DataStringCollection message;

		public MessageCheckedEventArgs(DataStringCollection message, BounceReason bounceReason, int messageNumber)
		{
			this.message = message;
		}

		public DataStringCollection Message
		{
			get { return message; }
		}
	}
}
