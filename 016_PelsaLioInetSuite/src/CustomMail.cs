using System;
using System.ComponentModel;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// The base of the mail clients: the message they load or send, and whether they log in with
	/// a SASL mechanism.
	/// </summary>
	public abstract class CustomMail : TcpCommandClient
	{
		private MailMessage mailMessage;
		private bool useSasl;
		private bool saslOnly;

		protected CustomMail() : base()
		{
			useSasl = false;
			saslOnly = false;
		}

		/// <summary>
		/// The message used when a method is given none.
		/// </summary>
		[DefaultValue(null)]
		public MailMessage MailMessage
		{
			get { return mailMessage; }
			set
			{
				if (mailMessage != value)
				{
					mailMessage = value;
					OnChanged(new PropertyChangedEventArgs("MailMessage"));
				}
			}
		}

		/// <summary>
		/// Log in with a secure mechanism (AUTH) instead of the plain user name and password.
		/// </summary>
		[DefaultValue(false)]
		public bool UseSasl
		{
			get { return useSasl; }
			set
			{
				if (useSasl != value)
				{
					useSasl = value;
					OnChanged(new PropertyChangedEventArgs("UseSasl"));
				}
			}
		}

		/// <summary>
		/// With <see cref="UseSasl"/>, fail rather than fall back to a plain login.
		/// </summary>
		[DefaultValue(false)]
		public bool SaslOnly
		{
			get { return saslOnly; }
			set
			{
				if (saslOnly != value)
				{
					saslOnly = value;
					OnChanged(new PropertyChangedEventArgs("SaslOnly"));
				}
			}
		}
	}
}
