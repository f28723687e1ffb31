/*
 * Enumerates two protocol choices, UPNP and SNMP, numbered from 1.
 */
namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade
{
	public enum ProtocolType
	{
		UPNP = 1,
		SNMP = 2,
	}
}
