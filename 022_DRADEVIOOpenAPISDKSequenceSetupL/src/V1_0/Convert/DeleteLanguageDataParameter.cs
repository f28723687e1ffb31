/*
 * Converts an SDK request to delete language data into its message-layer request. It copies one
 * member, SpecifiedLanguage, through CopyValue.CopyTo, using a one-row name table that the
 * constructor builds once per instance.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert
{
    /// <summary>
    /// 言語情報削除シーケンスで利用する引数を作成するクラス
    /// </summary>
    internal class DeleteLanguageDataParameter
    {
        #region クラス変数
        /// <summary>
        /// 言語情報削除シーケンスのリクエスト引数 SDK→個別
        /// </summary>
        private string[,] ReqParameterTable;
        #endregion
        #region 公開処理
        /// <summary>
        /// オブジェクト初期化処理
        /// </summary>
        public DeleteLanguageDataParameter()
        {
            // Column 0 holds the message-side name and column 1 the SDK-side source.
            string[,] param = new string[1, 2]{ {
                "AppReqExtDeleteLanguageData.SpecifiedLanguage", "ReqDeleteLanguageData.SpecifiedLanguage"
	            }
            };
            this.ReqParameterTable = param;
        }
        /// <summary>
        /// 言語情報削除シーケンスのリクエスト引数を作成します
        /// </summary>
        /// <param name="input">S2202リクエスト引数</param>
        /// <returns>S2002リクエスト引数</returns>
        public AppReqExtDeleteLanguageData ToReqMessage(ReqDeleteLanguageData input)
        {
            // A new output is created on every call, so repeated calls on one instance share only
            // the table, never their results.
            AppReqExtDeleteLanguageData output = new AppReqExtDeleteLanguageData();
            new CopyValue().CopyTo(true, ReqParameterTable, input, output);

            return output;
        }
        #endregion
    }
}
