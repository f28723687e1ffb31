/// <summary>
/// Declares a contract whose one method, Create, hands callers an IStateHolder.
/// </summary>
internal interface IProvider
{
	IStateHolder Create();
}
