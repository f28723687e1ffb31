namespace PelsaLio.InetSuite
{
	/// <summary>
	/// How far an SMTP session has come.
	/// </summary>
	public enum SmtpConnectionState
	{
		Connect,
		Helo,
		MailFrom,
		RcptTo
	}

	public enum SmtpMailFromAction
	{
		Accept,
		Reject
	}

	/// <summary>
	/// What becomes of a recipient: delivered here, refused, or forwarded to ForwardTo.
	/// </summary>
	public enum SmtpRcptToAction
	{
		Accept,
		Reject,
		Forward
	}

	public enum SmtpMailDataAction
	{
		Accept,
		Reject
	}

	public delegate void SmtpCommandHandler(SmtpCommandConnection connection, string command, TcpCommandParams parameters);
	public delegate void SmtpAuthenticateEventHandler(object sender, SmtpAuthenticateEventArgs e);
	public delegate void SmtpMailFromEventHandler(object sender, SmtpMailFromEventArgs e);
	public delegate void SmtpRecipientToEventHandler(object sender, SmtpRecipientToEventArgs e);
	public delegate void SmtpMessageReceivedEventHandler(object sender, SmtpMessageReceivedEventArgs e);
	public delegate void SmtpMessageDeliveredEventHandler(object sender, SmtpMessageDeliveredEventArgs e);
}
