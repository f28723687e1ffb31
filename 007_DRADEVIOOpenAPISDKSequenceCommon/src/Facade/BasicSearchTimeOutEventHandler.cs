/*
 * Declares the DiscoveryEndedEventHandler delegate, taking a sender and a DiscoveryEndedEventArgs.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;


namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade
{
	public delegate void DiscoveryEndedEventHandler(object sender, DiscoveryEndedEventArgs e);
}
