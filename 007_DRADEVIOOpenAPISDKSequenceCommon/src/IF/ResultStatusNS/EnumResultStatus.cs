using System;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ResultStatusNS
{
	///<summary>
	/// Values of ResultStatus.ResultStatusInfo (a string): "1" succeeded, "2" failed with Error set.
	///</summary>
	public static class EnumResultStatus
	{
		public const string Succeed = "1";
		public const string Failed = "2";
	}
}
