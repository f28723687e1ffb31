/*
 * Converts an SDK DeleteIcon request into the framework request. CopyValue.CopyTo copies the
 * registration, icon type, icon and application grouping setting into a new framework object.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtDeleteIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// <summary>
    /// V4.11 DeleteIconパラメータ変換処理（SDK⇔ＦＷ）
    /// </summary>
    class DeleteIconParameter
    {
        /// <summary>
        /// The constructor is private, so only the static ToReqMessage is used.
        /// </summary>
        private DeleteIconParameter()
        {
        }

        /// <summary>
        /// V4.11 SDK―ＦＷパラメータ変換（要求）
        /// </summary>
        /// <param name="input">SDK要求パラメータ</param>
        /// <returns>FW要求パラメータ</returns>
        public static AppReqExtDeleteIcon ToReqMessage(ReqDeleteIcon input)
        {
            //------------------------------------
            // パラメータ対応表
            //------------------------------------
            string[,] ReqParameterTable = new string[,] 
            {
                { "AppReqExtDeleteIcon.ApplicationRegistration", "ReqDeleteIcon.ApplicationRegistration" }
                , { "AppReqExtDeleteIcon.IconType", "ReqDeleteIcon.IconType" }
                , { "AppReqExtDeleteIcon.Icon", "ReqDeleteIcon.Icon" }
                , { "AppReqExtDeleteIcon.ApplicationGroupingSetting", "ReqDeleteIcon.ApplicationGroupingSetting" }
            };
            // パラメータ定義
            AppReqExtDeleteIcon output = new AppReqExtDeleteIcon();
            // The table has four rows, each naming a whole top-level property. The first argument
            // true marks the request direction, as in the other request converters here.
            CopyValue objCopyValue = new CopyValue();

            // 変換処理
            objCopyValue.CopyTo(true, ReqParameterTable, input, output);
            // The object is returned as CopyTo left it. No stream is handed over here, unlike in
            // SetIcon.
            return output;
        }
    }
}
