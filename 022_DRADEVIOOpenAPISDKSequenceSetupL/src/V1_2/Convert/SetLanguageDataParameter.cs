/*
 * Converts an SDK SetLanguageData request into the framework request. It passes CopyValue.CopyTo a
 * table of top-level paths, then returns the new framework object.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert
{
    // 機能固有
    using AppReqExtSetLanguageData = DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData;
    using ReqSetLanguageData = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ReqSetLanguageData;

    /// <summary>
    /// V1.2 SetLanguageDataパラメータ変換処理（SDK⇔ＦＷ）
    /// </summary>
    class SetLanguageDataParameter
    {
        /// <summary>
        /// SDK―ＦＷパラメータ変換（要求）
        /// </summary>
        /// <param name="input">SDK要求パラメータ</param>
        /// <returns>FW要求パラメータ</returns>
        public AppReqExtSetLanguageData ToReqMessage(ReqSetLanguageData input)
        {
            //------------------------------------
            // パラメータ対応表
            // パラメータ名：「FW」、「SDK」の順でマッピングする
            //------------------------------------
            string[,] ReqParameterTable = new string[,] 
            {
                {"AppReqExtSetLanguageData.SpecifiedLanguage", "ReqSetLanguageData.SpecifiedLanguage"}
                , {"AppReqExtSetLanguageData.ControlList", "ReqSetLanguageData.ControlList"}
                , {"AppReqExtSetLanguageData.Screen", "ReqSetLanguageData.Screen"}
            };
            // パラメータ定義
            AppReqExtSetLanguageData output = new AppReqExtSetLanguageData();

            // 変換処理
            CopyValue objCopyValue = new CopyValue();
            // Only SpecifiedLanguage, ControlList and Screen are named, each as a whole property
            // with no child rows. The first argument true is the request-direction value used by
            // every request converter here.
            objCopyValue.CopyTo(true, ReqParameterTable, input, output);

            // CopyTo fills output in place, and this same reference is returned.
            return output;
        }
    }
}
