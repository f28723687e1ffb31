/*
 * Builds the SDK application-list response from the message-layer response by copying only
 * ApplicationRegistrationList through CopyValue.CopyTo. The private constructor leaves the static
 * ToResSdkIF as the only entry point.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtGetApplicationListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    /// <summary>
    /// アプリケーション一覧取得シーケンスで利用する引数を作成するクラス
    /// </summary>
    internal class GetApplicationListParameter
    {
        /// <summary>
        /// アプリケーション一覧取得シーケンスインスタンス生成
        /// </summary>
        private GetApplicationListParameter() { }

        /// <summary>
        /// アプリケーション一覧取得シーケンスの応答引数(MFP応答引数 → SDK応答引数)を作成します
        /// </summary>
        /// <param name="input">アプリケーション一覧取得シーケンスの応答引数(MFP向け)</param>
        /// <returns>アプリケーション一覧取得シーケンスの応答引数(SDK向け)</returns>
        public static ResGetApplicationList ToResSdkIF(AppResExtGetApplicationList input)
        {
            // Column 0 still holds the message-side name even though data flows out of it; the
            // false flag passed below is what differs from request tables.
            string[,] paramTable = new string[1, 2] {
                { "AppResExtGetApplicationList.ApplicationRegistrationList", "ResGetApplicationList.ApplicationRegistrationList" }
            };
            ResGetApplicationList output = new ResGetApplicationList();
            new CopyValue().CopyTo(false, paramTable, input, output);
            return output;
        }
    }
}
