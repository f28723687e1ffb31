/// <summary>
/// Declares one parameterless Refresh operation that returns nothing, for types to implement.
/// </summary>
internal interface IRefreshable
{
	void Refresh();
}
