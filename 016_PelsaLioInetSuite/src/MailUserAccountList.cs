using System;
using System.ComponentModel;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Represents the mail user account item.
	/// </summary>
	public class MailUserAccountItem : UserAccountItem
	{
		private string email;

		/// <summary>
		/// Creates a new instance of the MailUserAccountItem class.
		/// </summary>
		public MailUserAccountItem() : base()
		{
			// Email starts empty rather than null. Only the four-argument constructor stores a
			// caller value, which may be null.
			email = String.Empty;
		}

		/// <summary>
		/// Creates a new instance of the MailUserAccountItem class.
		/// </summary>
		/// <param name="userName">The user's name.</param>
		/// <param name="password">The user's password.</param>
		/// <param name="displayName">The user's display name.</param>
		/// <param name="email">The user's email.</param>
		public MailUserAccountItem(string userName, string password, string displayName, string email) : 
			base(userName, password, displayName)
		{
			this.email = email;
		}

		/// <summary>
		/// Creates a new instance of the MailUserAccountItem class.
		/// </summary>
		/// <param name="userName">The user's name.</param>
		/// <param name="password">The user's password.</param>
		public MailUserAccountItem(string userName, string password) : base(userName, password)
		{
			email = String.Empty;
		}

		/// <summary>
		/// Gets or sets the user's email.
		/// </summary>
		/// <remarks>This property is applicable for POP3, SMTP and IMAP4 authentication.</remarks>
		[DefaultValue("")]
		public string Email
		{
			get { return email; }
			set { email = value; }
		}
	}

	/// <summary>
	/// Represents the mail user account list.
	/// </summary>
	public class MailUserAccountList : UserAccountList
	{
		/// <summary>
		/// Gets the item given a list index.
		/// </summary>
		public new MailUserAccountItem this[int index]
		{
			// Throws InvalidCastException if the entry is not a MailUserAccountItem.
			get { return (MailUserAccountItem)base[index]; }
		}

		/// <summary>
		/// Searches a user account by email.
		/// </summary>
		/// <returns>A MailUserAccountItem object.</returns>
		public MailUserAccountItem AccountByEmail(string email)
		{
			// The foreach cast throws on a non-mail item met before a match. With duplicate emails
			// the first one wins, and null is returned when none matches.
			foreach (MailUserAccountItem it in InnerList)
			{
				// Invariant-culture comparison; CaseInsensitive decides case handling.
				// String.Compare treats two nulls as equal, so a null query matches an account
				// with a null Email.
				if (String.Compare(email, it.Email, CaseInsensitive, System.Globalization.CultureInfo.InvariantCulture) == 0) return it;
			}
			return null;
		}

		/// <summary>
		/// Searches a user account by the user name.
		/// </summary>
		/// <returns>A MailUserAccountItem object.</returns>
		public new MailUserAccountItem AccountByUserName(string userName)
		{
			// A null result from the base passes through the cast unchanged.
			return (MailUserAccountItem)base.AccountByUserName(userName);
		}
	}
}
