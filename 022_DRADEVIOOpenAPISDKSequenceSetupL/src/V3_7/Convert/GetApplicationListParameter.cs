/*
 * Converts a received application-list message into the SDK-side response, copying only the
 * application registration list through CopyValue.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppResExtGetApplicationListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    /// <summary>
    /// SDKIF変換クラス
    /// </summary>
    class GetApplicationListParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private GetApplicationListParameter()
        {
            // NOP
        }

        /// <summary>
        /// SDKIF変換メソッド
        /// </summary>
        /// <param name="input">アプリケーション情報取得レスポンス</param>
        public static ResGetApplicationList ToResSdkIF(AppResExtGetApplicationList input)
        {
            // Unlike the request converters, column 0 here names the source, which is the received
            // message, and column 1 the SDK type it is copied to.
            string[,] SList = new string[,]
            {
                { "AppResExtGetApplicationList.ApplicationRegistrationList", "ResGetApplicationList.ApplicationRegistrationList" }
            };

            ResGetApplicationList output  = new ResGetApplicationList();
            CopyValue             obj     = new CopyValue();
            // The flag is false for this message-to-SDK direction, as in the other response
            // conversions shown.
            obj.CopyTo(false, SList, input, output);
            return output;
        }
    }
}
