/*
 * Builds the 4.12 AppReqExtSetIcon message from an SDK SetIcon request. Seven members go through a
 * CopyValue name table, and FileStream is then assigned on its own.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationRegistrationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    /// <summary>
    /// V4.12 SetIconパラメータ変換処理（SDK⇔ＦＷ）
    /// </summary>
    class SetIconParameter
    {
        /// <summary>
        /// Private, so the class is used only through its static ToReqMessage.
        /// </summary>
        private SetIconParameter()
        {
        }

        /// <summary>
        /// SDK―ＦＷパラメータ変換（要求）
        /// </summary>
        /// <param name="input">SDK要求パラメータ</param>
        /// <returns>FW要求パラメータ</returns>
        public static AppReqExtSetIcon ToReqMessage(ReqSetIcon input)
        {
            //------------------------------------
            // パラメータ対応表
            //------------------------------------
            string[,] ReqParameterTable = new string[,] 
            {
                { "AppReqExtSetIcon.ApplicationRegistration", "ReqSetIcon.ApplicationRegistration" }
                , { "AppReqExtSetIcon.IconType", "ReqSetIcon.IconType" }
                , { "AppReqExtSetIcon.ApplicationLogoIcon", "ReqSetIcon.ApplicationLogoIcon" }
                , { "AppReqExtSetIcon.CommonIcon", "ReqSetIcon.CommonIcon" }
                , { "AppReqExtSetIcon.FileName", "ReqSetIcon.FileName" }
                , { "AppReqExtSetIcon.theSignedForm", "ReqSetIcon.theSignedForm" }
                , { "AppReqExtSetIcon.GroupIcon", "ReqSetIcon.GroupIcon" }
            };
            // パラメータ定義
            AppReqExtSetIcon output = new AppReqExtSetIcon();
            CopyValue objCopyValue = new CopyValue();

            // 変換処理
            objCopyValue.CopyTo(true, ReqParameterTable, input, output);
            // FileStream has no row in ReqParameterTable, so it would not reach the message
            // without this assignment. It is copied after CopyTo, so this value is the one the
            // message keeps.
            output.FileStream = input.FileStream;
            // FunctionVersion and OperatorInfo are not among the copied members, so any values
            // they need are left to the caller of ToReqMessage.
            return output;
        }
    }
}
