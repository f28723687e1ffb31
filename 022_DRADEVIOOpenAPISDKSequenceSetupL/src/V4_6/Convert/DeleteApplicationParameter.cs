/*
 * Converts DeleteApplication in both directions for the 4.6 message library, and each direction
 * carries only ApplicationRegistration. ToReqMessage fills a new AppReqExtDeleteApplication from
 * the SDK's ReqDeleteApplication. ToResSdkIF fills a new ResDeleteApplication from an
 * AppResExtDeleteApplication. The two methods share nothing but the pattern: each makes its own
 * table, result object and CopyValue.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    /// DeleteApplication専用 Set/Get パラメーター変換用クラスです
    /// </summary>
    class DeleteApplicationParameter
    {
        /// <summary>
        /// コンストラクター (外部から生成禁止)
        /// </summary>
        private DeleteApplicationParameter()
        {
        }

        /// <summary>
        /// DeleteApplication IF のリクエストメッセージを生成する
        /// </summary>
        /// <param name="input">ReqDeleteApplicationオブジェクト</param>
        /// <returns>DeleteApplication オブジェクト (内部で生成)</returns>
        public static AppReqExtDeleteApplication
            ToReqMessage(ReqDeleteApplication input)
        {
            // The left entry names the outgoing message member and the right entry the SDK source
            // member.
            string[,] conditions =       { { "AppReqExtDeleteApplication.ApplicationRegistration"   , "ReqDeleteApplication.ApplicationRegistration"} 
                                         };

            AppReqExtDeleteApplication ret = new AppReqExtDeleteApplication();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, conditions, input, ret);

            return ret;
        }

        /// <summary>
        /// DeleteApplication IF のレスポンスメッセージを生成する
        /// </summary>
        /// <param name="input">AppResExtDeleteApplicationオブジェクト</param>
        /// <returns>DeleteApplication オブジェクト (内部で生成)</returns>
        public static ResDeleteApplication
            ToResSdkIF(AppResExtDeleteApplication input)
        {
            // This is the same member as in the request, but here the left entry names the
            // response-message source and the right entry the SDK target.
            string[,] conditions =       { {"AppResExtDeleteApplication.ApplicationRegistration"    , "ResDeleteApplication.ApplicationRegistration" } 
                                         };

            ResDeleteApplication ret = new ResDeleteApplication();

            CopyValue copyValue = new CopyValue();
            // Only the flag (false here, true in ToReqMessage) and the table distinguish the two
            // CopyTo calls.
            copyValue.CopyTo(false, conditions, input, ret);

            return ret;
        }
    }
}
