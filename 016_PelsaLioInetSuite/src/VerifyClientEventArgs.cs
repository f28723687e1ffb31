
/*
 * Carries the outcome of a client certificate check on a connection to event handlers, with the
 * certificate, its status text and code, and a verified flag.
 */
namespace PelsaLio.InetSuite
{
	public class VerifyClientEventArgs : ConnectionEventArgs
	{
	    private Certificate certificate;
	    
	    private string statusText;
	    
	    private int statusCode;

	    private bool verified;

	    public VerifyClientEventArgs(UserConnection connection, Certificate certificate,
            string statusText, int statusCode, bool verified) : base(connection)
	    {
	        this.certificate = certificate;
	        this.statusText = statusText;
	        this.statusCode = statusCode;
	        this.verified = verified;
	    }

		public Certificate Certificate
		{
			get
			{
				return this.certificate;
			}
		}

		public string StatusText
		{
			get
			{
				return this.statusText;
			}
		}

		public int StatusCode
		{
			get
			{
				return this.statusCode;
			}
		}

		/// <summary>
		/// Verified is the only property with a setter, so a handler can overwrite the result; the
		/// certificate and status values stay as passed to the constructor.
		/// </summary>
		public bool Verified
		{
			get
			{
				return verified;
			}
			set
			{
				this.verified = value;
			}
		}
	}
}
