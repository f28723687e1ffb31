using System;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Holds the check of the peer's certificate in a TLS handshake; a handler may override
	/// <see cref="Verified"/>.
	/// </summary>
	public class VerifyPeerEventArgs : EventArgs
	{
		private Certificate certificate;
		private int statusCode;
		private bool verified;

		public VerifyPeerEventArgs(Certificate certificate, string statusText, int statusCode, bool verified)
		{
			this.certificate = certificate;
			this.statusCode = statusCode;
			this.verified = verified;
		}

		public Certificate Certificate
		{
			get { return certificate; }
		}

		public int StatusCode
		{
			get { return statusCode; }
		}

		public bool Verified
		{
			get { return verified; }
			set { verified = value; }
		}
	}
}
