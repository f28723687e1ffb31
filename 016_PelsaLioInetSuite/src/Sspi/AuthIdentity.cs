namespace PelsaLio.InetSuite.Sspi
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The SEC_WINNT_AUTH_IDENTITY_W structure: explicit credentials for AcquireCredentialsHandle.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Unicode)]
	public struct AuthIdentity
	{
		public const int SEC_WINNT_AUTH_IDENTITY_UNICODE = 2;

		public string User;
		public int UserLength;
		public string Domain;
		public int DomainLength;
		public string Password;
		public int PasswordLength;
		public int Flags;

		/// <summary>
		/// A user name given as DOMAIN\user or user@domain is split into its parts.
		/// </summary>
		public AuthIdentity(string userName, string password)
		{
			string user = userName == null ? string.Empty : userName;
			string domain = string.Empty;
			int pos = user.IndexOf('\\');
			if (pos > -1)
			{
				domain = user.Substring(0, pos);
				user = user.Substring(pos + 1);
			}
			User = user;
			UserLength = user.Length;
			Domain = domain;
			DomainLength = domain.Length;
			Password = password == null ? string.Empty : password;
			PasswordLength = Password.Length;
			Flags = SEC_WINNT_AUTH_IDENTITY_UNICODE;
		}
	}
}
