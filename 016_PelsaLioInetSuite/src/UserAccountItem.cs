using System;
using System.Globalization;
using System.ComponentModel;

namespace PelsaLio.InetSuite {
	/// <summary>
	/// Represents information about one user.
	/// </summary>
	[TypeConverter("PelsaLio.InetSuite.Design.UserAccountItemConverter, PelsaLio.InetSuite.Design")]
	public class UserAccountItem {

		/// <summary>
		/// Only this type's own code reads owner, and only in Authenticate; when it is null the
		/// item compares passwords case-sensitively.
		/// </summary>
		private string userName;
		private string password;
		private string displayName;
		internal UserAccountList owner;

		/// <summary>
		/// Initializes a new instance of the UserAccountItem class.
		/// </summary>
		public UserAccountItem() {
			// This constructor starts every field as an empty string, while the other constructors
			// store whatever they are given, null included.
			this.userName = String.Empty;
			this.password = String.Empty;
			this.displayName = String.Empty;
		}

		/// <summary>
		/// Initializes a new instance of the UserAccountItem class.
		/// </summary>
		/// <param name="userName">The user name.</param>
		/// <param name="password">The user password.</param>
		/// <param name="displayName">The user's full name.</param>
		public UserAccountItem(string userName, string password, string displayName) {
			this.userName = userName;
			this.password = password;
			this.displayName = displayName;
		}

		/// <summary>
		/// Initializes a new instance of the UserAccountItem class.
		/// </summary>
		/// <param name="userName">The user name.</param>
		/// <param name="password">The user password.</param>
		public UserAccountItem(string userName, string password) {
			this.userName = userName;
			this.password = password;
			this.displayName = String.Empty;
		}

		/// <summary>
		/// This method authenticates the user using the specified password.
		/// </summary>
		/// <param name="password">The password value.</param>
		/// <returns>The authentication result value.</returns>
		public bool Authenticate(string password) {
			// An item with an owner list uses that list's CaseInsensitive setting. A standalone
			// item always compares case-sensitively. The invariant culture keeps the result the
			// same whatever the thread culture is.
			if (owner != null) {
				return String.Compare(this.Password, password, owner.CaseInsensitive, CultureInfo.InvariantCulture) == 0;
			}
			return String.Compare(this.Password, password, false, CultureInfo.InvariantCulture) == 0;
		}

		/// <summary>
		/// Gets or sets the user name.
		/// </summary>
		public string UserName {
			get {return this.userName;}
			set {this.userName = value;}
		}

		/// <summary>
		/// Gets or sets the user password.
		/// </summary>
		public string Password {
			get {return this.password;}
			set {this.password = value;}
		}

		/// <summary>
		/// Gets or sets the user display name (full name).
		/// </summary>
		public string DisplayName {
			get {return this.displayName;}
			set {this.displayName = value;}
		}
	}
}
