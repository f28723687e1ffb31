/*
 * Converts an SDK DeleteLanguageData request into the framework request. The only mapped value is
 * SpecifiedLanguage, which CopyValue.CopyTo copies from the SDK input into a new framework object.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtDeleteLanguageDataNS;
using AppReqExtDeleteLanguageData = DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData;
using ReqDeleteLanguageData = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    /// <summary>
    /// V2.1 機能固有パラメータ変換（SDK⇔FW変換）
    /// </summary>
    class DeleteLanguageDataParameter
    {
        /// <summary>
        /// The constructor is private, so only the static ToReqMessage is reachable.
        /// </summary>
        private DeleteLanguageDataParameter()
        {
        }

        /// <summary>
        /// SDK⇔FW変換（要求）
        /// </summary>
        /// <param name="input">SDK要求パラメータ</param>
        /// <returns>FW要求パラメータ</returns>
        public static AppReqExtDeleteLanguageData ToReqMessage(ReqDeleteLanguageData input)
        {
            //------------------------------------
            // パラメータ対応表
            //------------------------------------
            string[,] ReqParameterTable = new string[,] 
            {
                // ReqDeleteLanguageData
                { "AppReqExtDeleteLanguageData.SpecifiedLanguage", "ReqDeleteLanguageData.SpecifiedLanguage" }
            };
            
            // 返却パラメータの定義 //
            AppReqExtDeleteLanguageData output = new AppReqExtDeleteLanguageData();
            // Each call creates its own CopyValue, so no flags set on another conversion's
            // instance apply here.
            CopyValue objCopyValue = new CopyValue();
            
            // 処理 //
            objCopyValue.CopyTo(true, ReqParameterTable, input, output);
            // CopyTo writes into output in place, and the same reference is returned.
            return output;
        }
    }
}
