/*
 * Converts get-custom-application-setting data between the SDK interface types and the
 * MessageSetup4_11 message types. ToReqMessage copies only Kind into a new request message.
 * ToResSdkIF copies the four mapped response members into a new SDK result. Both use
 * CopyValue.CopyTo with a path map whose first column is the message side.
 */
using System;
using CO = DRADEVIO.OpenAPISDK.CommonLibrary;
using MS = DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF;
using CM = DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;
using GD = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// <summary>
    /// GetCustomApplicationSettingコンバートクラスです。<br />
    /// </summary>
    internal class GetCustomApplicationSettingParameter
    {
        /// <summary>
        /// GetCustomApplicationSettingConvertクラスのデフォルトコンストラクタです。<br />
        /// </summary>
        private GetCustomApplicationSettingParameter()
        {
        }

        /// <summary>
        /// GD.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting型をMS. .AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting型に変換します。<br />
        /// </summary>
        /// <param name="input">変換前のGD.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting型のオブジェクト<br /></param>
        public static MS::AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting ToReqMessage(GD.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting input)
        {
            // The request carries one mapped value, Kind, under the same name on both sides.
            string[,] copyMap =
            {
                { "AppReqExtGetCustomApplicationSetting.Kind", "ReqGetCustomApplicationSetting.Kind" }
            };
            MS::AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting output = new MS::AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting();

            // Passing true selects the request path, matching the other ToReqMessage converters.
            new CopyValue().CopyTo(true, copyMap, input, output);

            return output;
        }

        /// <summary>
        /// MS..AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting型をGD.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting型に変換します。<br />
        /// </summary>
        /// <param name="input">変換前のMS..AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting型のオブジェクト<br /></param>
        public static GD.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting ToResSdkIF(MS::AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting input)
        {
            // The response has four properties: Result, AppButton, Kind and
            // ApplicationGroupingSettingList. A property left out of this map is never copied, so
            // the SDK result leaves it at its default.
            string[,] copyMap =
            {
                { "AppResExtGetCustomApplicationSetting.Result", "ResGetCustomApplicationSetting.Result" },
                { "AppResExtGetCustomApplicationSetting.AppButton", "ResGetCustomApplicationSetting.AppButton" },
                { "AppResExtGetCustomApplicationSetting.Kind", "ResGetCustomApplicationSetting.Kind" },
                { "AppResExtGetCustomApplicationSetting.ApplicationGroupingSettingList", "ResGetCustomApplicationSetting.ApplicationGroupingSettingList" }
            };
            // A new result is built for each call, so no state carries over between conversions.
            GD.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting output = new GD.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting();
            // Passing false selects the response path. The first map column names paths on the
            // input message and the second names paths on the new SDK result.
            new CopyValue().CopyTo(false, copyMap, input, output);

            return output;
        }
    }
}
