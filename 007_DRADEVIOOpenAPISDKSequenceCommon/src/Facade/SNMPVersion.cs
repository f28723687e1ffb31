using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade
{
	//This enumeration shows the SNMP version.
	public enum SNMPVersion
	{
		/// <summary>
		/// Numbers match the version names, and 0 is not a valid member.
		/// </summary>
		V1 = 1,
		V2 = 2,
		V3 = 3,
	}
}
