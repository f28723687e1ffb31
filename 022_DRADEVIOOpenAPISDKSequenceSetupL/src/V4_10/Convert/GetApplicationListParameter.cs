/*
 * Converts a received application-list message into the SDK-side response, copying both the
 * application registration list and the general application registration list through CopyValue.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtGetApplicationListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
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
            // Column 0 names members of the received message and column 1 the SDK response members
            // they go to; the second row carries the general registration list.
            string[,] SList = new string[,]
            {
                { "AppResExtGetApplicationList.ApplicationRegistrationList", "ResGetApplicationList.ApplicationRegistrationList" },
                { "AppResExtGetApplicationList.GeneralApplicationRegistrationList", "ResGetApplicationList.GeneralApplicationRegistrationList" }
            };

            ResGetApplicationList output  = new ResGetApplicationList();
            CopyValue             obj     = new CopyValue();
            // The flag is false for this message-to-SDK direction, and a new response object is
            // returned on each call.
            obj.CopyTo(false, SList, input, output);
            return output;
        }
    }
}
