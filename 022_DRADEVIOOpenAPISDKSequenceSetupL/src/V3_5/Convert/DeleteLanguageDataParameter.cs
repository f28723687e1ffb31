/*
 * Converts a Sequence-layer ReqDeleteLanguageData into a new Message-layer
 * AppReqExtDeleteLanguageData by copying the single field listed in a name table through
 * CopyValue.CopyTo. Each call builds its own table and CopyValue, so calls share no state.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtDeleteLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    /// <summary>
    /// The class has only static members and a private constructor, so it is never instantiated.
    /// </summary>
    internal class DeleteLanguageDataParameter
    {
        /// <summary>
        /// 構築
        /// </summary>
        private DeleteLanguageDataParameter()
        {
        }
        #region メソッド       

        /// <summary>
        /// DeleteLanguageData要求への変換処理
        /// </summary>
        /// <param name="input">Sequence-SDK層IF情報</param>
        /// <returns>Message-SDK層IF情報</returns>
        public static AppReqExtDeleteLanguageData ToReqMessage(ReqDeleteLanguageData input)
        {
            // SDK-SDK層IF情報⇒Message-SDK層IF情報へのコンバート

            // 変換元パラメータ(Sequence-SDK層IF情報項目名)と変換先
            // パラメータ(Message-SDK層IF情報項目名)の対応関係
            string[,] param = new string[,]
            {              
                {"AppReqExtDeleteLanguageData.SpecifiedLanguage","ReqDeleteLanguageData.SpecifiedLanguage"}
            };

            // 多段オブジェクトコピー処理
            AppReqExtDeleteLanguageData output = new AppReqExtDeleteLanguageData();
            CopyValue copyValue = new CopyValue();
            // Request conversions pass true here and response conversions pass false. In both
            // directions, the table's first column names the Message-layer type and the second
            // names the Sequence-layer type.
            copyValue.CopyTo(true, param, input, output);

            // コンバート済みの出力パラメータを返却 
            return output;
        }

        #endregion
    }
}
