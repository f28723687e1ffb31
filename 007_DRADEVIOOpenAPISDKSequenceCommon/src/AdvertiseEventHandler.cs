/*
 * Declares the AdvertiseEventHandler delegate, whose handlers receive the sender and an
 * AdvertiseEventArgs.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary
{
	public delegate void AdvertiseEventHandler(object sender, AdvertiseEventArgs e);
}
