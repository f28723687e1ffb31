using System;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// One e-mail address with its display name.
	/// </summary>
	public class EmailAddressItem
	{
		private string name;
		private string email;

		public EmailAddressItem()
		{
			name = string.Empty;
			email = string.Empty;
		}

		public EmailAddressItem(string fullAddress) : this()
		{
			FullAddress = fullAddress;
		}

		public void Clear()
		{
			name = string.Empty;
			email = string.Empty;
		}

		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		public string Email
		{
			get { return email; }
			set { email = value; }
		}

		/// <summary>
		/// The address as written in a header, such as "John Doe" &lt;john@example.com&gt;.
		/// </summary>
		public string FullAddress
		{
			get { return MailMessage.GetCompleteEmailAddress(name, email); }
			set
			{
				string n = string.Empty;
				string e = string.Empty;
				MailMessage.GetEmailAddressParts(value, ref n, ref e);
				name = n;
				email = e;
			}
		}

		public override string ToString()
		{
			return FullAddress;
		}
	}
}
