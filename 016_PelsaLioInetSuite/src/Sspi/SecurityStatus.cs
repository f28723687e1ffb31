/*
 * Status values that SspiError.CheckSspiError switches on; the class holds only constants and has
 * a private constructor.
 */
namespace PelsaLio.InetSuite.Sspi
{
	/// <summary>
	/// SSPI status codes (winerror.h) the handshake loops test for.
	/// </summary>
	internal sealed class SecurityStatus
	{
		private SecurityStatus()
		{
		}

		public const int SEC_E_OK = 0;
		public const int SEC_I_CONTINUE_NEEDED = 0x00090312;
		public const int SEC_I_COMPLETE_NEEDED = 0x00090313;
		public const int SEC_I_COMPLETE_AND_CONTINUE = 0x00090314;
		/// <summary>
		/// unchecked turns this high-bit value into a negative int; without its own case,
		/// CheckSspiError would throw for it.
		/// </summary>
		public const int SEC_E_INCOMPLETE_MESSAGE = unchecked((int)0x80090318);
		public const int SEC_I_CONTEXT_EXPIRED = 0x00090317;
		public const int SEC_I_INCOMPLETE_CREDENTIALS = 0x00090320;
		public const int SEC_I_RENEGOTIATE = 0x00090321;
	}
}
