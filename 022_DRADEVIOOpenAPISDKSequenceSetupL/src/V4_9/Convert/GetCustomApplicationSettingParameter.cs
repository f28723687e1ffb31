using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Util;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS;

using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppResExtGetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
	/// <summary>
	/// <para>"GetCustomApplicationSetting" parameter converter.</para>
	/// <para>「GetCustomApplicationSetting」パラメータのコンバータ。</para>
	/// </summary>
	internal class GetCustomApplicationSettingParameter
	{
		private GetCustomApplicationSettingParameter()
		{
		}

		/// <summary>
		/// <para>Convert the <see cref="IF.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting">ReqGetCustomApplicationSetting</see> instance.to the <see cref="DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting">AppReqExtGetCustomApplicationSetting</see> instance.</para>
		/// <para><see cref="IF.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting">ReqGetCustomApplicationSetting</see>のインスタンスを<see cref="DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting">AppReqExtGetCustomApplicationSetting</see>のインスタンスに変換する。</para>
		/// </summary>
		/// <param name="input">
		/// <para>Instance of "GetCustomApplicationSetting" parameter to be converted.</para>
		/// <para>変換対象「GetCustomApplicationSetting」パラメータのインスタンス。</para>
		/// </param>
		/// <returns>
		/// <para>Converted instance.</para>
		/// <para>変換後のインスタンス。</para>
		/// </returns>
		public static AppReqExtGetCustomApplicationSetting ToReqMessage(ReqGetCustomApplicationSetting input)
		{
			// Only Kind is sent in the request to the device.
			string[,] copymap =
				{
                    {"AppReqExtGetCustomApplicationSetting.Kind" , "ReqGetCustomApplicationSetting.Kind"},
				};

			AppReqExtGetCustomApplicationSetting output = new AppReqExtGetCustomApplicationSetting();

			new CopyValue().CopyTo(true, copymap, input, output);

			return output;
		}

		/// <summary>
		/// <para>Convert the <see cref="DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting">AppResExtGetCustomApplicationSetting</see> instance.to the <see cref="IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting">ResGetCustomApplicationSetting</see> instance.</para>
		/// <para><see cref="DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting">AppResExtGetCustomApplicationSetting</see>のインスタンスを<see cref="IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting">ResGetCustomApplicationSetting</see>のインスタンスに変換する。</para>
		/// </summary>
		/// <param name="input">
		/// <para>Instantance of "AppResExtGetCustomApplicationSetting" to be converted.</para>
		/// <para>変換対象「AppResExtGetCustomApplicationSetting」のインスタンス。</para>
		/// </param>
		/// <returns>
		/// <para>Converted instance.</para>
		/// <para>変換後のインスタンス。</para>
		/// </returns>
		public static ResGetCustomApplicationSetting ToResSdkIF(AppResExtGetCustomApplicationSetting input)
		{
			// The response map covers Result, AppButton, Kind and ApplicationGroupingSettingList; any
			// other field in the device response is not carried over.
			string[,] copymap =
				{
                    {"AppResExtGetCustomApplicationSetting.Result" , "ResGetCustomApplicationSetting.Result"},
                    {"AppResExtGetCustomApplicationSetting.AppButton" , "ResGetCustomApplicationSetting.AppButton"},
                    {"AppResExtGetCustomApplicationSetting.Kind" , "ResGetCustomApplicationSetting.Kind"},
                    {"AppResExtGetCustomApplicationSetting.ApplicationGroupingSettingList" , "ResGetCustomApplicationSetting.ApplicationGroupingSettingList"},
				};

			ResGetCustomApplicationSetting output = new ResGetCustomApplicationSetting();

			new CopyValue().CopyTo(false, copymap, input, output);


			return output;
		}
	}
}
