/*
 * Enumerations describing repository objects by kind, visibility and special role, plus sort
 * orders.
 */
namespace Norrator.Settings.Repository {
	public enum ObjectType {
		All,
		Folder,
		File
	}

	public enum ObjectSubType {
		Public,
		Private
	}

	public enum ObjectSpecialType {
		None,
		RootPublic
	}

	public enum Sorting {
		Default,
		ByNameAsc,
		ByNameDesc,
		Last
	}
}
