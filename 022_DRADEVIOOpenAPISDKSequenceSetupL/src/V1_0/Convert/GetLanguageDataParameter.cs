using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert
{
    /// <summary>
    /// 
    /// <since>2013.02</since>
    /// </summary>
    class GetLanguageDataParameter
    {

        /// <summary>
        /// 要求メッセージ項目名称変換テーブル
        /// </summary>
        string[,] ReqParameterTable;
        /// <summary>
        /// 応答メッセージ項目名称変換テーブル
        /// </summary>
        string[,] ResParameterTable;

        /// <summary>
        /// 
        /// <since>2013.02</since>
        /// </summary>
        public GetLanguageDataParameter()
        {
            //要求メッセージパラメータ名称テーブルを格納する
            this.ReqParameterTable = new string[,] {
                {"AppReqExtGetLanguageData.SpecifiedLanguage","ReqGetLanguageData.SpecifiedLanguage"},
            };

            //応答メッセージパラメータ名称テーブルを格納する
            this.ResParameterTable = new string[,] {
                {"AppResExtGetLanguageData.SpecifiedLanguage","ResGetLanguageData.SpecifiedLanguage"},
                {"AppResExtGetLanguageData.ControlList","ResGetLanguageData.ControlList"},
                {"AppResExtGetLanguageData.Screen","ResGetLanguageData.Screen"}
            };
        }
        /// <summary>
        /// リクエストメッセージ生成
        /// </summary>
        /// <param name="input">UI入力値</param>
        /// <returns>APIパラメータ</returns>
        /// <since>2013.02</since>		
        public DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS.ReqGetLanguageData input)
        {
            //返却変数定義
            DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData output = new DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData();

            //変数のコピー
            new CopyValue().CopyTo(true, this.ReqParameterTable, input, output);

            //パラメータ返却
            return output;
        }

        /// <summary>
        /// レスポンスメッセージ生成
        /// </summary>
        /// <param name="input">APIパラメータ</param>
        /// <returns>UI出力値</returns>
        /// <since>2013.02</since>		
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData input)
        {
            //返却変数定義
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData();

            //変数のコピー
            new CopyValue().CopyTo(false, this.ResParameterTable, input, output);

            //パラメータ返却
            return output;
        }

    }
}
