namespace PelsaLio.InetSuite
{
	/// <summary>
	/// How far <see cref="EmailValidator"/> checks an address; each level includes the ones before it.
	/// </summary>
	public enum EmailValidationLevel
	{
		Blacklist,
		Syntax,
		Domain,
		Smtp,
		Mailbox
	}
}
