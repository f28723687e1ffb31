/*
 * Enums for user stats, user kinds and SSO types, where SSO All is -1.
 */
using System;

namespace Norrator.Settings.Users {
	public enum UserStats {
		All,
		Login,
		Logout
	}

	public enum UserType {
		All,
		Administrator,
		Regular,
		OAuth,
		License,
		Deleted
	}
}

namespace Norrator.Settings.Users.SSO {
	public enum Type {
		All = -1,
		Windows = 0,
		AD = 1
	}
}
