/*
 * Converts the 4.8 browser application certificate retrieval call in both directions. ToReqMessage
 * copies ApplicationRegistration from the SDK request into a new message. ToResSdkIF copies
 * FileName, theSignedForm, FunctionVersion and Result from the reply into a new SDK result, then
 * sets FileStream by direct assignment. Both paths rely on CopyValue.CopyTo with a table of
 * "Type.Property" pairs, and the class holds no state.
 */
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppResExtGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    /// <summary>
    /// 各メッセージパラメータ変換クラス
    /// </summary>
    internal class GetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        GetBrowserApplicationCertificateParameter()
        {
        }
        /// <summary>
        /// ブラウザアプリケーション認証状態情報習取得API用の各送信メッセージパラメータの作成
        /// </summary>
        /// <param name="input">ブラウザアプリケーション認証状態情報習取得 API引数XMLの構造体</param>
        public static AppReqExtGetBrowserApplicationCertificate ToReqMessage(ReqGetBrowserApplicationCertificate input)
        {
            // The array is sized explicitly as one row of two columns, so C# rejects the
            // initializer if a row is added without raising the row count.
            string[,] messageC = new string[1, 2] {
                                                    { "AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration", "ReqGetBrowserApplicationCertificate.ApplicationRegistration" }
                                                  };
            var output = new AppReqExtGetBrowserApplicationCertificate();

            new CopyValue().CopyTo(true, messageC, input, output);

            return output;
        }
        /// <summary>
        /// ブラウザアプリケーション認証状態情報習取得API用SDK I/F構造体の作成
        /// </summary>
        /// <param name="input">ブラウザアプリケーション認証状態情報習取得送信メッセージパラメータ</param>
        public static ResGetBrowserApplicationCertificate ToResSdkIF(AppResExtGetBrowserApplicationCertificate input)
        {
            // There are four rows, matching the declared size of 4. The message type stays in the
            // first column even though here it is the source.
            string[,] messageC = new string[4, 2]{
                                                    { "AppResExtGetBrowserApplicationCertificate.FileName", "ResGetBrowserApplicationCertificate.FileName" },
                                                    { "AppResExtGetBrowserApplicationCertificate.theSignedForm", "ResGetBrowserApplicationCertificate.theSignedForm" },
                                                    { "AppResExtGetBrowserApplicationCertificate.FunctionVersion", "ResGetBrowserApplicationCertificate.FunctionVersion" },
                                                    { "AppResExtGetBrowserApplicationCertificate.Result", "ResGetBrowserApplicationCertificate.Result" }
                                                  };
            var output = new ResGetBrowserApplicationCertificate();

            new CopyValue().CopyTo(false, messageC, input, output);
            // FileStream has no table entry and is set after the copy, so the result takes the
            // input's FileStream whatever CopyTo did with the listed members.
            output.FileStream = input.FileStream;

            return output;
        }
    }
}
