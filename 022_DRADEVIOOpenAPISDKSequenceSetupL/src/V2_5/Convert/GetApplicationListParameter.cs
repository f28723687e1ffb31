/*
 * Converts the message-library application list response into the SDK response type. Only the
 * registration list is mapped, through a one-row table built on each call and passed to CopyValue
 * with the flag false. The private constructor leaves the static ToResSdkIF as the only way in.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;

using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppResExtGetApplicationListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    /// <summary>
    /// 本体アプリケーション一覧情報の取得レスポンス変換クラス
    /// </summary>
    class GetApplicationListParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private GetApplicationListParameter()
        {
        }

        /// <summary>
        /// 本体アプリケーション一覧情報の取得レスポンス変換メソッド
        /// </summary>
        /// <param name="input">変換前</param>
        /// <returns>変換済み</returns>
        public static ResGetApplicationList ToResSdkIF(AppResExtGetApplicationList input)
        {
            string[,] pm = new string[,] { 
                { "AppResExtGetApplicationList.ApplicationRegistrationList", "ResGetApplicationList.ApplicationRegistrationList" }
            };

            ResGetApplicationList output = new ResGetApplicationList();
            CopyValue cs = new CopyValue();
            cs.CopyTo(false, pm, input, output);

            return output;
        }
    }
}
