/*
 * Converts an SDK-side SetDeviceSetting request into the 4.9 message library's
 * AppReqExtSetDeviceSetting. The one static method lists fifteen rows, each pairing a message
 * member with the same-named SDK member, and passes them with a new output object to
 * CopyValue.CopyTo. The rows run from SettingType through the setting blocks, ending with
 * AdminPrivilegeLoginSetting.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Util;

using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetDeviceSettingNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
	/// <summary>
	/// <para>"SetDeviceSetting" parameter converter.</para>
	/// <para>「SetDeviceSetting」パラメータのコンバータ。</para>
	/// </summary>
	internal class SetDeviceSettingParameter
	{
		/// <summary>
		/// The private constructor blocks instantiation, leaving the static conversion method as
		/// the only entry point.
		/// </summary>
		private SetDeviceSettingParameter()
		{
		}

		/// <summary>
		/// <para>Convert the <see cref="IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting">ReqSetDeviceSetting</see> instance.to the <see cref="DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting">AppReqExtSetDeviceSetting</see> instance.</para>
		/// <para><see cref="IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting">ReqSetDeviceSetting</see>のインスタンスを<see cref="DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting">AppReqExtSetDeviceSetting</see>のインスタンスに変換する。</para>
		/// </summary>
		/// <param name="input">
		/// <para>Instance of "SetDeviceSetting" parameter to be converted.</para>
		/// <para>変換対象「SetDeviceSetting」パラメータのインスタンス。</para>
		/// </param>
		/// <returns>
		/// <para>Converted instance.</para>
		/// <para>変換後のインスタンス。</para>
		/// </returns>
		public static AppReqExtSetDeviceSetting ToReqMessage(IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting input)
		{
			// The first column names the AppReqExtSetDeviceSetting member to fill and the second
			// the ReqSetDeviceSetting member it comes from; the last path segment is the same in
			// every row.
			string[,] copymap =
				{
					{"AppReqExtSetDeviceSetting.SettingType" , "ReqSetDeviceSetting.SettingType"},
					{"AppReqExtSetDeviceSetting.LogoutSetting" , "ReqSetDeviceSetting.LogoutSetting"},
					{"AppReqExtSetDeviceSetting.ScreenSaverSetting" , "ReqSetDeviceSetting.ScreenSaverSetting"},
					{"AppReqExtSetDeviceSetting.DefaultPanelSetting" , "ReqSetDeviceSetting.DefaultPanelSetting"},
                    {"AppReqExtSetDeviceSetting.JobLog" , "ReqSetDeviceSetting.JobLog"},
					{"AppReqExtSetDeviceSetting.FaxSetting" , "ReqSetDeviceSetting.FaxSetting"},
					{"AppReqExtSetDeviceSetting.PreviewSetting" , "ReqSetDeviceSetting.PreviewSetting"},
					{"AppReqExtSetDeviceSetting.PrintWithoutAuthSetting" , "ReqSetDeviceSetting.PrintWithoutAuthSetting"},
					{"AppReqExtSetDeviceSetting.FunctionLimitation" , "ReqSetDeviceSetting.FunctionLimitation"},
					{"AppReqExtSetDeviceSetting.CacheFunctionSetting" , "ReqSetDeviceSetting.CacheFunctionSetting"},
					{"AppReqExtSetDeviceSetting.ServerDownCounterLimitSetting" , "ReqSetDeviceSetting.ServerDownCounterLimitSetting"},
                    {"AppReqExtSetDeviceSetting.SingleSignOnSettingList" , "ReqSetDeviceSetting.SingleSignOnSettingList"},
                    {"AppReqExtSetDeviceSetting.FreeJobSetting" , "ReqSetDeviceSetting.FreeJobSetting"},
                    {"AppReqExtSetDeviceSetting.ScanToHomeSetting" , "ReqSetDeviceSetting.ScanToHomeSetting"},
                    {"AppReqExtSetDeviceSetting.AdminPrivilegeLoginSetting" , "ReqSetDeviceSetting.AdminPrivilegeLoginSetting"},
				};

			// Each call builds a fresh message object, so nothing is shared between conversions.
			AppReqExtSetDeviceSetting output = new AppReqExtSetDeviceSetting();

			// Only the fifteen listed paths are handed to CopyTo, so a request member without a
			// row here is never named to it.
			new CopyValue().CopyTo(true, copymap, input, output);

			return output;
		}
	}
}
