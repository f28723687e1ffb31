/*
 * Converts the identity-confirmation (本人確認設定照合) exchange for version 4.10. Both directions declare
 * a table of field path pairs and hand it to a new CopyValue helper with a fresh target object.
 * The request direction passes true and the reply direction false. The private constructor leaves
 * only the two static methods usable.
 */
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    /// <summary>
    /// 各メッセージパラメータの変換クラス(本人確認設定照合API用)
    /// </summary>
    internal class ConfirmParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        ConfirmParameter()
        {
        }

        /// <summary>
        /// 本人確認設定照合API用SDK I/F構造体の作成
        /// </summary>
        /// <param name="input">本人確認設定照合(回答用)送信メッセージパラメータ</param>
        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            // Result and Item are the only reply fields carried into the SDK structure.
            string[,] messageC = new string[2, 2] {
                                                     { "AppResExtConfirm.Result", "ResConfirm.Result" },
                                                     { "AppResExtConfirm.Item", "ResConfirm.Item" }
                                                  };
            var output = new ResConfirm();

            new CopyValue().CopyTo(false, messageC, input, output);

            return output;
        }

        /// <summary>
        /// 本人確認設定照合API用の各送信メッセージパラメータの作成
        /// </summary>
        /// <param name="input">本人確認設定照合API引数XMLの構造体</param>
        public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            // Three rows carry Session, ApplicationRegistration and Item into the request. Column
            // 0 names the message path and column 1 the argument path.
            string[,] messageC = new string[3, 2] {
                                                     { "AppReqExtConfirm.Session", "ReqConfirm.Session" },
                                                     { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
                                                     { "AppReqExtConfirm.Item", "ReqConfirmNS.Item" }
                                                  };
            var output = new AppReqExtConfirm();

            // The target is freshly created, so a field not covered by a row keeps the
            // constructor's value.
            new CopyValue().CopyTo(true, messageC, input, output);

            return output;
        }
    }
}
