/*
 * Declares the ByeByeEventHandler delegate, taking a sender and a ByeByeEventArgs.
 */
namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary
{
	public delegate void ByeByeEventHandler(object sender, ByeByeEventArgs e);
}
