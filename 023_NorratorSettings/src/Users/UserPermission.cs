/*
 * Permissions a user may hold; None is 0, the default value.
 */
namespace Norrator.Settings.Users {
	public enum UserPermission {
		None,
		Login,
		View,
		Search,
		Upload,
		Download,
		Create,
		Modify,
		Delete,
		Verification,
		Approval
	}
}
