/*
 * Builds the version 4.2 delete-language-data request from the SDK argument structure. A one-row
 * path table selects SpecifiedLanguage, and a new CopyValue helper copies it into a fresh message.
 */
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    /// <summary>
    /// 各メッセージパラメータ変換クラス
    /// </summary>
    internal class DeleteLanguageDataParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        DeleteLanguageDataParameter()
        {
        }
        /// <summary>
        /// 言語データ削除API用の各送信メッセージパラメータの作成
        /// </summary>
        /// <param name="input">言語データ削除API引数XMLの構造体</param>
        public static AppReqExtDeleteLanguageData ToReqMessage(ReqDeleteLanguageData input)
        {
            // Only the language to delete is carried over. Adding a field means adding a row and
            // raising the declared size.
            string[,] messageC = new string[1, 2] {
                                                    { "AppReqExtDeleteLanguageData.SpecifiedLanguage", "ReqDeleteLanguageData.SpecifiedLanguage" }
                                                  };
            var output = new AppReqExtDeleteLanguageData();

            new CopyValue().CopyTo(true, messageC, input, output);

            return output;
        }
    }
}
