/*
 * Declares the DiscoveredEventHandler delegate, whose handlers receive the sender and a
 * DiscoveredEventArgs.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade
{
	public delegate void DiscoveredEventHandler(object sender, DiscoveredEventArgs e);
}
