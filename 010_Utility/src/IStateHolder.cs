/// <summary>
/// Exposes an active check, a state typed only as object, and a Reset operation.
/// </summary>
internal interface IStateHolder
{
	bool IsActive();

	object GetState();

	void Reset();
}
