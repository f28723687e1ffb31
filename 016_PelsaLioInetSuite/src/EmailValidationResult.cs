namespace PelsaLio.InetSuite
{
	/// <summary>
	/// The furthest check an address passed.
	/// </summary>
	public enum EmailValidationResult
	{
		Invalid,
		BlacklistOk,
		SyntaxOk,
		DnsOk,
		SmtpOk,
		MailboxOk
	}

	public delegate void CreateValidatorEventHandler(object sender, CreateValidatorEventArgs e);
}
