/*
 * Converts the version 4.10 get-icon exchange. Requests are copied from the SDK argument structure
 * through a four-row path table. Replies are copied through a six-row table into a new result, and
 * the file stream is then assigned directly. A new CopyValue helper does each copy, with true for
 * the request and false for the reply.
 */
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    /// <summary>
    /// 各メッセージパラメータ変換クラス
    /// </summary>
    internal class GetIconParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        GetIconParameter()
        {
        }
        /// <summary>
        /// アイコン情報取得API用の各送信メッセージパラメータの作成
        /// </summary>
        /// <param name="input">アイコン情報取得API引数XMLの構造体</param>
        public static AppReqExtGetIcon ToReqMessage(ReqGetIcon input)
        {
            // Each row pairs a message path (column 0) with the argument path that feeds it
            // (column 1).
            string[,] messageC = new string[4, 2] {
                                                     { "AppReqExtGetIcon.ApplicationRegistration", "ReqGetIcon.ApplicationRegistration" },
                                                     { "AppReqExtGetIcon.IconType", "ReqGetIcon.IconType" },
                                                     { "AppReqExtGetIcon.Icon", "ReqGetIcon.Icon" },
                                                     { "AppReqExtGetIcon.ApplicationGroupingSetting", "ReqGetIcon.ApplicationGroupingSetting" }
                                                  };
            var output = new AppReqExtGetIcon();

            // A row whose argument field is not listed is the only way to add a field; nothing
            // else is set on the request.
            new CopyValue().CopyTo(true, messageC, input, output);

            return output;
        }
        /// <summary>
        /// アイコン情報取得API用SDK I/F構造体の作成
        /// </summary>
        public static ResGetIcon ToResSdkIF(AppResExtGetIcon input)
        {
            // Six rows map the reply fields; the file stream is assigned separately below.
            string[,] messageC = new string[6, 2] {
                                                     { "AppResExtGetIcon.IconType", "ResGetIcon.IconType" },
                                                     { "AppResExtGetIcon.Icon", "ResGetIcon.Icon" },
                                                     { "AppResExtGetIcon.Result", "ResGetIcon.Result" },
                                                     { "AppResExtGetIcon.FileName", "ResGetIcon.FileName" },
                                                     { "AppResExtGetIcon.theSignedForm", "ResGetIcon.theSignedForm" },
                                                     { "AppResExtGetIcon.ApplicationGroupingSetting", "ResGetIcon.ApplicationGroupingSetting" }
                                                   };
            var output = new ResGetIcon();

            // The table copy is called first. The stream assignment that follows is the only field
            // set outside the table.
            new CopyValue().CopyTo(false, messageC, input, output);
            // This line reads input directly, so a null reply cannot be passed to this method.
            output.FileStream = input.FileStream;

            return output;
        }
    }
}
