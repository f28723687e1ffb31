/*
 * Declares the DiscoveryEventHandler delegate, whose handlers receive the sender and a
 * DiscoveryEventArgs.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;


namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade
{
	public delegate void DiscoveryEventHandler(object sender, DiscoveryEventArgs e);
}
