/*
 * Declares the SearchDeviceEventHandler delegate, whose handlers receive the sender and a
 * SearchDeviceEventArgs instance.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade;


namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary
{
	public delegate void SearchDeviceEventHandler(object sender, SearchDeviceEventArgs e);
}
