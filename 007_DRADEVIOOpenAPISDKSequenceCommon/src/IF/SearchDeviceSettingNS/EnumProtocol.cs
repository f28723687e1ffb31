using System;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceSettingNS
{
	///<summary>
	/// Values of SearchDeviceSetting.Protocol (an int), as SearchDevice.Search switches on them.
	///</summary>
	public static class EnumProtocol
	{
		public const int UPnP = 1;
		public const int SNMP = 2;
	}
}
