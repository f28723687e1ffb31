using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// <summary>
    /// 
    /// <since>2017.3</since>
    /// </summary>
    class DeleteLanguageDataParameter
    {
        /// <summary>
        /// インスタンス生成禁止
        /// </summary>
        private DeleteLanguageDataParameter()
        {
        }

        /// <summary>
        /// リクエストメッセージ生成
        /// </summary>
        /// <param name="input">UI入力値</param>
        /// <returns>APIパラメータ</returns>
        /// <since>2017.3</since>
        public static DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData input)
        {
            //要求メッセージパラメータ名称テーブルを格納する
            string[,] ReqParameterTable = new string[,] {
                {"AppReqExtDeleteLanguageData.SpecifiedLanguage","ReqDeleteLanguageData.SpecifiedLanguage"}
            };

            //返却変数定義
            DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData output = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData();

            //変数のコピー
            new CopyValue().CopyTo(true, ReqParameterTable, input, output);

            //パラメータ返却
            return output;
        }
    }
}
