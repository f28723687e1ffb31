/*
 * Converts GetLanguageData in both directions with static methods. ToReqMessage copies
 * SpecifiedLanguage from the SDK request to a new framework request. ToResSdkIF copies
 * SpecifiedLanguage, ControlList, Screen and ScreenList from the framework response to a new SDK
 * response. Each method hands its table to a fresh CopyValue, passing true for the request and
 * false for the response.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS;
using AppReqExtGetLanguageData = DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData;
using AppResExtGetLanguageData = DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData;
using ReqGetLanguageData = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS.ReqGetLanguageData;
using ResGetLanguageData = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    /// <summary>
    /// V3.8 機能固有パラメータ変換（SDK⇔FW変換）
    /// </summary>
    class GetLanguageDataParameter
    {
        /// <summary>
        /// The constructor is private, so only the static converters are used.
        /// </summary>
        private GetLanguageDataParameter()
        {
        }

        /// <summary>
        /// SDK⇔FW変換（要求）
        /// </summary>
        /// <param name="input">SDK要求パラメータ</param>
        /// <returns>FW要求パラメータ</returns>
        public static AppReqExtGetLanguageData ToReqMessage(ReqGetLanguageData input)
        {
            //------------------------------------
            // パラメータ対応表
            //------------------------------------
            string[,] ReqParameterTable = new string[,] 
            {
                // ReqGetLanguageData
                { "AppReqExtGetLanguageData.SpecifiedLanguage", "ReqGetLanguageData.SpecifiedLanguage" }
            };
            
            // 返却パラメータの定義 //
            AppReqExtGetLanguageData output = new AppReqExtGetLanguageData();
            // In the request direction the SDK object is the source, even though each table row
            // lists the framework path first.
            CopyValue objCopyValue = new CopyValue();
            
            // 処理 //
            objCopyValue.CopyTo(true, ReqParameterTable, input, output);
            return output;
        }

        /// <summary>
        /// SDK⇔FW変換（応答）
        /// </summary>
        /// <param name="input">FW応答パラメータ</param>
        /// <returns>SDK応答パラメータ</returns>
        public static ResGetLanguageData ToResSdkIF(AppResExtGetLanguageData input)
        {
            //------------------------------------
            // パラメータ対応表
            //------------------------------------
            string[,] ResParameterTable = new string[,] 
            {
                # region "パラメータ対応表"
                // responceのパラメータ対応
                { "AppResExtGetLanguageData.SpecifiedLanguage", "ResGetLanguageData.SpecifiedLanguage" }
                , { "AppResExtGetLanguageData.ControlList", "ResGetLanguageData.ControlList" }
                , { "AppResExtGetLanguageData.Screen", "ResGetLanguageData.Screen" }
                , { "AppResExtGetLanguageData.ScreenList", "ResGetLanguageData.ScreenList" }
                #endregion "パラメータ対応表"
            };
            // 返却パラメータの定義 //
            ResGetLanguageData output = new ResGetLanguageData();
            // ControlList, Screen and ScreenList are mapped as whole subtrees with no child rows,
            // unlike the per-field tables of the larger converters. The region directives inside
            // the initializer only fold rows in an editor and add no entries.
            CopyValue objCopyValue = new CopyValue();
            
            // 処理 //
            objCopyValue.CopyTo(false, ResParameterTable, input, output);
            // This returns the SDK object created above, with whatever values CopyTo filled in.
            return output;
        }
    }
}
