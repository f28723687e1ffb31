/*
 * Builds the device-setting request message from the SDK-side request object. ToReqMessage pairs
 * each message property path with its SDK property path in a table, then hands that table, the
 * input and a newly created message to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    /// <summary>
    /// Parameters Class for SetDeviceSetting
    /// </summary>
    internal class SetDeviceSettingParameter
	{
		/// <summary>
		/// private宣言してインスタンス化できないようにする。
		/// </summary>
		private SetDeviceSettingParameter()
		{}

		/// <summary>
		/// EMインタフェース引数からリクエストメッセージ作成
		/// </summary>
        public static AppReqExtSetDeviceSetting ToReqMessage(ReqSetDeviceSetting input)
		{
    		// {Message Property, SDK Property}
			string[,] strObject = new string[,]{
					{"AppReqExtSetDeviceSetting.SettingType", "ReqSetDeviceSetting.SettingType"},
					{"AppReqExtSetDeviceSetting.LogoutSetting", "ReqSetDeviceSetting.LogoutSetting"},
					{"AppReqExtSetDeviceSetting.ScreenSaverSetting", "ReqSetDeviceSetting.ScreenSaverSetting"},
					{"AppReqExtSetDeviceSetting.DefaultPanelSetting", "ReqSetDeviceSetting.DefaultPanelSetting"},
					{"AppReqExtSetDeviceSetting.JobLog", "ReqSetDeviceSetting.JobLog"},
					{"AppReqExtSetDeviceSetting.FaxSetting", "ReqSetDeviceSetting.FaxSetting"},
                    {"AppReqExtSetDeviceSetting.PreviewSetting", "ReqSetDeviceSetting.PreviewSetting"}, //SDK_CS_0025650
					};

			// A new message is created on every call, so no message object is shared between
			// callers.
			AppReqExtSetDeviceSetting outMessage = new AppReqExtSetDeviceSetting();
			CopyValue p = new CopyValue();
			// The flag is true here because the input is the SDK object named in the second
			// column; the response converters in this document pass false when the input is the
			// message.
			p.CopyTo(true, strObject, input, outMessage);

            // The message is returned as CopyTo left it; no checks are made on it here.
            return outMessage;
		}
	}
}
