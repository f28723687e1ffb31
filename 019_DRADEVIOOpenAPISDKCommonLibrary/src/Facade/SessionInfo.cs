namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// Represents the information of one session (an element of SessionInfoCollection).
    /// No caller reads or sets any member yet, so it has none.
    /// </summary>
	public class SessionInfo
	{
		public SessionInfo()
		{
		}
	}
}
